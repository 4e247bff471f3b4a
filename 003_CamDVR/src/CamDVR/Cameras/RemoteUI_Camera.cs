namespace CamDVR.Cameras
{
    /// <summary>
    /// A camera of the server's type RemoteUI_Camera; its settings dialog is Camera_Base.ShowCameraConfig.
    /// </summary>
    public class RemoteUI_Camera : Camera_Base
    {
    }
}
