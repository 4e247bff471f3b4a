namespace CamDVR_RC
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Datei_Load = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Datei_Remoting_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_ClearSlotText = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Fenster = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Extras = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Extras_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Hilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Hilfe_Info = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusStrip_label_remoting_state_text = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel_Camera = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_Remoting = new System.Windows.Forms.Panel();
            this.labelEx_Remoting_Connect = new System.Windows.Forms.CheckBox();
            this.labelEx_Remoting_Airbreak_CtrlBrk = new System.Windows.Forms.CheckBox();
            this.mainMenuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panel_Remoting.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem6,
            this.menuItem_Extras,
            this.menuItem_Hilfe});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(800, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // menuItem1
            // 
            this.menuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Datei_Load,
            this.menuItem2,
            this.menuItem3,
            this.menuItem_Datei_Remoting_Connect,
            this.menuItem4,
            this.toolStripSeparator1,
            this.menuItem5});
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Text = "&Datei";
            // 
            // menuItem_Datei_Load
            // 
            this.menuItem_Datei_Load.Name = "menuItem_Datei_Load";
            this.menuItem_Datei_Load.Text = "Laden";
            this.menuItem_Datei_Load.Click += new System.EventHandler(this.menuItem_Datei_Load_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Text = "Öffnen...";
            this.menuItem2.Click += new System.EventHandler(this.menuItem_Open_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Text = "Speichern unter...";
            this.menuItem3.Click += new System.EventHandler(this.menuItem_SaveAs_Click);
            // 
            // menuItem_Datei_Remoting_Connect
            // 
            this.menuItem_Datei_Remoting_Connect.Name = "menuItem_Datei_Remoting_Connect";
            this.menuItem_Datei_Remoting_Connect.Text = "Verbinden";
            this.menuItem_Datei_Remoting_Connect.Click += new System.EventHandler(this.menuItem_Datei_Connect_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Name = "menuItem4";
            this.menuItem4.Text = "Cams freigeben";
            this.menuItem4.Click += new System.EventHandler(this.menuItem_Datei_Remoting_DeleteCams_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // menuItem5
            // 
            this.menuItem5.Name = "menuItem5";
            this.menuItem5.Text = "Beenden";
            this.menuItem5.Click += new System.EventHandler(this.menuItem_Exit_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem7,
            this.menuItem8,
            this.menuItem9,
            this.menuItem10,
            this.menuItem11,
            this.menuItem12,
            this.menuItem13,
            this.menuItem14,
            this.menuItem15,
            this.menuItem16,
            this.menuItem17,
            this.menuItem18,
            this.menuItem19,
            this.menuItem20,
            this.menuItem_ClearSlotText,
            this.menuItem_Fenster});
            this.menuItem6.Name = "menuItem6";
            this.menuItem6.Text = "&Kamera";
            // 
            // menuItem7
            // 
            this.menuItem7.Name = "menuItem7";
            this.menuItem7.Text = "Amob";
            this.menuItem7.Click += new System.EventHandler(this.menuItem_Amob_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Name = "menuItem8";
            this.menuItem8.Text = "AMC";
            this.menuItem8.Click += new System.EventHandler(this.menuItem_AMC_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Name = "menuItem9";
            this.menuItem9.Text = "Imageconsole";
            this.menuItem9.Click += new System.EventHandler(this.menuItem_Imageconsole_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Name = "menuItem10";
            this.menuItem10.Text = "Hülle";
            this.menuItem10.Click += new System.EventHandler(this.menuItem_Huelle_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Name = "menuItem11";
            this.menuItem11.Text = "Canon";
            this.menuItem11.Click += new System.EventHandler(this.menuItem_Canon_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Name = "menuItem12";
            this.menuItem12.Text = "Intellizoom";
            this.menuItem12.Click += new System.EventHandler(this.menuItem_Intellizoom_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Name = "menuItem13";
            this.menuItem13.Text = "Sony J";
            this.menuItem13.Click += new System.EventHandler(this.menuItem_SonyJ_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Name = "menuItem14";
            this.menuItem14.Text = "Ultimatte";
            this.menuItem14.Click += new System.EventHandler(this.menuItem_Ultimatte_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Name = "menuItem15";
            this.menuItem15.Text = "Intellizoom DII";
            this.menuItem15.Click += new System.EventHandler(this.menuItem_IntellizoomDII_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Name = "menuItem16";
            this.menuItem16.Text = "Amb";
            this.menuItem16.Click += new System.EventHandler(this.menuItem_Amb_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Name = "menuItem17";
            this.menuItem17.Text = "Display-Setup";
            this.menuItem17.Click += new System.EventHandler(this.menuItem_DisplaySetup_Click);
            // 
            // menuItem18
            // 
            this.menuItem18.Name = "menuItem18";
            this.menuItem18.Text = "Powerrouter";
            this.menuItem18.Click += new System.EventHandler(this.menuItem_Powerrouter_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Name = "menuItem19";
            this.menuItem19.Text = "RPower";
            this.menuItem19.Click += new System.EventHandler(this.menuItem_RPower_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Name = "menuItem20";
            this.menuItem20.Text = "Spot";
            this.menuItem20.Click += new System.EventHandler(this.menuItem_Spot_Click);
            // 
            // menuItem_ClearSlotText
            // 
            this.menuItem_ClearSlotText.Name = "menuItem_ClearSlotText";
            this.menuItem_ClearSlotText.Text = "Slot-Text löschen";
            this.menuItem_ClearSlotText.Click += new System.EventHandler(this.menuItem_ClearSlotText_Click);
            // 
            // menuItem_Fenster
            // 
            this.menuItem_Fenster.Name = "menuItem_Fenster";
            this.menuItem_Fenster.Text = "Fenster";
            // 
            // menuItem_Extras
            // 
            this.menuItem_Extras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Extras_Settings});
            this.menuItem_Extras.Name = "menuItem_Extras";
            this.menuItem_Extras.Text = "E&xtras";
            // 
            // menuItem_Extras_Settings
            // 
            this.menuItem_Extras_Settings.Name = "menuItem_Extras_Settings";
            this.menuItem_Extras_Settings.Text = "Einstellungen...";
            this.menuItem_Extras_Settings.Click += new System.EventHandler(this.menuItem_Extras_Settings_Click);
            // 
            // menuItem_Hilfe
            // 
            this.menuItem_Hilfe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Hilfe_Info});
            this.menuItem_Hilfe.Name = "menuItem_Hilfe";
            this.menuItem_Hilfe.Text = "&Hilfe";
            // 
            // menuItem_Hilfe_Info
            // 
            this.menuItem_Hilfe_Info.Name = "menuItem_Hilfe_Info";
            this.menuItem_Hilfe_Info.Text = "Info...";
            this.menuItem_Hilfe_Info.Click += new System.EventHandler(this.menuItem_Hilfe_Info_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusStrip_label_remoting_state_text,
            this.statusLabel_Camera,
            this.statusLabel_Status});
            this.statusStrip.Location = new System.Drawing.Point(0, 578);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(800, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // statusStrip_label_remoting_state_text
            // 
            this.statusStrip_label_remoting_state_text.Name = "statusStrip_label_remoting_state_text";
            this.statusStrip_label_remoting_state_text.Size = new System.Drawing.Size(12, 17);
            this.statusStrip_label_remoting_state_text.Text = "?";
            this.statusStrip_label_remoting_state_text.ToolTipText = "Remoting";
            // 
            // statusLabel_Camera
            // 
            this.statusLabel_Camera.Name = "statusLabel_Camera";
            this.statusLabel_Camera.Size = new System.Drawing.Size(0, 17);
            // 
            // statusLabel_Status
            // 
            this.statusLabel_Status.Name = "statusLabel_Status";
            this.statusLabel_Status.Size = new System.Drawing.Size(0, 17);
            // 
            // panel_Remoting
            // 
            this.panel_Remoting.Controls.Add(this.labelEx_Remoting_Connect);
            this.panel_Remoting.Controls.Add(this.labelEx_Remoting_Airbreak_CtrlBrk);
            this.panel_Remoting.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Remoting.Location = new System.Drawing.Point(0, 552);
            this.panel_Remoting.Name = "panel_Remoting";
            this.panel_Remoting.Size = new System.Drawing.Size(800, 26);
            this.panel_Remoting.TabIndex = 1;
            // 
            // labelEx_Remoting_Connect
            // 
            this.labelEx_Remoting_Connect.Appearance = System.Windows.Forms.Appearance.Button;
            this.labelEx_Remoting_Connect.Location = new System.Drawing.Point(3, 1);
            this.labelEx_Remoting_Connect.Name = "labelEx_Remoting_Connect";
            this.labelEx_Remoting_Connect.Size = new System.Drawing.Size(90, 24);
            this.labelEx_Remoting_Connect.TabIndex = 0;
            this.labelEx_Remoting_Connect.Text = "Verbinden";
            this.labelEx_Remoting_Connect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelEx_Remoting_Connect.Click += new System.EventHandler(this.menuItem_Datei_Connect_Click);
            // 
            // labelEx_Remoting_Airbreak_CtrlBrk
            // 
            this.labelEx_Remoting_Airbreak_CtrlBrk.Appearance = System.Windows.Forms.Appearance.Button;
            this.labelEx_Remoting_Airbreak_CtrlBrk.Location = new System.Drawing.Point(99, 1);
            this.labelEx_Remoting_Airbreak_CtrlBrk.Name = "labelEx_Remoting_Airbreak_CtrlBrk";
            this.labelEx_Remoting_Airbreak_CtrlBrk.Size = new System.Drawing.Size(90, 24);
            this.labelEx_Remoting_Airbreak_CtrlBrk.TabIndex = 1;
            this.labelEx_Remoting_Airbreak_CtrlBrk.Text = "Break";
            this.labelEx_Remoting_Airbreak_CtrlBrk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel_Remoting);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.Text = "CamDVR Remote Client";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel_Remoting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem menuItem_Datei_Load;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Datei_Remoting_Connect;
        private System.Windows.Forms.ToolStripMenuItem menuItem_ClearSlotText;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Fenster;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Extras;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Extras_Settings;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Hilfe;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Hilfe_Info;
        private System.Windows.Forms.ToolStripStatusLabel statusStrip_label_remoting_state_text;
        private System.Windows.Forms.Panel panel_Remoting;
        private System.Windows.Forms.CheckBox labelEx_Remoting_Connect;
        private System.Windows.Forms.CheckBox labelEx_Remoting_Airbreak_CtrlBrk;
    }
}
