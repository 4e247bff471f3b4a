namespace CamDVR.Controls
{
    partial class Slot
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox = new LordaVo.Controls.MyPictureBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cameraContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.cameraContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.Color.Black;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot_MouseDown);
            this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slot_MouseUp);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.slot_MouseMove);
            this.pictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.slot_MouseDoubleClick);
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripLabel2});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.CheckOnClick = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolbutton_Record";
            this.toolStripButton1.Text = "R";
            this.toolStripButton1.ToolTipText = "Aufnahme";
            this.toolStripButton1.Click += new System.EventHandler(this.Button_Click_Record);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolbutton_Scheduler";
            this.toolStripButton2.Text = "S";
            this.toolStripButton2.ToolTipText = "Scheduler";
            this.toolStripButton2.Click += new System.EventHandler(this.Button_Click_Scheduler);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolbutton_Detector";
            this.toolStripButton3.Text = "D";
            this.toolStripButton3.ToolTipText = "Detektor";
            this.toolStripButton3.Click += new System.EventHandler(this.Button_Click_Detector);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolbutton_Preview";
            this.toolStripButton4.Text = "P";
            this.toolStripButton4.ToolTipText = "Vorschau";
            this.toolStripButton4.Click += new System.EventHandler(this.Button_Click_Preview);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolbutton_Command";
            this.toolStripButton5.Text = "Befehl";
            this.toolStripButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot_MouseDown);
            this.toolStripButton5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slot_MouseUp);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "";
            // 
            // cameraContextMenu
            // 
            this.cameraContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4,
            this.menuItem5});
            this.cameraContextMenu.Name = "cameraContextMenu";
            // 
            // menuItem1
            // 
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Text = "Aktivieren/Deaktivieren";
            this.menuItem1.Click += new System.EventHandler(this.p_cammenu_Itn_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Text = "Einstellungen";
            this.menuItem2.Click += new System.EventHandler(this.p_cammenu_Einstellungen_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            new System.Windows.Forms.ToolStripMenuItem("Aufnahme", null, new System.EventHandler(this.RecordMenue_Click_Click)),
            new System.Windows.Forms.ToolStripMenuItem("Scheduler", null, new System.EventHandler(this.ScheduleMenue_Click_Click)),
            new System.Windows.Forms.ToolStripMenuItem("Detektor", null, new System.EventHandler(this.DetectorMenue_Click_Click)),
            new System.Windows.Forms.ToolStripMenuItem("Vorschau", null, new System.EventHandler(this.LiveMenue_Click_Click)),
            new System.Windows.Forms.ToolStripMenuItem("Marker", null, new System.EventHandler(this.MarkerMenue_Click_Click))});
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Text = "Auf alle Kameras übertragen";
            // 
            // menuItem4
            // 
            this.menuItem4.Name = "menuItem4";
            this.menuItem4.Text = "Schaltbefehle übertragen";
            this.menuItem4.Click += new System.EventHandler(this.SchaltMenue_Click_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Name = "menuItem5";
            this.menuItem5.Text = "Mausbereich übertragen";
            this.menuItem5.Click += new System.EventHandler(this.MouseAreaMenue_Click_Click);
            // 
            // Slot
            // 
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.toolStrip);
            this.Name = "Slot";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(120, 100);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slot_MouseUp);
            this.MouseEnter += new System.EventHandler(this.slot_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.slot_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.slot_MouseMove);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.slot_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.cameraContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
