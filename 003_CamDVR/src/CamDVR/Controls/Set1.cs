/*
 * A camera set whose Slots list holds slot1, which is added after InitializeComponent has built
 * it.
 */
using System.Windows.Forms;

namespace CamDVR.Controls
{
    public partial class Set1 : Set_Base
    {
        #region Controls
        private Slot slot1;
        #endregion

        #region Constructor
        public Set1()
        {
            InitializeComponent();

            Slots.Add(slot1);
        }
        #endregion
    }

}
