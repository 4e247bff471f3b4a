using CamDVR.Cameras;

namespace CamDVR.Common
{
    /// <summary>
    /// What a camera is told to do: its connection, recording, scheduler, detector, preview and
    /// frame size settings.
    /// </summary>
    public class CameraOrder
    {
        private Camera_Base m_Camera;

        public string Cameratype;
        public string ConfigurationFile;
        public string ViewerResource;
        public string ConnectionAnalog_Str2;
        public string AutoHotKey;

        public string Connection;
        public string Connection_User;
        public string Connection_Pass;
        public string HotKey;
        public string RemoteUI;
        public string StatusConnection;

        public int HistoryFramesAnzahl;
        public int HistoryFramesPerSec;
        public string HistorySchalterCodec;
        public int HistoryBitrateKBytes;
        public bool HistorySaveIntern;

        public string DetectaMethods;

        public bool frames_mouse_aktivieren;
        public bool frames_ai_aktivieren;
        public bool frames_ok_aktivieren;
        public int mouse_area_X1;
        public int mouse_area_X2;
        public int mouse_area_Y1;
        public int mouse_area_Y2;

        public int BildgroesseMaxX;
        public int BildgroesseMaxY;
        public int BildgroesseOriX;
        public int BildgroesseOriY;
        public decimal BildgroesseFactoriX = 1;
        public int BildgroesseX;
        public int BildgroesseY;
        public int AufnahmeFramesPerSec;

        public string SchedulerOnCommand;
        public string SchedulerOffCommand;

        public bool IsParticipantOfLocalScheduler;

        public CameraOrder(Camera_Base camera)
        {
            m_Camera = camera;
            Detector = new Detector();
            PreviewOn = true;
        }

        public Detector Detector { get; private set; }

        public bool HistoryOn { get; private set; }

        public bool PreviewOn { get; internal set; }

        public void Activate()
        {
            m_Camera.Activate();
        }

        /// <summary>
        /// Turns recording on or off.
        /// </summary>
        public void DoHistoryOn(bool on, bool restart, object reason)
        {
            bool start = on && !HistoryOn;
            HistoryOn = on;
            if (start)
                m_Camera.mCapture.StartSaving();
        }
    }
}
