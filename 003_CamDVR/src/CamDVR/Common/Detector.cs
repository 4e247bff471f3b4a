namespace CamDVR.Common
{
    /// <summary>
    /// Motion detection of a camera, which the slot's detector button starts and stops.
    /// </summary>
    public class Detector
    {
        public bool Running { get; private set; }

        public void Start()
        {
            Running = true;
        }

        public void Stop(bool wait)
        {
            Running = false;
        }
    }
}
