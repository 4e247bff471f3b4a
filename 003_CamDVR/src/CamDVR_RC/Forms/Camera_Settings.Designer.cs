using System;
namespace CamDVR_RC.Forms
{
    partial class Camera_Settings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelQualityText = new System.Windows.Forms.Label();
            this.labelQualityValue = new System.Windows.Forms.Label();
            this.labelImageQuality = new System.Windows.Forms.Label();
            this.trackBarQuality = new System.Windows.Forms.TrackBar();
            this.listViewResolutions = new System.Windows.Forms.ListView();
            this.columnResolution = new System.Windows.Forms.ColumnHeader();
            this.columnQuality = new System.Windows.Forms.ColumnHeader();
            this.labelSendTime = new System.Windows.Forms.Label();
            this.textBoxSendTime = new System.Windows.Forms.TextBox();
            this.labelSendTimeCaption = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageStream = new System.Windows.Forms.TabPage();
            this.tabPageImages = new System.Windows.Forms.TabPage();
            this.groupBoxErrors = new System.Windows.Forms.GroupBox();
            this.labelErrorInfo = new System.Windows.Forms.Label();
            this.textBoxErrorTarget = new System.Windows.Forms.TextBox();
            this.textBoxErrorImages = new System.Windows.Forms.TextBox();
            this.labelErrorMail = new System.Windows.Forms.Label();
            this.labelErrorServer = new System.Windows.Forms.Label();
            this.buttonShowErrorImages = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageStream.SuspendLayout();
            this.tabPageImages.SuspendLayout();
            this.groupBoxErrors.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(333, 330);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 25);
            this.buttonCancel.TabIndex = 37;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelQualityText
            // 
            this.labelQualityText.Location = new System.Drawing.Point(122, 170);
            this.labelQualityText.Name = "labelQualityText";
            this.labelQualityText.Size = new System.Drawing.Size(56, 25);
            this.labelQualityText.TabIndex = 36;
            this.labelQualityText.Text = "Gute";
            this.labelQualityText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelQualityValue
            // 
            this.labelQualityValue.Location = new System.Drawing.Point(184, 170);
            this.labelQualityValue.Name = "labelQualityValue";
            this.labelQualityValue.Size = new System.Drawing.Size(128, 25);
            this.labelQualityValue.TabIndex = 35;
            this.labelQualityValue.Text = "15";
            this.labelQualityValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelImageQuality
            // 
            this.labelImageQuality.Location = new System.Drawing.Point(8, 170);
            this.labelImageQuality.Name = "labelImageQuality";
            this.labelImageQuality.Size = new System.Drawing.Size(211, 25);
            this.labelImageQuality.TabIndex = 34;
            this.labelImageQuality.Text = "Bildqualität (Bild-Aufnahmen):";
            this.labelImageQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackBarQuality
            // 
            this.trackBarQuality.Location = new System.Drawing.Point(8, 194);
            this.trackBarQuality.Maximum = 100;
            this.trackBarQuality.Minimum = 1;
            this.trackBarQuality.Name = "trackBarQuality";
            this.trackBarQuality.Size = new System.Drawing.Size(312, 45);
            this.trackBarQuality.TabIndex = 33;
            this.trackBarQuality.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarQuality.Value = 100;
            this.trackBarQuality.Scroll += new System.EventHandler(this.trackBarQuality_ValueChanged);
            this.trackBarQuality.ValueChanged += new System.EventHandler(this.trackBarQuality_ValueChanged);
            // 
            // listViewResolutions
            // 
            this.listViewResolutions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnResolution,
            this.columnQuality});
            this.listViewResolutions.FullRowSelect = true;
            this.listViewResolutions.GridLines = true;
            this.listViewResolutions.Location = new System.Drawing.Point(8, 8);
            this.listViewResolutions.Name = "listViewResolutions";
            this.listViewResolutions.Size = new System.Drawing.Size(412, 107);
            this.listViewResolutions.TabIndex = 32;
            this.listViewResolutions.UseCompatibleStateImageBehavior = false;
            this.listViewResolutions.View = System.Windows.Forms.View.Details;
            this.listViewResolutions.SelectedIndexChanged += new System.EventHandler(this.listViewResolutions_SelectedIndexChanged);
            // 
            // columnResolution
            // 
            this.columnResolution.Text = "Auflösung";
            this.columnResolution.Width = 89;
            // 
            // columnQuality
            // 
            this.columnQuality.Text = "Bildqualität";
            this.columnQuality.Width = 139;
            // 
            // labelSendTime
            // 
            this.labelSendTime.Location = new System.Drawing.Point(8, 136);
            this.labelSendTime.Name = "labelSendTime";
            this.labelSendTime.Size = new System.Drawing.Size(72, 25);
            this.labelSendTime.TabIndex = 31;
            this.labelSendTime.Text = "Sendezeit:";
            this.labelSendTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSendTime
            // 
            this.textBoxSendTime.Location = new System.Drawing.Point(80, 136);
            this.textBoxSendTime.Name = "textBoxSendTime";
            this.textBoxSendTime.Size = new System.Drawing.Size(104, 20);
            this.textBoxSendTime.TabIndex = 30;
            this.textBoxSendTime.Text = "1000/10 Sek";
            this.textBoxSendTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSendTimeCaption
            // 
            this.labelSendTimeCaption.Location = new System.Drawing.Point(8, 119);
            this.labelSendTimeCaption.Name = "labelSendTimeCaption";
            this.labelSendTimeCaption.Size = new System.Drawing.Size(192, 17);
            this.labelSendTimeCaption.TabIndex = 29;
            this.labelSendTimeCaption.Text = "Sendezeit (msec/10Sek)";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(8, 330);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 25);
            this.buttonOK.TabIndex = 28;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageStream);
            this.tabControl.Controls.Add(this.tabPageImages);
            this.tabControl.Location = new System.Drawing.Point(8, 7);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(432, 314);
            this.tabControl.TabIndex = 38;
            // 
            // tabPageStream
            // 
            this.tabPageStream.Controls.Add(this.listViewResolutions);
            this.tabPageStream.Controls.Add(this.labelImageQuality);
            this.tabPageStream.Controls.Add(this.labelQualityText);
            this.tabPageStream.Controls.Add(this.trackBarQuality);
            this.tabPageStream.Controls.Add(this.labelQualityValue);
            this.tabPageStream.Controls.Add(this.labelSendTime);
            this.tabPageStream.Controls.Add(this.textBoxSendTime);
            this.tabPageStream.Controls.Add(this.labelSendTimeCaption);
            this.tabPageStream.Location = new System.Drawing.Point(4, 22);
            this.tabPageStream.Name = "tabPageStream";
            this.tabPageStream.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStream.Size = new System.Drawing.Size(424, 288);
            this.tabPageStream.TabIndex = 0;
            this.tabPageStream.Text = "Stream-Aufnahmen";
            this.tabPageStream.UseVisualStyleBackColor = true;
            // 
            // tabPageImages
            // 
            this.tabPageImages.Controls.Add(this.groupBoxErrors);
            this.tabPageImages.Location = new System.Drawing.Point(4, 22);
            this.tabPageImages.Name = "tabPageImages";
            this.tabPageImages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImages.Size = new System.Drawing.Size(424, 288);
            this.tabPageImages.TabIndex = 1;
            this.tabPageImages.Text = "Bild-Aufnahmen";
            this.tabPageImages.UseVisualStyleBackColor = true;
            // 
            // groupBoxErrors
            // 
            this.groupBoxErrors.Controls.Add(this.labelErrorInfo);
            this.groupBoxErrors.Controls.Add(this.textBoxErrorTarget);
            this.groupBoxErrors.Controls.Add(this.textBoxErrorImages);
            this.groupBoxErrors.Controls.Add(this.labelErrorMail);
            this.groupBoxErrors.Controls.Add(this.labelErrorServer);
            this.groupBoxErrors.Controls.Add(this.buttonShowErrorImages);
            this.groupBoxErrors.Location = new System.Drawing.Point(8, 8);
            this.groupBoxErrors.Name = "groupBoxErrors";
            this.groupBoxErrors.Size = new System.Drawing.Size(408, 272);
            this.groupBoxErrors.TabIndex = 40;
            this.groupBoxErrors.TabStop = false;
            this.groupBoxErrors.Text = "Fehlerüberwachung";
            // 
            // labelErrorInfo
            // 
            this.labelErrorInfo.AutoSize = true;
            this.labelErrorInfo.Location = new System.Drawing.Point(16, 128);
            this.labelErrorInfo.Name = "labelErrorInfo";
            this.labelErrorInfo.Size = new System.Drawing.Size(275, 52);
            this.labelErrorInfo.TabIndex = 43;
            this.labelErrorInfo.Text = "  Die Fehlerbilder liegen jetzt auf der Kamera.\r\n  Sobald es ein Netzwerk gibt, nac" +
    "h erfolgten\r\n  Kameraversuchen, werden die Fehlerbilder,\r\n  auf den Server geschrie" +
    "ben.";
            // 
            // textBoxErrorTarget
            // 
            this.textBoxErrorTarget.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxErrorTarget.Location = new System.Drawing.Point(16, 208);
            this.textBoxErrorTarget.Name = "textBoxErrorTarget";
            this.textBoxErrorTarget.ReadOnly = true;
            this.textBoxErrorTarget.Size = new System.Drawing.Size(368, 20);
            this.textBoxErrorTarget.TabIndex = 42;
            this.textBoxErrorTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxErrorImages
            // 
            this.textBoxErrorImages.Location = new System.Drawing.Point(16, 52);
            this.textBoxErrorImages.Name = "textBoxErrorImages";
            this.textBoxErrorImages.ReadOnly = true;
            this.textBoxErrorImages.Size = new System.Drawing.Size(368, 20);
            this.textBoxErrorImages.TabIndex = 40;
            this.textBoxErrorImages.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelErrorMail
            // 
            this.labelErrorMail.AutoSize = true;
            this.labelErrorMail.Location = new System.Drawing.Point(16, 24);
            this.labelErrorMail.Name = "labelErrorMail";
            this.labelErrorMail.Size = new System.Drawing.Size(343, 26);
            this.labelErrorMail.TabIndex = 41;
            this.labelErrorMail.Text = "  Die Fehlerbilder können als Mehrfachstart \r\n  per E-Mail versendet werden.";
            // 
            // labelErrorServer
            // 
            this.labelErrorServer.AutoSize = true;
            this.labelErrorServer.Location = new System.Drawing.Point(16, 192);
            this.labelErrorServer.Name = "labelErrorServer";
            this.labelErrorServer.Size = new System.Drawing.Size(277, 13);
            this.labelErrorServer.TabIndex = 41;
            this.labelErrorServer.Text = "oder auf die rote Mail schreiben, mit Transaktionsnummer";
            // 
            // buttonShowErrorImages
            // 
            this.buttonShowErrorImages.Location = new System.Drawing.Point(16, 80);
            this.buttonShowErrorImages.Name = "buttonShowErrorImages";
            this.buttonShowErrorImages.Size = new System.Drawing.Size(368, 32);
            this.buttonShowErrorImages.TabIndex = 39;
            this.buttonShowErrorImages.Text = "F e h l e r - B i l d e r   a n z e i g e n";
            this.buttonShowErrorImages.Click += new System.EventHandler(this.buttonShowErrorImages_Click);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // Camera_Settings
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(450, 361);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Camera_Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kamera-Einstellungen";
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageStream.ResumeLayout(false);
            this.tabPageStream.PerformLayout();
            this.tabPageImages.ResumeLayout(false);
            this.groupBoxErrors.ResumeLayout(false);
            this.groupBoxErrors.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelQualityText;
        private System.Windows.Forms.Label labelQualityValue;
        private System.Windows.Forms.Label labelImageQuality;
        private System.Windows.Forms.TrackBar trackBarQuality;
        private System.Windows.Forms.ListView listViewResolutions;
        private System.Windows.Forms.ColumnHeader columnResolution;
        private System.Windows.Forms.ColumnHeader columnQuality;
        private System.Windows.Forms.Label labelSendTime;
        private System.Windows.Forms.TextBox textBoxSendTime;
        private System.Windows.Forms.Label labelSendTimeCaption;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageStream;
        private System.Windows.Forms.TabPage tabPageImages;
        private System.Windows.Forms.GroupBox groupBoxErrors;
        private System.Windows.Forms.Label labelErrorInfo;
        private System.Windows.Forms.TextBox textBoxErrorTarget;
        private System.Windows.Forms.TextBox textBoxErrorImages;
        private System.Windows.Forms.Label labelErrorMail;
        private System.Windows.Forms.Label labelErrorServer;
        private System.Windows.Forms.Button buttonShowErrorImages;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
