/*
 * A dialog that edits one camera's quality, resolution and send interval. OnLoad fills the
 * controls from Camera through UpdateView, so Camera must be set before the dialog is shown; a
 * null Camera leaves the designer defaults. Moving the track bar updates the value label and the
 * list's quality column, which shows the value only in the selected resolution row. OK writes the
 * values back to Camera and closes with DialogResult.OK, and Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CamDVR_RC.Forms
{
    public partial class Camera_Settings : Form
    {
        /// <summary>
        /// Must be assigned before the form loads; UpdateView reads it and buttonOK_Click writes
        /// into it.
        /// </summary>
        public CamDVR.Cameras.Camera_Base Camera;

        /// <summary>
        /// The frame sizes offered in the list.
        /// </summary>
        private static readonly Size[] Resolutions = { new Size(160, 120), new Size(320, 240), new Size(640, 480), new Size(800, 600), new Size(1024, 768) };

        public Camera_Settings()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdateView();
        }

        private void trackBarQuality_ValueChanged(object sender, EventArgs e)
        {
            labelQualityValue.Text = trackBarQuality.Value.ToString();
            // Refreshes the quality column so the selected row shows the new value.
            listViewResolutions_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The quality column shows the quality for the chosen resolution.
        /// </summary>
        private void listViewResolutions_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewResolutions.Items)
                item.SubItems[1].Text = item.Selected ? labelQualityValue.Text : "";
        }

        /// <summary>
        /// Stores quality, chosen resolution and send interval (msec) into the camera.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            int ms;
            Camera.Quality = trackBarQuality.Value;
            // With no row selected the camera keeps its resolution. Each item's Tag holds the Size
            // stored by UpdateView.
            if (listViewResolutions.SelectedItems.Count > 0)
                Camera.Resolution = (Size)listViewResolutions.SelectedItems[0].Tag;
            // Text that is not a whole number, such as the default "1000/10 Sek", leaves the
            // interval unchanged.
            if (int.TryParse(textBoxSendTime.Text, out ms))
                Camera.ReceivingInterval_ms = ms;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Shows the camera's values: resolution, quality, send interval and its picture folder.
        /// </summary>
        private void UpdateView()
        {
            if (Camera == null)
                return;
            listViewResolutions.Items.Clear();
            foreach (Size s in Resolutions)
            {
                ListViewItem item = listViewResolutions.Items.Add(s.Width + "x" + s.Height);
                item.SubItems.Add("");
                item.Tag = s;
                // Size equality compares width and height, so only the row matching the camera's
                // resolution is selected. No row is selected if that size is not in the list.
                item.Selected = s == Camera.Resolution;
            }
            // The quality must lie in 1 to 100, the track bar's range, or the setter throws.
            trackBarQuality.Value = Camera.Quality;
            // Called directly because setting an unchanged Value raises no ValueChanged, and the
            // label and column must still be filled.
            trackBarQuality_ValueChanged(this, EventArgs.Empty);
            textBoxSendTime.Text = Camera.ReceivingInterval_ms.ToString();
            textBoxErrorImages.Text = Camera.mCapture.TheFilename.Dir;
        }

        /// <summary>
        /// Shows the folder of the camera's saved pictures.
        /// </summary>
        private void ShowErrorImages()
        {
            folderBrowserDialog.SelectedPath = textBoxErrorImages.Text;
            folderBrowserDialog.ShowDialog(this);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonShowErrorImages_Click(object sender, EventArgs e)
        {
            ShowErrorImages();
        }

        private void Setting_Changed(object sender, EventArgs e)
        {
        }
    }
}
