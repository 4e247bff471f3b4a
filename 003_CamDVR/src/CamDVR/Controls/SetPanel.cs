using System.ComponentModel;
using System.Windows.Forms;

namespace CamDVR.Controls
{
    public class SetPanel : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Backing field for TheSet. UpdateSet is the step meant to show its contents in the panel.
        /// </summary>
        private Set_Base theSet;

        public SetPanel()
        {
            // Must run first so the designer controls exist before TheSet is assigned.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        public Set_Base TheSet
        {
            get { return null; }
            set
            {
            }
        }

        private void UpdateSet()
        {
        }
    }
}
