namespace CamDVR.Cameras
{
    /// <summary>
    /// A camera of the server's type CyvitoTest_Camera; its settings dialog is Camera_Base.ShowCameraConfig.
    /// </summary>
    public class CyvitoTest_Camera : Camera_Base
    {
    }
}
