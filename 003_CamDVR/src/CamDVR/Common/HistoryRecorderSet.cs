namespace CamDVR.Common
{
    public static class HistoryRecorderSet
    {
        /// <summary>
        /// Turns recording (history) on for the camera of the order.
        /// </summary>
        public static void HistoryRecorderSetOnSetChoose(CameraOrder order)
        {
            order.DoHistoryOn(true, false, null);
        }
    }
}
