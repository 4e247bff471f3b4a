namespace LordaVo.Info
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the text of SystemInformation.GetInfo(); only one dialog is open at a time.
    /// </summary>
    public class SystemInfoDialog : Form
    {
        #region attributes
        private System.Windows.Forms.TextBox textBox_info;
        private SystemInformation m_info;
        private static bool m_SchonVorhanden;
        #endregion

        #region properties
        /// <summary>
        /// True while a dialog is open.
        /// </summary>
        public static bool SchonVorhanden
        {
            get
            {
                return m_SchonVorhanden;
            }
        }
        #endregion

        #region constructor
        /// <param name="title">Program name and version, shown in the title and the info text</param>
        /// <param name="info">The information source; null creates one for the title</param>
        public SystemInfoDialog(string title, SystemInformation info)
        {
            m_info = info ?? new SystemInformation(title);
            InitializeComponent();
            this.Text = title;
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.textBox_info = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_info
            // 
            this.textBox_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_info.Multiline = true;
            this.textBox_info.Name = "textBox_info";
            this.textBox_info.ReadOnly = true;
            this.textBox_info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // SystemInfoDialog
            // 
            this.ClientSize = new System.Drawing.Size(480, 240);
            this.Controls.Add(this.textBox_info);
            this.Name = "SystemInfoDialog";
            this.Load += new System.EventHandler(this.SystemInfoDialog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SystemInfoDialog_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Event Handlers
        private void SystemInfoDialog_Load(object sender, EventArgs e)
        {
            m_SchonVorhanden = true;
            this.textBox_info.Text = m_info.GetInfo();
        }

        private void SystemInfoDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SchonVorhanden = false;
        }
        #endregion
    }
}
