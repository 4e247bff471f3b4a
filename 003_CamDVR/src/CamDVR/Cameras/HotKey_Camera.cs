namespace CamDVR.Cameras
{
    /// <summary>
    /// A camera of the server's type HotKey_Camera; its settings dialog is Camera_Base.ShowCameraConfig.
    /// </summary>
    public class HotKey_Camera : Camera_Base
    {
    }
}
