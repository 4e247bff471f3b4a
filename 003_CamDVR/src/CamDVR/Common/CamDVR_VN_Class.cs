namespace CamDVR.Common
{
    /// <summary>
    /// Plugin ids that name the settings panels.
    /// </summary>
    public static class CamDVR_VN_Class
    {
        public const string PLUGIN_ID_CAPTURE_DSHOW_VID_RECEIVER_CLASSIC = "capture_dshow_vid_receiver_classic";
        public const string PLUGIN_ID_VIDEOSEQUENZ_OUT_VIDSND_JPGMOTION_CLASSIC = "videosequenz_out_vidsnd_jpgmotion_classic";
    }
}
