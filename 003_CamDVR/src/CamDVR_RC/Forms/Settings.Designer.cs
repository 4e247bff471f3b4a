namespace CamDVR_RC.Forms
{
    partial class Settings
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_clipboardSet1 = new System.Windows.Forms.Button();
            this.button_clipboardSet2 = new System.Windows.Forms.Button();
            this.button_clipboardSet3 = new System.Windows.Forms.Button();
            this.button_clipboardSet4 = new System.Windows.Forms.Button();
            this.button_clipboardSet5 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Click += new System.EventHandler(this.buttonOk_Click);
            this.button1.Location = new System.Drawing.Point(236, 326);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(317, 326);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Abbrechen";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(380, 308);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(372, 282);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Verbindung";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Remoting-Server";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "URL (tcp://Rechner:Port/Dienst):";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 38);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(348, 20);
            this.textBox1.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(6, 64);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(348, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Automatisch neu verbinden";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(6, 87);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(170, 17);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.Text = "Watchdog an, Intervall (ms):";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(6, 110);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(170, 17);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "Watchdog aus";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(182, 86);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.listView1);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(372, 282);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Netzwerk";
            // 
            // textBox3
            // 
            this.textBox3.ReadOnly = true;
            this.textBox3.Location = new System.Drawing.Point(6, 6);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(360, 20);
            this.textBox3.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Location = new System.Drawing.Point(6, 32);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(360, 215);
            this.listView1.TabIndex = 1;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "IP-Adresse";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Typ";
            this.columnHeader2.Width = 150;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(372, 282);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Zwischenablage";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.button_clipboardSet1);
            this.groupBox2.Controls.Add(this.button_clipboardSet2);
            this.groupBox2.Controls.Add(this.button_clipboardSet3);
            this.groupBox2.Controls.Add(this.button_clipboardSet4);
            this.groupBox2.Controls.Add(this.button_clipboardSet5);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 180);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Kamera-Set einer Seite in die Zwischenablage";
            // 
            // button_clipboardSet1
            // 
            this.button_clipboardSet1.Click += new System.EventHandler(this.clipboardSet1_Click);
            this.button_clipboardSet1.Location = new System.Drawing.Point(6, 22);
            this.button_clipboardSet1.Name = "button_clipboardSet1";
            this.button_clipboardSet1.Size = new System.Drawing.Size(120, 23);
            this.button_clipboardSet1.TabIndex = 1;
            this.button_clipboardSet1.Text = "Seite 1";
            // 
            // button_clipboardSet2
            // 
            this.button_clipboardSet2.Click += new System.EventHandler(this.clipboardSet2_Click);
            this.button_clipboardSet2.Location = new System.Drawing.Point(6, 51);
            this.button_clipboardSet2.Name = "button_clipboardSet2";
            this.button_clipboardSet2.Size = new System.Drawing.Size(120, 23);
            this.button_clipboardSet2.TabIndex = 2;
            this.button_clipboardSet2.Text = "Seite 2";
            // 
            // button_clipboardSet3
            // 
            this.button_clipboardSet3.Click += new System.EventHandler(this.clipboardSet3_Click);
            this.button_clipboardSet3.Location = new System.Drawing.Point(6, 80);
            this.button_clipboardSet3.Name = "button_clipboardSet3";
            this.button_clipboardSet3.Size = new System.Drawing.Size(120, 23);
            this.button_clipboardSet3.TabIndex = 3;
            this.button_clipboardSet3.Text = "Seite 3";
            // 
            // button_clipboardSet4
            // 
            this.button_clipboardSet4.Click += new System.EventHandler(this.clipboardSet4_Click);
            this.button_clipboardSet4.Location = new System.Drawing.Point(6, 109);
            this.button_clipboardSet4.Name = "button_clipboardSet4";
            this.button_clipboardSet4.Size = new System.Drawing.Size(120, 23);
            this.button_clipboardSet4.TabIndex = 4;
            this.button_clipboardSet4.Text = "Seite 4";
            // 
            // button_clipboardSet5
            // 
            this.button_clipboardSet5.Click += new System.EventHandler(this.clipboardSet5_Click);
            this.button_clipboardSet5.Location = new System.Drawing.Point(6, 138);
            this.button_clipboardSet5.Name = "button_clipboardSet5";
            this.button_clipboardSet5.Size = new System.Drawing.Size(120, 23);
            this.button_clipboardSet5.TabIndex = 5;
            this.button_clipboardSet5.Text = "Seite 5";
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Location = new System.Drawing.Point(140, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(214, 140);
            this.pictureBox1.TabIndex = 0;
            // 
            // button4
            // 
            this.button4.Visible = false;
            this.button4.Location = new System.Drawing.Point(0, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(0, 0);
            this.button4.TabIndex = 4;
            // 
            // Settings
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(404, 361);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_clipboardSet1;
        private System.Windows.Forms.Button button_clipboardSet2;
        private System.Windows.Forms.Button button_clipboardSet3;
        private System.Windows.Forms.Button button_clipboardSet4;
        private System.Windows.Forms.Button button_clipboardSet5;
    }
}
