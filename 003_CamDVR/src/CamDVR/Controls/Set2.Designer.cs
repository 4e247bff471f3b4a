namespace CamDVR.Controls
{
    partial class Set2
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.slotPort = new CamDVR.Controls.Slot();
            this.slotConnection = new CamDVR.Controls.Slot();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.slotPort, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.slotConnection, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // slotPort
            // 
            this.slotPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slotPort.Margin = new System.Windows.Forms.Padding(1);
            this.slotPort.Name = "slotPort";
            this.slotPort.TabIndex = 0;
            // 
            // slotConnection
            // 
            this.slotConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slotConnection.Margin = new System.Windows.Forms.Padding(1);
            this.slotConnection.Name = "slotConnection";
            this.slotConnection.TabIndex = 1;
            // 
            // Set2
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Set2";
            this.Size = new System.Drawing.Size(366, 274);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
