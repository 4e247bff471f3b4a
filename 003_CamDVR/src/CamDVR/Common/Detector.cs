namespace CamDVR.Common
{
    /// <summary>
    /// Motion detection of a camera, which the slot's detector button starts and stops.
    /// </summary>
    public class Detector
    {
        #region attributes
        private bool m_Running;
        #endregion

        #region properties
        public bool Running
        {
            get
            {
                return m_Running;
            }
        }
        #endregion

        #region public methods
        public void Start()
        {
            m_Running = true;
        }

        public void Stop(bool wait)
        {
            m_Running = false;
        }
        #endregion
    }
}
