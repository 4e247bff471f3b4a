/*
 * A set of sixteen slots placed in designer-built table panels. The constructor fixes the size and
 * fills Slots in a set order: slot2 to slot11, then slot21 to slot26. The slots go straight into
 * Slots, not through Set_Base.Add, so their Tag and parent are left as InitializeComponent set
 * them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CamDVR.Controls.Slot_Sets
{
    public partial class Set11 : Set_Base
    {
        #region controls

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Slot slot9;
        private Slot slot8;
        private Slot slot7;
        private Slot slot6;
        private TableLayoutPanel tableLayoutPanel3;
        private Slot slot5;
        private Slot slot4;
        private Slot slot3;
        private Slot slot2;
        private TableLayoutPanel tableLayoutPanel4;
        private Slot slot11;
        private Slot slot10;
        private TableLayoutPanel tableLayoutPanel5;
        private Slot slot21;
        private Slot slot22;
        private Slot slot23;
        private Slot slot24;
        private Slot slot25;
        private Slot slot26;

        #endregion

        #region Constructor
        public Set11()
        {
            InitializeComponent();

            // MinimumSize keeps the set from being laid out smaller than 366 x 274.
            AutoSize = false;
            Size = new Size(366, 274);
            AutoSizeMode = AutoSizeMode.GrowOnly;
            MinimumSize = new Size(366, 274);

            // The order here is the index order the main window uses: Slots[0] is slot2 and
            // Slots[5] is slot7, which get the first and sixth click handlers in SelectSet.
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

            Slots.Add(slot21);
            Slots.Add(slot22);
            Slots.Add(slot23);
            Slots.Add(slot24);
            Slots.Add(slot25);
            Slots.Add(slot26);
        }
        #endregion
    }
}
