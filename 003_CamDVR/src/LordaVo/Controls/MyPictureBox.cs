using System.Drawing;
using System.Windows.Forms;

namespace LordaVo.Controls
{
    /// <summary>
    /// The picture box of a camera: it shows the frames handed to it while DoUpdateScreen is on.
    /// </summary>
    public class MyPictureBox : PictureBox
    {
        #region attributes
        private bool m_blinking = true;
        private bool m_doRunMonitorThread;
        private bool m_doUpdateScreen;
        #endregion

        #region properties
        public bool DoRunMonitorThread
        {
            get { return m_doRunMonitorThread; }
            set { m_doRunMonitorThread = value; }
        }

        public bool DoUpdateScreen
        {
            get { return m_doUpdateScreen; }
            set { m_doUpdateScreen = value; }
        }

        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }
        #endregion

        #region constructor
        public MyPictureBox()
        {
            this.SizeMode = PictureBoxSizeMode.Zoom;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Drops the shown frame, so the box shows its background again.
        /// </summary>
        public void LoadImage()
        {
            Image old = this.Image;
            this.Image = null;
            if (old != null)
                old.Dispose();
        }

        public void DisableBlinking(bool disable)
        {
            m_blinking = !disable;
        }
        #endregion
    }
}
