#region using

using System;
using System.ComponentModel;
using System.Windows.Forms;

using LordaVo.Network.VideoNetwork;

using CamDVR.Controls;
#endregion

namespace CamDVR_RC.Forms
{
    public partial class Settings : Form
    {
        #region attributes
        /// <summary>
        /// Remoting client used for the connection settings on this form.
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
        /// All controls are created in InitializeComponent.
        /// </summary>
        public Settings()
        {
            this.InitializeComponent();
        }

        #endregion

        #region clipboard-camera-set-settings

        /// <summary>
        /// The clipboard set handlers below have no body, so clicking these buttons does nothing.
        /// </summary>
        private void clipboardSet1_Click(object sender, EventArgs e)
        {

        }

        private void clipboardSet2_Click(object sender, EventArgs e)
        {

        }

        private void clipboardSet3_Click(object sender, EventArgs e)
        {

        }

        private void clipboardSet4_Click(object sender, EventArgs e)
        {

        }

        private void clipboardSet5_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region ip_listview

        /// <summary>
        /// These IP list view methods have no body, so the list view is never filled or refreshed
        /// here.
        /// </summary>
        private void FillIpListView()
        {
            
        }

        private void RefreshIpListView()
        {
        }

        #endregion

        #region buttons

        /// <summary>
        /// The OK handler has no body, so it stores nothing by itself.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region dispose

        /// <summary>
        /// Disposes designer components, then the form itself.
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
