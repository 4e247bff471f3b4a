namespace CamDVR.Controls
{
    partial class Set1
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.slot1 = new CamDVR.Controls.Slot();
            this.SuspendLayout();
            // 
            // slot1
            // 
            this.slot1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slot1.Margin = new System.Windows.Forms.Padding(1);
            this.slot1.Name = "slot1";
            this.slot1.TabIndex = 0;
            // 
            // Set1
            // 
            this.Controls.Add(this.slot1);
            this.Name = "Set1";
            this.Size = new System.Drawing.Size(366, 274);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
