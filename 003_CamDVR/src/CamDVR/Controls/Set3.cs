using System.Windows.Forms;

namespace CamDVR.Controls
{
    public partial class Set3 : Set_Base
    {
        #region attributes

        /// <summary>
        /// Three slots in two table layout panels.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Slot slot1;
        private Slot slot2;
        private Slot slot3;

        #endregion

        #region konstruktor

        /// <summary>
        /// Builds the layout in InitializeComponent; the slots are numbered top to bottom, left to right.
        /// </summary>
        public Set3()
        {
            this.InitializeComponent();

            Slots.Add(slot1);
            Slots.Add(slot2);
            Slots.Add(slot3);
        }

        #endregion
    }
}
