using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using CamDVR.Cameras;
using CamDVR.Common;
using CamDVR.Controls.Slot_Sets;
using LordaVo.Controls;
using LordaVo.IO;
using LordaVo.Tools;
using PropertyEntry = LordaVo.Controls.Base.PropertyEntry;

namespace CamDVR.Controls
{
    /// <summary>
    /// Base for slot layouts. Slot order in Slots defines slot numbering for first-free lookup,
    /// saving and the slot-index handler wiring in MainForm.
    /// </summary>
    public class Set_Base : UserControl
    {
        #region internal variables
        private IContainer components;
        private List<Slot> _Slots;
        private SetValue _Value = new SetValue();
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            // 
            // Set_Base
            // 
            Name = "Set_Base";
            Size = new Size(366, 274);
        }

        public Set_Base()
        {
            InitializeComponent();
            _Slots = new List<Slot>();
        }

        #region Properties
        public List<Slot> Slots
        {
            get { return _Slots; }
            set { _Slots = value; }
        }

        public int CntCameras
        {
            get
            {
                int i = 0;
                foreach ( Slot s in Slots )
                    if ( s.GetCam() != null )
                        i++;
                return i;
            }
        }

        public int CntFreeSlots
        {
            get
            {
                // Counts empty slots: for example, 16 slots holding 5 cameras gives 11.
                return Slots.Count - CntCameras;
            }
        }

        public int CntSlots
        {
            get { return _Slots.Count; }
        }

        /// <summary>
        /// The page that shows this set.
        /// </summary>
        public new SetPage Parent
        {
            get { return base.Parent as SetPage; }
            set { base.Parent = value; }
        }

        public SetPage ActivePage
        {
            get { return Parent; }
        }

        /// <summary>
        /// The name of the monitor the set is shown on.
        /// </summary>
        public string Monitorname
        {
            get { return Screen.FromControl(this).DeviceName; }
        }

        /// <summary>
        /// The cameras in the set's slots, in slot order.
        /// </summary>
        public IEnumerable<Camera_Base> Frameset
        {
            get
            {
                List<Camera_Base> list = new List<Camera_Base>();
                foreach ( Slot s in Slots )
                    if ( s.GetCam() != null )
                        list.Add(s.GetCam());
                return list;
            }
        }

        /// <summary>
        /// The set's parameters and the value types of its slots.
        /// </summary>
        public SetValue Value
        {
            get { return _Value; }
        }
        #endregion

        #region Slots

        #region Functions

        public void Add(Slot s)
        {
            // the parent control manages all controls
            s.Tag = this;
            // The slot is added both as a child control and to the list; subclasses that call
            // Slots.Add directly add only to the list.
            Controls.Add(s);
            _Slots.Add(s);
        }

        public Slot GetSlot(int x, int y)
        {
            // Edges are inclusive, so a point on a shared border belongs to the first matching
            // slot in list order.
            foreach ( Slot s in Slots )
                if ( s.Left <= x &&
                    s.Right >= x &&
                    s.Top <= y &&
                    s.Bottom >= y )
                    return s;
            return null;
        }

        /****************************************************************************
         * Poisitoniert c vor die noch parameterlose Slot s und gibt s auf den Heap.
         ****************************************************************************/
        public Slot ConnectNextFreeSlot(Camera_Base cam)
        {
            int slotnr = GetFirstFreeSlot();
            // -1 means no free slot, and the caller gets null instead of an exception.
            if ( slotnr == -1 )
                return null;
            Slot fr = Slots[slotnr];
            fr.SetCam(cam);
            return fr;
        }

        public int GetFirstFreeSlot()
        {
            int i = 0;
            foreach ( Slot cs in Slots )
            {
                if ( cs.GetCam() == null )
                {
                    return i;
                }
                i++;
            }
            return -1;
        }
        #endregion

        /** Gibt alle Kameras an eine neue Slot-Menge. Actiongroup wird mitübergeben.
         */

        public void GiveCamsToNewSet(Set_Base set)
        {
            foreach ( Slot c in Slots )
            {
                if ( c.GetCam() == null )
                    continue;
                // Cameras that do not fit in the target set are dropped from the source all the
                // same, since the source slot is cleared whether or not the connect found a free
                // slot.
                set.ConnectNextFreeSlot(c.GetCam());
                c.ClearSlot();
                    // Slot hat jetzt AutoDispose im Dispose auf false; Manuell zerstören
            }
        }

        public void DeleteCameras()
        {
            foreach ( Slot s in Slots )
                s.ClearSlot();
                    // Slot hat jetzt AutoDispose im Dispose auf false; Manuell zerstören
        }

        public void SetCameraToSlot(string slotID, string cameratype, XmlNode node) // z.B. "25,3" ; "CAMMETERMAU" ; Camnode
        {
            foreach ( Slot c in Slots )
            {
                if ( c.SlotID == slotID )
                {
                    // An occupied slot is never overwritten; the call silently does nothing.
                    if ( c.GetCam() != null )
                        return; // Wenn schon was drin, dann geht es auch nicht
                    if ( cameratype == null || cameratype == "" )
                    {
                        // With no type and no node there is nothing to build, so nothing happens.
                        if ( node == null )
                            return;
                        cameratype = node.Name;
                    }
                    Camera_Base cd =
                        (Camera_Base)
                        RemotingTypeStruct.CreateBase(RemotingTypeStruct.GetType(cameratype), null);
                        // Hier wird die Kamera erstellt!
                    if ( node != null )
                        SetControl.SetProperties(cd.FileWrite_CamSettings(null, node), true, node);
                    // The slot ID becomes the camera's text, and SetCam also updates the remote
                    // camera.
                    cd.Text = slotID;
                    c.SetCam(cd); // Dies updatet auch die remote Cam
                    return;
                }
            }
            return;
        }
        #endregion

        #region Save & Load
        public void Save(MyXML xml)
        {
            xml.AddNode(null, "Snap", CntCameras.ToString(), "CntSlots");

            // Writes the occupied slots only; n counts the slot nodes written.
            int n = 0;
            for ( int ii = 0; ii < CntSlots; ii++ )
            {
                if ( Slots[ii].GetCam() == null )
                    continue;
                n++;
                xml.AddNode(null, "Snap", Slots[ii].SlotID, "Slot-ID_Prop");
                // Snap[0] holds the count, so the slot nodes start at Snap[1].
                xml.AddNode("Snap[" + n + "]", Slots[ii].GetCam().GetType().Name,
                            Slots[ii].GetCam().FileRead_CamSettings, "");
            }
        }

        public void Load(XmlNode node)
        {
            // Reads the count from the first "Snap" node and connects that many free slots,
            // passing no camera.
            int cnt = Convert.ToInt32(node.SelectNodes("Snap")[0].InnerText);
            for ( int iii = 0; iii < cnt; iii++ )
            {
                // Throws if the set runs out of free slots before the count is reached.
                int i = ConnectNextFreeSlot(null).SlotID_ConvertToInt();
            }
        }
        #endregion


    }
}
