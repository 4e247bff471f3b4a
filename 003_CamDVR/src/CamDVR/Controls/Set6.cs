/*
 * Set_Base variant with six slots. After InitializeComponent builds the three table layouts, the
 * constructor registers the slots in Slots in order.
 */
using System.Windows.Forms;
using LordaVo.IO;
using CamDVR.Cameras;
using CamDVR.Common;

namespace CamDVR.Controls
{
    public partial class Set6 : Set_Base
    {
        #region attributes

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Slot slot1;
        private Slot slot2;
        private Slot slot3;
        private Slot slot4;
        private Slot slot5;
        private Slot slot6;

        #endregion

        #region konstruktor

        public Set6()
        {
            this.InitializeComponent();

            // Slots order is the index SlotID reports, so slot1 becomes index 0 and slot6 index 5.
            Slots.Add(slot1);
            Slots.Add(slot2);
            Slots.Add(slot3);
            Slots.Add(slot4);
            Slots.Add(slot5);
            Slots.Add(slot6);
        }

        #endregion
    }
}
