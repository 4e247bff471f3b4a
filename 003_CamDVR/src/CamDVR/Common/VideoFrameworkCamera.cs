using System;

namespace CamDVR.Common
{
    public static class VideoFrameworkCamera
    {
        /// <summary>
        /// Shows the camera's live picture for the window ownerHandle; IntPtr.Zero turns it off.
        /// </summary>
        public static void ViewPreview(CameraOrder order, IntPtr ownerHandle)
        {
            order.PreviewOn = ownerHandle != IntPtr.Zero;
        }
    }
}
