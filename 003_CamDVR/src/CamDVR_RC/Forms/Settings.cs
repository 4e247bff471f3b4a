/*
 * Dialog for the remoting client settings. The constructor copies the values from
 * Properties.Settings.Default into the controls and lists this machine's IPv4 addresses. The OK
 * button writes the edits back and saves them. Five clipboard buttons each write one page of the
 * main form's set tab control as XML text to the clipboard. The Client field is the only link to a
 * live connection; OK disposes it when the URL changes.
 */
#region using

using System;
using System.ComponentModel;
using System.Windows.Forms;

using LordaVo.IO;
using LordaVo.Network;
using LordaVo.Network.VideoNetwork;

using CamDVR.Controls;
using CamDVR.Controls.Slot_Sets;
#endregion

namespace CamDVR_RC.Forms
{
    public partial class Settings : Form
    {
        #region attributes
        /// <summary>
        /// Set by the caller; it may stay null. It is only used in buttonOk_Click.
        /// </summary>
        public VN_Client_Remoting Client;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox checkBox1;

        #endregion

        #region konstruktor

        /// <summary>
        /// All controls are created in InitializeComponent, then filled from Settings.Default.
        /// </summary>
        public Settings()
        {
            this.InitializeComponent();
            this.textBox1.Text = Properties.Settings.Default.Client_RemotingURL;
            this.checkBox1.Checked = Properties.Settings.Default.Remoting_AutoReconnect;
            this.radioButton1.Checked = Properties.Settings.Default.Client_EnableWatchdogTimer;
            // The two radio buttons form an on/off pair, so the second is always the inverse of
            // the stored flag.
            this.radioButton2.Checked = !this.radioButton1.Checked;
            this.textBox2.Text = Properties.Settings.Default.Remoting_WatchdogMilliSec.ToString();
            // The host name is shown for information and is not written back on OK.
            this.textBox3.Text = IP_Tools.GetHostName();
            this.FillIpListView();
        }

        #endregion

        #region clipboard-camera-set-settings

        /// <summary>
        /// Button N puts the set of page N, written as "Speichern unter" writes it, on the
        /// clipboard as text; a page that does not exist puts nothing there.
        /// </summary>
        private void clipboardSet1_Click(object sender, EventArgs e)
        {
            this.ClipboardSet(0);
        }

        private void clipboardSet2_Click(object sender, EventArgs e)
        {
            this.ClipboardSet(1);
        }

        private void clipboardSet3_Click(object sender, EventArgs e)
        {
            this.ClipboardSet(2);
        }

        private void clipboardSet4_Click(object sender, EventArgs e)
        {
            this.ClipboardSet(3);
        }

        private void clipboardSet5_Click(object sender, EventArgs e)
        {
            this.ClipboardSet(4);
        }

        /// <summary>
        /// page is a zero-based index, so button 1 passes 0. With three pages, button 4 passes 3,
        /// which is at least the count, so the method returns and the clipboard keeps its content.
        /// </summary>
        private void ClipboardSet(int page)
        {
            // Reads the tab control of the main form through the Globals holder, so the main form
            // must already exist.
            SetTabControl tc = Globals.Globals.TheForm.SetTabControl;
            if (page >= tc.TabPages.Count)
                return;
            // A new document for each call, so the clipboard gets one page only.
            MyXML xml = new MyXML("Remoting_Client_SlotSets", "3.0");
            ((SetPanel)tc.Parent).FileWrite_Cameras(xml, (SetPage)tc.TabPages[page], "Camera");
            // Takes the OuterXml of the whole owning document, not just one node, so the text
            // includes the root element.
            Clipboard.SetText(xml.GiveNode(null).OwnerDocument.OuterXml);
        }
        #endregion

        #region ip_listview

        /// <summary>
        /// Lists this machine's IPv4 addresses. RefreshIpListView has no body, so the list view is
        /// never refreshed here.
        /// </summary>
        private void FillIpListView()
        {
            // Each address becomes a row with "IPv4" in the second column.
            foreach (string ip in IP_Tools.GetAllIP4AddressesToStrings())
                this.listView1.Items.Add(ip).SubItems.Add("IPv4");
        }

        private void RefreshIpListView()
        {
        }

        #endregion

        #region buttons

        /// <summary>
        /// Stores the edits into Settings.Default and saves them. A changed URL drops the client's
        /// connection, so its next connect goes to the new server.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            int ms;
            Properties.Settings.Default.Remoting_AutoReconnect = this.checkBox1.Checked;
            Properties.Settings.Default.Client_EnableWatchdogTimer = this.radioButton1.Checked;
            // Text that does not parse, such as "5s", keeps the stored value. "500" stores 500.
            if (int.TryParse(this.textBox2.Text, out ms))
                Properties.Settings.Default.Remoting_WatchdogMilliSec = ms;
            // Only a real change of the URL drops the client; the same URL keeps the connection.
            if (Properties.Settings.Default.Client_RemotingURL != this.textBox1.Text)
            {
                Properties.Settings.Default.Client_RemotingURL = this.textBox1.Text;
                if (this.Client != null)
                    this.Client.Dispose();
            }
            // Save persists every value set above, even when no control was changed.
            Properties.Settings.Default.Save();
            // Setting DialogResult closes a dialog opened with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region dispose

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
