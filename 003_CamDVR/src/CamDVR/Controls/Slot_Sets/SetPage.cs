using System;
using System.Collections.Generic;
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
    /// A tab page that shows one slot set.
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
        private Set_Base set;
        private int pageNummer;

        /// <summary>
        /// Set when the page is added to the tab control.
        /// </summary>
        public bool startingpage;
        #endregion

        #region constructor
        /// <summary>
        /// A new page shows a Set10 with its nine slots.
        /// </summary>
        public SetPage()
        {
            Set = new Set10();
        }
        #endregion

        #region set
        /// <summary>
        /// The slot set shown on this page, filling it.
        /// </summary>
        public Set_Base Set
        {
            get { return this.set; }
            set
            {
                if (this.set != null)
                    this.Controls.Remove(this.set);
                this.set = value;
                if (this.set != null)
                {
                    this.set.Dock = DockStyle.Fill;
                    this.Controls.Add(this.set);
                }
            }
        }

        /// <summary>
        /// The page number, set when the page is added.
        /// </summary>
        public int PageNummer
        {
            get
            {
                return pageNummer;
            }
            set
            {
                pageNummer = value;
            }
        }

        public int SetID
        {
            get { return PageNummer; }
        }

        /// <summary>
        /// The active slot of the page: the slot marked as selected, else the first one. Its text
        /// and its camera's state go to the status bar.
        /// </summary>
        public Slot ActiveSlot
        {
            get
            {
                foreach (Slot s in this.set.Slots)
                    if (s.MarkAsSelected)
                        return s;
                return this.set.Slots.Count > 0 ? this.set.Slots[0] : null;
            }
        }

        /// <summary>
        /// The sets of all pages of the tab control that holds this page.
        /// </summary>
        public IEnumerable<Set_Base> List_SetPanels
        {
            get
            {
                List<Set_Base> list = new List<Set_Base>();
                TabControl tc = base.Parent as TabControl;
                if (tc != null)
                    foreach (SetPage sp in tc.TabPages)
                        list.Add(sp.Set);
                return list;
            }
        }

        /// <summary>
        /// Takes the page out of its tab control.
        /// </summary>
        public void DelPage()
        {
            TabControl tc = base.Parent as TabControl;
            if (tc != null)
                tc.TabPages.Remove(this);
        }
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
                return tabrect;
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

        /// <summary>
        /// Writes the page as an element named by its set type, with its name, number and the set.
        /// </summary>
        public void Save(MyXML xml)
        {
            xml.AddElement(this.set.GetType().Name);
            xml.AddNode(null, "PageName", this.Text, "");
            xml.AddNode(null, "PageNummer", this.PageNummer.ToString(), "");
            this.set.Save(xml);
            xml.EndElement();
        }

        #region load-models
        /// <summary>
        /// Releases the page's cameras, shows a set of the saved type and puts the saved cameras
        /// into their slots.
        /// </summary>
        public void Load(XmlNode node)
        {
            foreach (Camera_Base cb in this.set.Frameset)
                cb.Dispose();
            this.set.DeleteCameras();
            Type t = typeof(Set_Base).Assembly.GetType("CamDVR.Controls." + node.Name) ??
                     typeof(Set_Base).Assembly.GetType("CamDVR.Controls.Slot_Sets." + node.Name, true);
            if (this.set.GetType() != t)
                this.Set = (Set_Base)Activator.CreateInstance(t);
            this.Text = node.SelectSingleNode("PageName").InnerText;
            this.PageNummer = Convert.ToInt32(node.SelectSingleNode("PageNummer").InnerText);
            this.set.Load(node);
            foreach (XmlNode snap in node.SelectNodes("Snap[@Class='Slot-ID_Prop']"))
            {
                string slotID = "";
                XmlNode cam = null;
                foreach (XmlNode n in snap.ChildNodes)
                {
                    if (n.NodeType == XmlNodeType.Text)
                        slotID += n.Value;
                    else if (n is XmlElement)
                        cam = n;
                }
                if (cam != null)
                    this.set.SetCameraToSlot(slotID.Trim(), cam.Name, cam);
            }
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
