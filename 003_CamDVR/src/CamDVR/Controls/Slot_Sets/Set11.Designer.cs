namespace CamDVR.Controls.Slot_Sets
{
    partial class Set11
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.slot2 = new CamDVR.Controls.Slot();
            this.slot3 = new CamDVR.Controls.Slot();
            this.slot4 = new CamDVR.Controls.Slot();
            this.slot5 = new CamDVR.Controls.Slot();
            this.slot6 = new CamDVR.Controls.Slot();
            this.slot7 = new CamDVR.Controls.Slot();
            this.slot8 = new CamDVR.Controls.Slot();
            this.slot9 = new CamDVR.Controls.Slot();
            this.slot10 = new CamDVR.Controls.Slot();
            this.slot11 = new CamDVR.Controls.Slot();
            this.slot21 = new CamDVR.Controls.Slot();
            this.slot22 = new CamDVR.Controls.Slot();
            this.slot23 = new CamDVR.Controls.Slot();
            this.slot24 = new CamDVR.Controls.Slot();
            this.slot25 = new CamDVR.Controls.Slot();
            this.slot26 = new CamDVR.Controls.Slot();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.slot2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.slot3, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.slot4, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.slot5, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.slot6, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.slot7, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.slot8, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.slot9, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.slot10, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.slot11, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 6;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel5.Controls.Add(this.slot21, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.slot22, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.slot23, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.slot24, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.slot25, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.slot26, 5, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // slot2
            // 
            this.slot2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot2.Margin = new System.Windows.Forms.Padding(1);
            this.slot2.Name = "slot2";
            this.slot2.TabIndex = 0;
            // 
            // slot3
            // 
            this.slot3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot3.Margin = new System.Windows.Forms.Padding(1);
            this.slot3.Name = "slot3";
            this.slot3.TabIndex = 1;
            // 
            // slot4
            // 
            this.slot4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot4.Margin = new System.Windows.Forms.Padding(1);
            this.slot4.Name = "slot4";
            this.slot4.TabIndex = 2;
            // 
            // slot5
            // 
            this.slot5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot5.Margin = new System.Windows.Forms.Padding(1);
            this.slot5.Name = "slot5";
            this.slot5.TabIndex = 3;
            // 
            // slot6
            // 
            this.slot6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot6.Margin = new System.Windows.Forms.Padding(1);
            this.slot6.Name = "slot6";
            this.slot6.TabIndex = 4;
            // 
            // slot7
            // 
            this.slot7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot7.Margin = new System.Windows.Forms.Padding(1);
            this.slot7.Name = "slot7";
            this.slot7.TabIndex = 5;
            // 
            // slot8
            // 
            this.slot8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot8.Margin = new System.Windows.Forms.Padding(1);
            this.slot8.Name = "slot8";
            this.slot8.TabIndex = 6;
            // 
            // slot9
            // 
            this.slot9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot9.Margin = new System.Windows.Forms.Padding(1);
            this.slot9.Name = "slot9";
            this.slot9.TabIndex = 7;
            // 
            // slot10
            // 
            this.slot10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot10.Margin = new System.Windows.Forms.Padding(1);
            this.slot10.Name = "slot10";
            this.slot10.TabIndex = 8;
            // 
            // slot11
            // 
            this.slot11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot11.Margin = new System.Windows.Forms.Padding(1);
            this.slot11.Name = "slot11";
            this.slot11.TabIndex = 9;
            // 
            // slot21
            // 
            this.slot21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot21.Margin = new System.Windows.Forms.Padding(1);
            this.slot21.Name = "slot21";
            this.slot21.TabIndex = 10;
            // 
            // slot22
            // 
            this.slot22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot22.Margin = new System.Windows.Forms.Padding(1);
            this.slot22.Name = "slot22";
            this.slot22.TabIndex = 11;
            // 
            // slot23
            // 
            this.slot23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot23.Margin = new System.Windows.Forms.Padding(1);
            this.slot23.Name = "slot23";
            this.slot23.TabIndex = 12;
            // 
            // slot24
            // 
            this.slot24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot24.Margin = new System.Windows.Forms.Padding(1);
            this.slot24.Name = "slot24";
            this.slot24.TabIndex = 13;
            // 
            // slot25
            // 
            this.slot25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot25.Margin = new System.Windows.Forms.Padding(1);
            this.slot25.Name = "slot25";
            this.slot25.TabIndex = 14;
            // 
            // slot26
            // 
            this.slot26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot26.Margin = new System.Windows.Forms.Padding(1);
            this.slot26.Name = "slot26";
            this.slot26.TabIndex = 15;
            // 
            // Set11
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Set11";
            this.Size = new System.Drawing.Size(366, 274);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
