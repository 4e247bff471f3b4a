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

        /// <summary>
        /// Closing only hides the window, so it can be shown again.
        /// </summary>
        public bool KeepOnLeaveClosed { get; set; }

        public bool TransparentIcon { get; set; }

        public bool TransparentTitle { get; set; }

        public object UserData { get; set; }

        public event EventHandler DoDeactivate;

        public TitlebarVisible TitleBarVisible
        {
            get { return FormBorderStyle == FormBorderStyle.None ? TitlebarVisible.No : TitlebarVisible.Yes; }
            set { FormBorderStyle = value == TitlebarVisible.No ? FormBorderStyle.None : FormBorderStyle.Sizable; }
        }

        public Fullscreen()
        {
            this.BackColor = System.Drawing.Color.Black;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (DoDeactivate != null)
                DoDeactivate(this, e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (KeepOnLeaveClosed && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (TransparentIcon)
                ShowIcon = false;
            if (TransparentTitle)
                Text = "";
        }
    }
}
