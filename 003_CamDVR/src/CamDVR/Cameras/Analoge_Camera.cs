namespace CamDVR.Cameras
{
    /// <summary>
    /// A camera of the server's type Analoge_Camera; its settings dialog is Camera_Base.ShowCameraConfig.
    /// </summary>
    public class Analoge_Camera : Camera_Base
    {
    }
}
