/*
 * Holds a camera's order settings as public fields, plus a Detector, the recording flag and the
 * preview flag behind properties. The camera passed to the constructor receives Activate.
 * DoHistoryOn tells that camera's capture to start saving only when recording switches from off to
 * on.
 */
using CamDVR.Cameras;

namespace CamDVR.Common
{
    /// <summary>
    /// What a camera is told to do: its connection, recording, scheduler, detector, preview and
    /// frame size settings.
    /// </summary>
    public class CameraOrder
    {
        #region attributes
        private Camera_Base m_Camera;

        /// <summary>
        /// Created in the constructor and never replaced, so Detector is not null.
        /// </summary>
        private Detector m_Detector;

        private bool m_HistoryOn;

        /// <summary>
        /// Preview starts on; VideoFrameworkCamera.ViewPreview sets it from whether a window handle
        /// is given.
        /// </summary>
        private bool m_PreviewOn;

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
        /// <summary>
        /// Scale factor for the frame size; it starts at 1, while every other numeric field starts
        /// at 0.
        /// </summary>
        public decimal BildgroesseFactoriX = 1;
        public int BildgroesseX;
        public int BildgroesseY;
        public int AufnahmeFramesPerSec;

        public string SchedulerOnCommand;
        public string SchedulerOffCommand;

        public bool IsParticipantOfLocalScheduler;
        #endregion

        #region constructor
        public CameraOrder(Camera_Base camera)
        {
            // Activate and DoHistoryOn both call into this camera.
            m_Camera = camera;
            m_Detector = new Detector();
            m_PreviewOn = true;
        }
        #endregion

        #region properties
        public Detector Detector
        {
            get
            {
                return m_Detector;
            }
        }

        public bool HistoryOn
        {
            get
            {
                return m_HistoryOn;
            }
        }

        public bool PreviewOn
        {
            get
            {
                return m_PreviewOn;
            }
            set
            {
                m_PreviewOn = value;
            }
        }
        #endregion

        #region public methods
        public void Activate()
        {
            m_Camera.Activate();
        }

        /// <summary>
        /// Turns recording on or off.
        /// </summary>
        public void DoHistoryOn(bool on, bool restart, object reason)
        {
            // start is computed before the flag changes. Turning it on while already on, or
            // turning it off, only updates the flag, so StartSaving runs once per off-to-on
            // switch. For example, two calls in a row from HistoryRecorderSet start saving only on
            // the first call.
            bool start = on && !m_HistoryOn;
            m_HistoryOn = on;
            if (start)
                m_Camera.mCapture.StartSaving();
        }
        #endregion
    }
}
