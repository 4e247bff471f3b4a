/*
 * Tabbed view of camera sets: each tab is a SetPage holding one Set_Base of slots. Mouse input
 * drives the pages. A left-button drag ending over a tab selects that tab, a middle click adds a
 * page, and a right click removes the active page and raises PageRemoved. MouseMove and MouseUp
 * share lastMouseMove to tell a drag from a plain release. ChangeSlot1 and ChangeSlot2 must be
 * assigned before ChangeSlots swaps their cameras. Save and Load write and read an XML document of
 * type Remoting_Client_SlotSets that also carries the main window's cam positions and changelog
 * settings; the main window is reached through the global form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using CamDVR.Cameras;
using CamDVR.Controls.Slot_Sets;
using LordaVo.IO;
using PropertyEntry = LordaVo.Controls.Base.PropertyEntry;

namespace CamDVR.Controls
{
    public partial class SetTabControl : TabControl
    {
        #region variables

        // Wann muss das MOUSEMOVE Event ausgelöst werden
        private int lastMouseMove = 0;

        /// <summary>
        /// First of the two slots whose cameras ChangeSlots swaps; it and _ChangeSlot2 must both be
        /// set before that call.
        /// </summary>
        private Slot _ChangeSlot1;
        private Slot _ChangeSlot2;
        private IContainer components;

        /// <summary>
        /// Raised with the page and its former index after RemoveActivePage took it out.
        /// </summary>
        public event Action<SetPage, int> PageRemoved;
        #endregion

        #region Constructor

        /// <summary>
        /// MouseUp passes the pointer position to TabWechsel. The two MouseClick handlers each test
        /// their own button, so a click reaches only one of them.
        /// </summary>
        public SetTabControl()
        {
            this.MouseUp += new MouseEventHandler((sender, e) => TabWechsel(e.Location));
            this.MouseMove += new MouseEventHandler(SetTabControl_MouseMove);
            this.MouseClick += new MouseEventHandler(TabControl_MiddleClick);
            this.MouseClick += new MouseEventHandler(TabControl_RightClick);
        }

        /// <summary>
        /// The main window, which keeps the cam positions and the changelog.
        /// </summary>
        private CamDVR_RC.MainForm MainForm
        {
            get { return CamDVR_RC.Globals.Globals.TheForm; }
        }

        #endregion

        #region Properties
        public Slot ChangeSlot1
        {
            get { return _ChangeSlot1; }
            set { _ChangeSlot1 = value; }
        }

        public Slot ChangeSlot2
        {
            get { return _ChangeSlot2; }
            set { _ChangeSlot2 = value; }
        }
        #endregion

        #region ChangeSlots
        /// <summary>
        /// Vertausche die Kameras und Slot in Page1 und Page2
        /// (in den entsprechenden Seiten müssen schon die dazugehörigen Slot gesetzt sein.
        /// </summary>
        public void ChangeSlots()
        {
            // Both cameras are read before either slot is changed, so neither is lost: slot 1
            // holding A and slot 2 holding B ends with slot 1 holding B and slot 2 holding A.
            Camera_Base c1 = _ChangeSlot1.GetCam();
            Camera_Base c2 = _ChangeSlot2.GetCam();

            _ChangeSlot1.SetCam(c2);
            _ChangeSlot2.SetCam(c1);
        }
        #endregion

        #region Event Handlers
        public void SetTabControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Only moves with the left button held down count as a drag. Plain moves leave
            // lastMouseMove alone, so a later MouseUp does not switch tabs.
            if ( e.Button != System.Windows.Forms.MouseButtons.Left )
                return;

            // TabWechsel reads this time stamp, in TickCount milliseconds, to decide whether the
            // release ends a drag.
            lastMouseMove = Environment.TickCount;
            this.Cursor = System.Windows.Forms.Cursors.NoMove2D;
        }

        public void TabWechsel(Point p)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            int now = Environment.TickCount;

            // A switch happens only when the last drag move is at most 10 ms old. With
            // lastMouseMove 5000 and now 5008, neither test holds and the switch goes ahead; with
            // now 5020, 5000 < 5010 and it returns. The second test rejects a stamp later than
            // now, as after TickCount wraps around.
            if ( (lastMouseMove < (now - 10)) || (lastMouseMove > now) )
                return;
            // The point is moved by the parent's position plus 3 pixels in each axis before it is
            // compared with the page bounds. For example, a parent left of 10 turns p.X 50 into
            // 37.
            p.X -= (this.TabPages[SelectedIndex].Parent.Bounds.Left + 3); // Mouse Offset
            p.Y -= (this.TabPages[SelectedIndex].Parent.Bounds.Top + 3); // Mouse Offset

            // The first page whose bounds contain the point, edges included, becomes selected; if
            // no page contains it, the selection stays.
            foreach ( TabPage tp in this.TabPages )
            {
                if ( p.X >= tp.Bounds.Left &&
                    p.X <= tp.Bounds.Right &&
                    p.Y >= tp.Bounds.Top &&
                    p.Y <= tp.Bounds.Bottom )
                {
                    SelectedIndex = TabPages.IndexOf(tp);
                    break;
                }
            }
        }

        /// <summary>
        /// Selects the first page whose tab text equals pagename; with no match the selection is
        /// unchanged.
        /// </summary>
        public void ActivatePage(string pagename)
        {
            for ( int i = 0; i < CntTabPages; i++ )
            {
                if ( ((SetPage) TabPages[i]).Text == pagename )
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        public void ActivatePage(string pagename, int pagenr)
        {
            for ( int i = 0; i < CntTabPages; i++ )
            {
                // The set's type may be given by full or simple name, so "Set11" and
                // "CamDVR.Controls.Slot_Sets.Set11" both match a Set11 page, provided its SetID
                // also equals pagenr.
                if ( (((SetPage) TabPages[i]).Set.GetType().FullName == pagename ||
                     ((SetPage) TabPages[i]).Set.GetType().Name == pagename) &&
                    ((SetPage) TabPages[i]).SetID == pagenr )
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }
        #endregion

        #region Middle & Right MouseClick -> New Page/Remove Page

        private void TabControl_MiddleClick(object sender, MouseEventArgs e)
        {
            if ( e.Button != System.Windows.Forms.MouseButtons.Middle )
                return;
            // Any middle click on the control adds a page named after the new count.
            AddPage();
        }

        private void TabControl_RightClick(object sender, MouseEventArgs e)
        {
            if ( e.Button != System.Windows.Forms.MouseButtons.Right )
                return;
            // Any right click removes the active page; when it was the last one, RemoveActivePage
            // adds a fresh page.
            RemoveActivePage();
        }
        #endregion

        #region AddPage()

        public int CntTabPages
        {
            get { return TabCount; }
        }

        public void AddPage()
        {
            // The name comes from the count, so with two pages the new one is "Page 3". Names can
            // repeat after a removal: removing one of three pages and adding again gives a second
            // "Page 3".
            string s = "Page " + (CntTabPages + 1);
            AddPage(s);
        }

        public void AddPage(string name)
        {
            SetPage sp = new SetPage();
            sp.Text = name;
            AddPage(sp);
        }

        public void AddPage(SetPage sp)
        {
            // PageNummer is the count before the page is added, which is the zero-based index of
            // the new last page; with two pages it is 2.
            sp.Set.Parent = sp;
            sp.PageNummer = CntTabPages;
            TabPages.Add(sp);
            sp.startingpage = true;
            // Selecting the new page raises SelectedIndexChanged, which the main window uses to
            // rewire the slot handlers.
            SelectedTab = (sp);
        }

        public void RemoveActivePage()
        {
            // The index before any change, used for the event and for the selection afterwards.
            int lst = SelectedIndex;
            SetPage removed = (SetPage) TabPages[SelectedIndex];
            // The first page hands the selection to the page that takes its place, so that one is
            // shown and selected.
            if ( lst == 0 && CntTabPages > 1 )
                SelectedIndex = 1;

            removed.DelPage();
            // Listeners get the page and its former index; the main window disposes the page's
            // cameras there.
            if ( PageRemoved != null )
                PageRemoved(removed, lst);
            // When no page is left, a fresh "Page 1" is added and nothing else is selected.
            if ( CntTabPages == 0 )
            {
                AddPage();
                return;
            }

            // Selects the page to the left of the removed one.
            if ( lst > 0 )
                SelectedIndex = lst - 1;
        }

        /// <summary>
        /// Null when the selected tab is not a SetPage.
        /// </summary>
        public SetPage ActivePage
        {
            get { return SelectedTab as SetPage; }
        }

        public SetPanel ActivePanel
        {
            get { return Parent as SetPanel; }
        }

        public Set_Base ActiveSet
        {
            get
            {
                // Null when the selected tab is not a SetPage.
                SetPage sp = TabPages[SelectedIndex] as SetPage;
                if ( sp == null )
                    return null;
                return sp.Set;
            }
            set
            {
                SetPage sp = TabPages[SelectedIndex] as SetPage;
                sp.Set = value;
            }
        }
        #endregion

        /// <summary>
        /// Clears the selection mark on every slot of every page except den_nicht, whose mark is
        /// left as it is. Passing null clears all of them.
        /// </summary>
        public void DeselectAllSlots(Slot den_nicht)
        {
            foreach ( SetPage sp in TabPages )
                foreach ( Slot cs in sp.Set.Slots )
                    if ( cs != den_nicht )
                        cs.MarkAsSelected = false;
        }

        public Camera_Base SelectSlot(string cameraname, int page_nr, int slot_nr)
        {
            if ( TabCount == 0 )
                return null;

            for ( int i = 0; i < TabCount; i++ )
            {
                // Look for the correct page-nr (swap nr(here) with c.Plane.Name, when Plane.ID's are be assigned.
                if ( ((SetPage) TabPages[i]).PageNummer != page_nr )
                    continue;

                return null;
            }
            return null;
        }

        /// <summary>
        /// Returns the first marked slot in page order, then slot order, or null when none is
        /// marked.
        /// </summary>
        public Slot GetSelectedSlot()
        {
            if ( TabPages.Count == 0 )
                return null;
            foreach ( SetPage sp in TabPages )
            {
                foreach ( Slot cs in sp.Set.Slots )
                    if ( cs.MarkAsSelected )
                        return cs;
            }
            return null;
        }

        #region Get & Set All Slots of All TabPages
        /// <summary>
        /// Returns a new list of the slots of all pages, page by page. Changing the list does not
        /// change the sets.
        /// </summary>
        public List<Slot> GetSlots()
        {
            List<Slot> output = new List<Slot>();
            foreach ( SetPage sp in TabPages )
                output.AddRange(sp.Set.Slots);
            return output;
        }
        #endregion

        #region Save & Load

        /// <summary>
        /// The parent must be a SetPanel; it writes the camera nodes under "Camera".
        /// </summary>
        public void FileWrite_SlotSets(MyXML xml)
        {
            ((SetPanel) Parent).FileWrite_Cameras(xml, null, "Camera");
        }

        public void FileRead_SlotSets(MyXML xml)
        {
            // Each "Camera" node fills the page at its position among its siblings.
            foreach ( XmlNode node in xml.GiveNodeAndElements("Camera") )
                FileRead_Page(node);
        }

        /// <summary>
        /// Loads the page node into the page of the same position, which is added if missing.
        /// </summary>
        public void FileRead_Page(XmlNode node)
        {
            // i counts the element siblings before the node, so comments and whitespace are
            // skipped; the third element gets i = 2.
            int i = 0;
            for ( XmlNode n = node.PreviousSibling; n != null; n = n.PreviousSibling )
                if ( n is XmlElement )
                    i++;
            // Adds pages until index i exists: with one page and i = 2, two pages are added. Each
            // AddPage also selects its page.
            while ( CntTabPages <= i )
                AddPage();
            ((SetPage) TabPages[i]).Load(node);
        }

        public void Save(string filename)
        {
            // Save the panel to a XML-File
            Cursor = Cursors.WaitCursor;
            {
                // Load accepts this document type from version 2.9 up.
                MyXML xml = new MyXML("Remoting_Client_SlotSets", "3.0");

                FileWrite_SlotSets(xml);
                xml.AddNode(null, "*", MainForm.RemotingPositions, "");
                xml.AddNode(null, "/*", MainForm.ChangelogDisplay.Settings, "");

                xml.Save(filename);
            }
            Cursor = Cursors.Default;
        }

        public void Load(string filename)
        {
            MyXML xml = new MyXML();
            xml.Load(filename);
            // Any other document type is rejected before anything is read.
            if ( xml.DocType != "Remoting_Client_SlotSets" )
                throw new Exception("Falsches XML_Format.");
            if ( Convert.ToDouble(xml.DocVersion) < 2.9 - 1e-12 )
            {
                throw new Exception("Altes Datenformat.");
            }
            FileRead_SlotSets(xml);

            // Only top-level nodes are checked for the cam positions and changelog settings.
            foreach ( XmlNode node in xml.GiveNodeAndElements(null) )
            {
                if ( XmlConvert.DecodeName(node.Name) == "*" )
                    MainForm.RemotingPositions = xml.GetContent(node);
                if ( XmlConvert.DecodeName(node.Name) == "/*" )
                    MainForm.ChangelogDisplay.Settings = xml.GetContent(node);
            }

            // Rewires the slot click handlers for the set of the page selected after loading.
            MainForm.SelectSet(ActivePage.Set);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base control.
            if ( disposing && (components != null) )
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
