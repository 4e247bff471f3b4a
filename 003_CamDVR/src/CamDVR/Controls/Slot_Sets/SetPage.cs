using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

using LordaVo.IO;
using System.Xml;
using LordaVo.Controls;

using LordaVo.Network;
using LordaVo.Network.VideoNetwork;

using CamDVR;
using CamDVR.Common;

using Imaging;
using CamDVR.Cameras;
using CamDVR_RC.Forms;
using Startup2;

namespace CamDVR.Controls.Slot_Sets
{
    /// <summary>
    /// A tab page that hosts one SetPanel.
    /// </summary>
    public class SetPage : TabPage
    {
        #region attributes
        private SetPanel setPanel;
        private bool tabwindowActive;
        private int monitorNr;
        private Rectangle tabrect;
        private bool tabwindowTopmost;
        private bool fullscreen;
        private System.ComponentModel.IContainer components;
        #endregion

        #region constructor
        public SetPage() { }
        #endregion

        #region new fullscreen-methods

        /// <summary>
        /// These fullscreen properties always return fixed values and ignore any assignment.
        /// </summary>
        public bool TabwindowActive
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public bool TabwindowTopmost
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public Rectangle Tabrect
        {
            get
            {
                // Returns a cached rectangle. Any value assigned is discarded.
                return RuntimeCache.fieldimpl3;
            }
            set
            {
            }
        }

        public int MonitorNr
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public bool Fullscreen
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        #endregion

        #region new clone-methods
        /// <summary>
        /// Setting the same panel again does nothing. A new panel is added to Controls only once,
        /// and the old panel is not removed.
        /// </summary>
        public SetPanel SetPanel
        {
            get
            {
                return this.setPanel;
            }
            set
            {
                if (this.setPanel == value)
                    return;

                this.setPanel = value;

                if (this.setPanel != null)
                {
                    if (this.Controls.Contains(this.setPanel) == false)
                    {
                        this.Controls.Add(this.setPanel);
                    }
                }
            }
        }

        /// <summary>
        /// PageName is simply the tab's Text. Assigning an equal value does nothing.
        /// </summary>
        public string PageName
        {
            get
            {
                return this.Text;
            }
            set
            {
                if (this.Text == value)
                    return;

                this.Text = value;
            }
        }
        #endregion

        #region vars-elements save/load-models
        /// <summary>
        /// Builds a pipe-separated key from the distinct monitor names. For example, sets on A, B
        /// and A produce "|ListMonitors|A|B|". Null sets are skipped, and the result is used as a
        /// name, not a path.
        /// </summary>
        public String GenerateFilename()
        {
            string filename = "";

            filename += "|ListMonitors|";

            foreach (Set_Base rtSetBase in this.SetPanel.List_Slots_in_Sets)
            {
                if (rtSetBase != null)
                {
                    // The check includes the surrounding pipes so that a name like "A" does not
                    // match inside "AB".
                    if (filename.Contains("|" + rtSetBase.Monitorname + "|") == false)
                    {
                        filename += rtSetBase.Monitorname + "|";
                    }
                }
            }
            return filename;
        }

        public void Save(MyXML xml)
        {
          
        }

        #region load-models
        public void Load(XmlNode node)
        {
        }
        #endregion
        #endregion

        #region dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
