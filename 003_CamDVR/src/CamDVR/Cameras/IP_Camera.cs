namespace CamDVR.Cameras
{
    /// <summary>
    /// A camera of the server's type IP_Camera; its settings dialog is Camera_Base.ShowCameraConfig.
    /// </summary>
    public class IP_Camera : Camera_Base
    {
    }
}
