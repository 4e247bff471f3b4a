using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using CamDVR.Controls.Slot_Sets;
using LordaVo.Controls.Base;
using LordaVo.IO;
using LordaVo.Network.VideoNetwork;

namespace CamDVR.Controls
{
    /// <summary>
    /// The main panel: a tab control whose pages show the slot sets.
    /// </summary>
    public class SetPanel : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Backing field for TheSet. UpdateSet is the step meant to show its contents in the panel.
        /// </summary>
        private Set_Base theSet;
        private VN_Client_Remoting m_Client;
        public SetTabControl SetTabControl;

        public SetPanel()
        {
            // Must run first so the designer controls exist before TheSet is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// The panel for the remote client, with its first page.
        /// </summary>
        public SetPanel(VN_Client_Remoting client)
            : this()
        {
            m_Client = client;
            SetTabControl.AddPage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SetTabControl = new CamDVR.Controls.SetTabControl();
            this.SuspendLayout();
            // 
            // SetTabControl
            // 
            this.SetTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetTabControl.Name = "SetTabControl";
            this.SetTabControl.TabIndex = 0;
            // 
            // SetPanel
            // 
            this.Controls.Add(this.SetTabControl);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "SetPanel";
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The set of the active page.
        /// </summary>
        public Set_Base TheSet
        {
            get { return SetTabControl.CntTabPages == 0 ? null : SetTabControl.ActiveSet; }
            set
            {
            }
        }

        public Set_Base ActiveTabSet
        {
            get { return TheSet; }
        }

        public Set_Base ActiveSet
        {
            get { return TheSet; }
        }

        /// <summary>
        /// The sets of all pages.
        /// </summary>
        public IEnumerable<Set_Base> List_Slots_in_Sets
        {
            get { return SetTabControl.ActivePage.List_SetPanels; }
        }

        /// <summary>
        /// The selected slot of the active page, else its first slot.
        /// </summary>
        public Slot ActiveSlot()
        {
            SetPage page = SetTabControl.ActivePage;
            return page == null ? null : page.ActiveSlot;
        }

        #region Save & Load
        /// <summary>
        /// The number of pages and the selected page, for saving.
        /// </summary>
        public List<PropertyEntry> FileRead_Settings
        {
            get { return FileWrite_Settings("", null); }
        }

        /// <summary>
        /// The panel settings with their setters: the number of pages (at least one) and the
        /// selected page.
        /// </summary>
        public List<PropertyEntry> FileWrite_Settings(string prefix, XmlNode node)
        {
            List<PropertyEntry> list = new List<PropertyEntry>();
            list.Add(new PropertyEntry(prefix + "CntPages", SetTabControl.CntTabPages, v => SetCntPages(Convert.ToInt32(v))));
            list.Add(new PropertyEntry(prefix + "SelectedPage", SetTabControl.SelectedIndex, v => SetTabControl.SelectedIndex = Convert.ToInt32(v)));
            return list;
        }

        private void SetCntPages(int cnt)
        {
            while (SetTabControl.CntTabPages < cnt)
                SetTabControl.AddPage();
            while (SetTabControl.CntTabPages > Math.Max(cnt, 1))
            {
                SetTabControl.SelectedIndex = SetTabControl.CntTabPages - 1;
                SetTabControl.RemoveActivePage();
            }
        }

        /// <summary>
        /// Writes the pages with their sets and cameras into the element nodeName; page null
        /// writes all pages.
        /// </summary>
        public void FileWrite_Cameras(MyXML xml, SetPage page, string nodeName)
        {
            xml.AddElement(nodeName);
            foreach (SetPage sp in SetTabControl.TabPages)
                if (page == null || sp == page)
                    sp.Save(xml);
            xml.EndElement();
        }

        public void FileRead_Cameras(XmlNode node)
        {
            SetTabControl.FileRead_Page(node);
        }
        #endregion

        private void UpdateSet()
        {
        }
    }
}
