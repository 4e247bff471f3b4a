/*
 * A black form kept out of the taskbar and placed where its caller puts it. Its overrides turn
 * focus loss into the DoDeactivate event. When KeepOnLeaveClosed is set, a close by the user
 * becomes a hide. TransparentIcon and TransparentTitle are applied in OnShown, when the window is
 * first displayed.
 */
using System;
using System.Windows.Forms;

namespace LordaVo.Controls
{
    /// <summary>
    /// A borderless window that shows a picture full size on a screen. DoDeactivate is raised
    /// when the window loses the focus.
    /// </summary>
    public class Fullscreen : Form
    {
        public enum TitlebarVisible
        {
            No,
            Yes
        }

        #region attributes
        /// <summary>
        /// Read by OnFormClosing, where only a close with reason UserClosing is turned into Hide.
        /// </summary>
        private bool m_keepOnLeaveClosed;
        private bool m_transparentIcon;
        private bool m_transparentTitle;
        private object m_userData;
        #endregion

        #region properties
        /// <summary>
        /// Closing only hides the window, so it can be shown again.
        /// </summary>
        public bool KeepOnLeaveClosed
        {
            get { return m_keepOnLeaveClosed; }
            set { m_keepOnLeaveClosed = value; }
        }

        public bool TransparentIcon
        {
            get { return m_transparentIcon; }
            set { m_transparentIcon = value; }
        }

        public bool TransparentTitle
        {
            get { return m_transparentTitle; }
            set { m_transparentTitle = value; }
        }

        public object UserData
        {
            get { return m_userData; }
            set { m_userData = value; }
        }

        public event EventHandler DoDeactivate;

        public TitlebarVisible TitleBarVisible
        {
            // Any border style other than None reads as Yes, so setting Yes always gives Sizable,
            // even on a form that was FixedDialog before.
            get { return FormBorderStyle == FormBorderStyle.None ? TitlebarVisible.No : TitlebarVisible.Yes; }
            set { FormBorderStyle = value == TitlebarVisible.No ? FormBorderStyle.None : FormBorderStyle.Sizable; }
        }
        #endregion

        #region constructor
        public Fullscreen()
        {
            this.BackColor = System.Drawing.Color.Black;
            this.ShowInTaskbar = false;
            // Manual keeps whatever Location the caller sets instead of letting Windows choose the
            // position.
            this.StartPosition = FormStartPosition.Manual;
        }
        #endregion

        #region On Deactivate, On Closing, On Shown
        protected override void OnDeactivate(EventArgs e)
        {
            // The base call comes first, so ordinary Deactivate handlers run before DoDeactivate.
            base.OnDeactivate(e);
            if (DoDeactivate != null)
                DoDeactivate(this, e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Other reasons, such as Application.Exit or a Windows shutdown, still close the form.
            // Hide after Cancel keeps the form alive for the next Show.
            if (KeepOnLeaveClosed && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Shown is raised only on the first display, so changing these flags after that has no
            // effect here.
            if (TransparentIcon)
                ShowIcon = false;
            if (TransparentTitle)
                Text = "";
        }
        #endregion
    }
}
