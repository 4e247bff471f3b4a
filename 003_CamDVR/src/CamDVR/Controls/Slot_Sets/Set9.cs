/*
 * Set_Base variant whose constructor registers thirteen slots in Slots, slot1 through slot13. The
 * order follows the field numbers, not the four table layouts that hold them. That order is the
 * index in each slot's SlotID, so slot1 gets index 0 and slot13 index 12. Slots saved by a page
 * are put back into their slots by the same index.
 */
using System.Windows.Forms;

namespace CamDVR.Controls.Slot_Sets
{
    public partial class Set9 : Set_Base
    {
        #region attributes

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Slot slot1;
        private Slot slot2;
        private Slot slot3;
        private Slot slot4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Slot slot5;
        private Slot slot6;
        private Slot slot7;
        private Slot slot8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Slot slot9;
        private Slot slot10;
        private Slot slot11;
        private Slot slot12;
        private Slot slot13;

        #endregion

        #region constructors

        public Set9()
        {
            this.InitializeComponent();

            // Changing this order changes which saved camera goes into which slot.
            Slots.Add(slot1);
            Slots.Add(slot2);
            Slots.Add(slot3);
            Slots.Add(slot4);
            Slots.Add(slot5);
            Slots.Add(slot6);
            Slots.Add(slot7);
            Slots.Add(slot8);
            Slots.Add(slot9);
            Slots.Add(slot10);
            Slots.Add(slot11);
            Slots.Add(slot12);
            Slots.Add(slot13);
        }

        #endregion
    }
}
