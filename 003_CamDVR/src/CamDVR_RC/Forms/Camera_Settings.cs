using System;
using System.Windows.Forms;

namespace CamDVR_RC.Forms
{
    public partial class Camera_Settings : Form
    {
        /// <summary>
        /// Public field that stays null unless the caller assigns it before the dialog is shown.
        /// </summary>
        public CamDVR.Cameras.Camera_Base Camera;

        public Camera_Settings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to both Scroll and ValueChanged, so it can run twice for one move. Keep it free of
        /// side effects that must not repeat. The trackbar value is always between 1 and 100.
        /// </summary>
        private void trackBarQuality_ValueChanged(object sender, EventArgs e)
        {
        }

        private void listViewResolutions_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
        }

        private void UpdateView()
        {
        }

        private void ShowErrorImages()
        {
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        private void buttonShowErrorImages_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared change handler for several settings controls.
        /// </summary>
        private void Setting_Changed(object sender, EventArgs e)
        {
        }
    }
}
