/*
 * Slot is a UserControl that shows one camera in a frame with a tool strip of four toggle buttons
 * (record, scheduler, detector, preview) and a context menu. SetCam moves the camera's own picture
 * box into the slot and activates the camera. RefreshToolStrip re-reads the camera's order so the
 * buttons and status label match it. Each button click flips one state of this camera and, when
 * the matching MainForm.SetAll flag is on, gives the same state to every other filled slot on
 * every page, reached through Parent.Parent.List_SetPanels. The copy menu handlers push parts of
 * this camera's order to the other cameras through AufAlleKameras.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using LordaVo.Controls;
using Imaging;
using CamDVR.Cameras;
using Startup2;
using CamDVR.Common;

namespace CamDVR.Controls
{
    public partial class Slot : UserControl
    {
        #region attributes
        private System.ComponentModel.IContainer components;
        private LordaVo.Controls.MyPictureBox pictureBox;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip cameraContextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ImageList imageList2;

        /// <summary>
        /// Both renderers are static, so every slot uses the same two instances. SetToolStrip picks
        /// between them by IsSelected.
        /// </summary>
        public static ToolStripRenderer RenderDeselected = new CamDVR.Rendering.Themes.DefaultToolStripRenderer();
        public static ToolStripRenderer RenderSelected = new CamDVR.Rendering.Variants.AltToolStripRenderer();

        /// <summary>
        /// True while the mouse is over the slot (set by DoSelect). It is separate from
        /// MarkAsSelected, which marks the active slot and changes BackColor.
        /// </summary>
        public bool IsSelected;

        /// <summary>
        /// Null means the slot is empty. The button and menu handlers dereference TheCamera without
        /// a check, so they rely on a camera being set.
        /// </summary>
        private Cameras.Camera_Base l_camera;
        public int SlotNumber;

        /// <summary>
        /// Called when the slot or its command button is clicked with the left mouse button.
        /// </summary>
        public delegate void ClickHandler(object sender, EventArgs e);
        /// <summary>
        /// Null means nobody listens. slot_MouseUp raises it only when the left button was both
        /// pressed and released over this slot.
        /// </summary>
        public ClickHandler Command_Click;

        private bool m_MarkAsSelected;
        /// <summary>
        /// The control last hosted by SetControl. It is disposed when another control replaces it.
        /// </summary>
        private Control m_Control;

        /// <summary>
        /// The button seen in slot_MouseDown, reset to None on every MouseUp. A release without a
        /// press in this slot therefore raises nothing.
        /// </summary>
        private MouseButtons MouseKeyHold = MouseButtons.None;

        private MouseButtons mouseKeyMove = MouseButtons.None;
        private Point mousePositionMove = new System.Drawing.Point(0, 0);
        #endregion

        #region constructor
        public Slot()
        {
            // Creates pictureBox, the tool strip, the context menu and the image lists that the
            // members below use.
            this.InitializeComponent();
        }
        #endregion

        #region properties
        /// <summary>
        /// Only stores the camera. SetCam is what also attaches the picture box, activates the
        /// camera and refreshes the buttons.
        /// </summary>
        public Cameras.Camera_Base TheCamera
        {
            get
            {
                return this.l_camera;
            }
            set
            {
                this.l_camera = value;
            }
        }

        /// <summary>
        /// The set that holds this slot, found through the controls that contain it.
        /// </summary>
        public new Set_Base Parent
        {
            get
            {
                // Walks up the parent chain, because the slot sits inside layout panels rather
                // than directly in the set.
                Control c = base.Parent;
                while (c != null && !(c is Set_Base))
                    c = c.Parent;
                // If no ancestor is a Set_Base, c is null and the cast gives null.
                return (Set_Base)c;
            }
        }

        /// <summary>
        /// The text on the slot's label.
        /// </summary>
        public override string Text
        {
            get { return this.toolStripLabel1.Text; }
            set { this.toolStripLabel1.Text = value; }
        }

        /// <summary>
        /// The state of the slot's camera, empty without a camera.
        /// </summary>
        public string Status
        {
            get
            {
                if (TheCamera == null)
                    return "";
                // Example: a camera named "Gate" that is active gives "Gate aktiv".
                return TheCamera.DisplayName + (TheCamera.active ? " aktiv" : " inaktiv");
            }
        }

        /// <summary>
        /// "page,slot": the page number of the set's page and the slot's index in the set.
        /// </summary>
        public string SlotID
        {
            get
            {
                // With no set the ID is "". SlotID_ConvertToInt cannot parse that.
                Set_Base set = this.Parent;
                if (set == null)
                    return "";
                // A set that has no Parent counts as page 0.
                int page = set.Parent == null ? 0 : set.Parent.PageNummer;
                // Example: page 2, fourth slot in Slots gives "2,3". A slot missing from Slots
                // gives index -1, so "2,-1".
                return page + "," + set.Slots.IndexOf(this);
            }
        }

        /// <summary>
        /// The slot marked as the active one of its set.
        /// </summary>
        public bool MarkAsSelected
        {
            get { return m_MarkAsSelected; }
            set
            {
                m_MarkAsSelected = value;
                // The colour is the only visible sign of the mark. Reading the property back
                // returns the flag, not the colour.
                this.BackColor = value ? System.Drawing.SystemColors.Highlight : System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// The slot's own picture box, shown while no camera is set. SetCam hides it when a
        /// camera's box takes its place.
        /// </summary>
        public LordaVo.Controls.MyPictureBox MyPictureBox
        {
            get
            {
                return this.pictureBox;
            }
            set
            {
                this.pictureBox = value;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Stops the camera's thread but leaves TheCamera assigned, then reloads the slot's own
        /// picture box.
        /// </summary>
        public void RemoveCamera()
        {
            if (TheCamera != null)
            {
                this.TheCamera.StopThread();
            }
            MyPictureBox.LoadImage();
        }

        /// <summary>
        /// Highlights the slot's tool strip while the mouse is over it.
        /// </summary>
        public void DoSelect(bool select)
        {
            this.IsSelected = select;
            // Applies the renderer for the new IsSelected value, so the flag must be set first.
            this.SetToolStrip(this.toolStrip);
        }

        /// <summary>
        /// SlotID as a number: page * 100 + slot.
        /// </summary>
        public int SlotID_ConvertToInt()
        {
            // Example: "2,3" gives 2 * 100 + 3 = 203. An empty SlotID splits to a single "" and
            // Convert.ToInt32 throws FormatException.
            string[] parts = SlotID.Split(',');
            return Convert.ToInt32(parts[0]) * 100 + Convert.ToInt32(parts[1]);
        }

        public Cameras.Camera_Base GetCam()
        {
            return TheCamera;
        }

        /// <summary>
        /// Shows the camera's picture box in this slot and starts the camera's worker; null empties
        /// the slot. A camera moved here from another slot takes its picture box along.
        /// </summary>
        public void SetCam(Cameras.Camera_Base cam)
        {
            // The old box is removed only while it is still parented here. If the camera was
            // already shown in another slot, its box now belongs to that slot and is left alone.
            if (TheCamera != null && TheCamera.PictureBox != null && TheCamera.PictureBox.Parent == this)
                this.Controls.Remove(TheCamera.PictureBox);
            TheCamera = cam;
            // The placeholder is visible exactly when the slot is empty.
            this.pictureBox.Visible = cam == null;
            if (cam != null)
            {
                // Adds the camera's picture box to this slot. That reparents it from whichever
                // slot held it before.
                this.InitPictureBox();
                cam.Activate();
                this.Text = cam.DisplayName;
            }
            // With null, all four buttons end up unchecked and the status label empty.
            this.RefreshToolStrip();
        }

        /// <summary>
        /// Takes the camera out of the slot; the camera itself is left running for its new slot.
        /// </summary>
        public void ClearSlot()
        {
            // Does not stop or dispose the camera, unlike RemoveCamera, which stops its thread.
            SetCam(null);
        }

        public void AddContextMenu(ToolStripMenuItem item)
        {
            // InitPictureBox gives every camera picture box this same menu instance, so items
            // added later also show on boxes already attached.
            this.cameraContextMenu.Items.Add(item);
        }

        /// <summary>
        /// Hosts a camera control in the slot in place of the one shown before.
        /// </summary>
        public void SetControl(Control c)
        {
            // The previous control is removed and disposed, so a control passed here must not be
            // reused after it is replaced.
            if (m_Control != null)
            {
                this.Controls.Remove(m_Control);
                m_Control.Dispose();
            }
            m_Control = c;
            c.Dock = DockStyle.Fill;
            this.Controls.Add(c);
            // Brings c to the front of the slot's child order, ahead of the picture boxes already
            // there.
            c.BringToFront();
        }
        #endregion

        #region cammenu
        /// <summary>
        /// Deactivates through the camera but activates through its order. RefreshToolStrip then
        /// updates the status text to the new state.
        /// </summary>
        private void p_cammenu_Itn_Click(object sender, EventArgs e)
        {
            if (TheCamera.active == true)
            {
                TheCamera.Deaktivate();
            }
            else
            {
                TheCamera.order.Activate();
            }
            this.RefreshToolStrip();
        }
        /// <summary>
        /// Checks each concrete camera type in turn and opens its own config dialog. A camera of
        /// another type opens nothing.
        /// </summary>
        private void p_cammenu_Einstellungen_Click(object sender, EventArgs e)
        {
            if (TheCamera is Analoge_Camera)
            {
                Analoge_Camera.ShowCameraConfig((TheCamera as Analoge_Camera), false);
            }
            if (TheCamera is IP_Camera)
            {
                IP_Camera.ShowCameraConfig((TheCamera as IP_Camera), false);
            }
            if (TheCamera is HotKey_Camera)
            {
                HotKey_Camera.ShowCameraConfig((TheCamera as HotKey_Camera), false);
            }            
            if (TheCamera is RemoteUI_Camera)
            {
                RemoteUI_Camera.ShowCameraConfig((TheCamera as RemoteUI_Camera), false);
            }
            if (TheCamera is CyvitoTest_Camera)
            {
                CyvitoTest_Camera.ShowCameraConfig((TheCamera as CyvitoTest_Camera), false);
            }
        }
        #endregion

        #region camera copy and backup methods
        private void slot_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only records the button; the click decision waits for MouseUp.
            MouseKeyHold = e.Button;
        }

        private void slot_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseKeyHold == MouseButtons.Left && Command_Click != null)
                Command_Click(this, e);
            // Reset on every release, so the next click needs a new press.
            MouseKeyHold = MouseButtons.None;
        }
       
        /// <summary>
        /// Copies another slot's camera settings into this slot's camera; both slots must hold a
        /// camera. The four button calls first mirror fremd's states, but the detector button is
        /// only touched when fremd's detector runs. The final RefreshToolStrip re-reads this
        /// camera's own order, so the buttons end up showing this camera's states.
        /// </summary>
        public void SlotEinstellungen_uebernehmen(Slot fremd)
        {
            this.ButtonEinrastenRecord(fremd.TheCamera.order.HistoryOn);
            this.ButtonEinrastenScheduler(fremd.TheCamera.order.IsParticipantOfLocalScheduler);
            if (fremd.TheCamera.order.Detector.Running)
            {
                this.ButtonEinrastenDetector(fremd.TheCamera.order.Detector.Running);
            }
            this.ButtonEinrastenPreview(fremd.TheCamera.order.PreviewOn);

            /**************************************************************/
            this.TheCamera.order.Cameratype = fremd.TheCamera.order.Cameratype;

            // Connection, login, hot key and remote UI fields are taken over as they are.
            this.TheCamera.order.ConfigurationFile = fremd.TheCamera.order.ConfigurationFile;
            this.TheCamera.order.ViewerResource = fremd.TheCamera.order.ViewerResource;

            this.TheCamera.order.ConnectionAnalog_Str2 = fremd.TheCamera.order.ConnectionAnalog_Str2;
            this.TheCamera.order.AutoHotKey = fremd.TheCamera.order.AutoHotKey;

            this.TheCamera.order.Connection = fremd.TheCamera.order.Connection;
            this.TheCamera.order.Connection_User = fremd.TheCamera.order.Connection_User;
            this.TheCamera.order.Connection_Pass = fremd.TheCamera.order.Connection_Pass;

            this.TheCamera.order.HotKey = fremd.TheCamera.order.HotKey;
            this.TheCamera.order.RemoteUI = fremd.TheCamera.order.RemoteUI;

            this.TheCamera.order.StatusConnection = fremd.TheCamera.order.StatusConnection;

            /**************************************************************/

            this.TheCamera.order.HistoryFramesAnzahl = fremd.TheCamera.order.HistoryFramesAnzahl;
            // Recording parameters are copied one by one. Whether recording is on is not copied.
            this.TheCamera.order.HistoryFramesPerSec = fremd.TheCamera.order.HistoryFramesPerSec;
            this.TheCamera.order.HistorySchalterCodec = fremd.TheCamera.order.HistorySchalterCodec;
            this.TheCamera.order.HistoryBitrateKBytes = fremd.TheCamera.order.HistoryBitrateKBytes;
            this.TheCamera.order.HistorySaveIntern = fremd.TheCamera.order.HistorySaveIntern;

            /**************************************************************/

            this.TheCamera.order.DetectaMethods = fremd.TheCamera.order.DetectaMethods;


            /**************************************************************/

            this.TheCamera.order.frames_mouse_aktivieren = fremd.TheCamera.order.frames_mouse_aktivieren;
            // The marker switches and the mouse area corners below are the same fields the Marker
            // and MouseArea menus copy.
            this.TheCamera.order.frames_ai_aktivieren = fremd.TheCamera.order.frames_ai_aktivieren;
            this.TheCamera.order.frames_ok_aktivieren = fremd.TheCamera.order.frames_ok_aktivieren;

            this.TheCamera.order.mouse_area_X1 = fremd.TheCamera.order.mouse_area_X1;
            this.TheCamera.order.mouse_area_X2 = fremd.TheCamera.order.mouse_area_X2;

            this.TheCamera.order.mouse_area_Y1 = fremd.TheCamera.order.mouse_area_Y1;
            this.TheCamera.order.mouse_area_Y2 = fremd.TheCamera.order.mouse_area_Y2;

            /**************************************************************/

            this.TheCamera.order.BildgroesseMaxX = (int)((decimal)(fremd.TheCamera.order.BildgroesseOriX) * fremd.TheCamera.order.BildgroesseFactoriX);
            // The Y maximum is also scaled by BildgroesseFactoriX, so 480 × 1.5 gives 720.
            this.TheCamera.order.BildgroesseMaxY = (int)((decimal)(fremd.TheCamera.order.BildgroesseOriY) * fremd.TheCamera.order.BildgroesseFactoriX);

            this.TheCamera.order.BildgroesseOriX = fremd.TheCamera.order.BildgroesseOriX;
            this.TheCamera.order.BildgroesseOriY = fremd.TheCamera.order.BildgroesseOriY;

            this.TheCamera.order.BildgroesseFactoriX = fremd.TheCamera.order.BildgroesseFactoriX;

            this.TheCamera.order.BildgroesseX = fremd.TheCamera.order.BildgroesseX;
            this.TheCamera.order.BildgroesseY = fremd.TheCamera.order.BildgroesseY;

            this.TheCamera.order.AufnahmeFramesPerSec = fremd.TheCamera.order.AufnahmeFramesPerSec;

            /**************************************************************/

            this.TheCamera.order.SchedulerOnCommand = fremd.TheCamera.order.SchedulerOnCommand;
            // Same fields as SchaltMenue copies to all cameras.
            this.TheCamera.order.SchedulerOffCommand = fremd.TheCamera.order.SchedulerOffCommand;

            this.RefreshToolStrip();
        }


        #endregion

        #region MyButtons
        internal void SetToolStrip(ToolStrip toolStrip)
        {
            // The strip passed in gets the shared renderer; only this.toolStrip is passed in the
            // shown code.
            toolStrip.Renderer = ((!this.IsSelected) ? Slot.RenderDeselected : Slot.RenderSelected);
        }
        /// <summary>
        /// Does nothing for an empty slot or a camera without a picture box. Otherwise it docks the
        /// camera's box over the whole slot, on top of the placeholder, and styles it.
        /// </summary>
        public void InitPictureBox()
        {
            if (this.TheCamera != null && this.TheCamera.PictureBox != null)
            {
                this.Controls.Add(this.TheCamera.PictureBox);
                this.TheCamera.PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TheCamera.PictureBox.BringToFront();

                this.TheCamera.PictureBox.BackColor = System.Drawing.Color.Black;
                this.TheCamera.PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                this.TheCamera.PictureBox.Padding = new System.Windows.Forms.Padding(0);

                // Gives the camera's picture box the slot's menu, so a right click on the live
                // picture opens the camera commands.
                this.TheCamera.PictureBox.ContextMenuStrip = this.cameraContextMenu;

                this.TheCamera.PictureBox.DisableBlinking(true);
                this.TheCamera.PictureBox.DoubleBuffered = false;
                this.TheCamera.PictureBox.DoRunMonitorThread = false;
                this.TheCamera.PictureBox.DoUpdateScreen = true;
            }
        }
        public void RefreshToolStrip()
        {
            // Defaults used for an empty slot, so all buttons show as off.
            bool historyOn = false;
            bool schedulerOn = false;
            bool detectorOn = false;
            bool previewOn = false;

            if (this.TheCamera != null)
            {
                historyOn = this.TheCamera.order.HistoryOn;
                schedulerOn = this.TheCamera.order.IsParticipantOfLocalScheduler;
                detectorOn = this.TheCamera.order.Detector.Running;
                previewOn = this.TheCamera.order.PreviewOn;
            }

            this.ButtonEinrastenRecord(historyOn);
            this.ButtonEinrastenScheduler(schedulerOn);
            this.ButtonEinrastenDetector(detectorOn);
            this.ButtonEinrastenPreview(previewOn);
            // Status is "" for an empty slot.
            this.toolStripLabel2.Text = this.Status;
        }
        #endregion

        #region mouse methods
        private void slot_MouseEnter(object sender, EventArgs e)
        {
            // The checks keep repeated enter or leave events from reapplying the renderer.
            if (this.IsSelected == false)
                this.DoSelect(true);
        }
        private void slot_MouseLeave(object sender, EventArgs e)
        {
            if (this.IsSelected == true)
                this.DoSelect(false);
        }
        private void slot_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void slot_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        #endregion      
        #region Mouse click methods for MyButtons
        /// <summary>
        /// Turning recording on goes through HistoryRecorderSetOnSetChoose; turning it off goes
        /// through DoHistoryOn(false, false, null).
        /// </summary>
        private void Button_Click_Record(object sender, EventArgs e)
        {
            // Triple Set-Record
            bool check = false;

            if (this.TheCamera.order.HistoryOn == false)
            {
                HistoryRecorderSet.HistoryRecorderSetOnSetChoose(this.TheCamera.order);
            }
            else
            {
                this.TheCamera.order.DoHistoryOn(false, false, null);
            }
            // Read back after the call, so the button shows the state that actually resulted even
            // if switching did not take.
            check = this.TheCamera.order.HistoryOn;
            this.ButtonEinrastenRecord(check);

            // When the SetAll flag is on, every other slot that has a camera on every page is set
            // to the same state as this one. Empty slots and this slot are skipped.
            if (CamDVR_RC.MainForm.SetAllRecord == true)
            {
                // Needs the set and its Parent to exist. A slot outside a set would throw here.
                foreach (Set_Base rtSetBase in this.Parent.Parent.List_SetPanels)
                {
                    foreach (Slot slot in rtSetBase.Slots)
                    {
                        if (slot != this && slot.TheCamera != null)
                        {
                            if (check == true)
                            {
                                HistoryRecorderSet.HistoryRecorderSetOnSetChoose(slot.TheCamera.order);
                            }
                            else
                            {
                                slot.TheCamera.order.DoHistoryOn(false, false, null);
                            }
                            slot.RefreshToolStrip();
                        }
                    }
                }
            }
        }

        private void Button_Click_Scheduler(object sender, EventArgs e)
        {
            // Triple Set-Scheduler
            bool check = false;
            // The local flag changes only when the scheduler reports success for the add or
            // remove.
            if (this.TheCamera.order.IsParticipantOfLocalScheduler == false)
            {
                if (Scheduler.SchedulerInstance.AddCameraorder(this.TheCamera.order) == true)
                {
                    this.TheCamera.order.IsParticipantOfLocalScheduler = true;
                }
            }
            else
            {
                if (Scheduler.SchedulerInstance.RemoveCameraorder(this.TheCamera.order) == true)
                {
                    this.TheCamera.order.IsParticipantOfLocalScheduler = false;
                }
            }
            // Read back, so a refused add or remove leaves the button as it was.
            check = this.TheCamera.order.IsParticipantOfLocalScheduler;
            this.ButtonEinrastenScheduler(check);
            if (CamDVR_RC.MainForm.SetAllScheduler == true)
            {
                foreach (Set_Base rtSetBase in this.Parent.Parent.List_SetPanels)
                {
                    foreach (Slot slot in rtSetBase.Slots)
                    {
                        if (slot != this && slot.TheCamera != null)
                        {
                            if (check == true)
                            {
                                {
                                    // Here the flag follows check whatever AddCameraorder or
                                    // RemoveCameraorder returns.
                                    Scheduler.SchedulerInstance.AddCameraorder(slot.TheCamera.order);
                                    slot.TheCamera.order.IsParticipantOfLocalScheduler = true;
                                }
                            }
                            else
                            {
                                {
                                    Scheduler.SchedulerInstance.RemoveCameraorder(slot.TheCamera.order);
                                    slot.TheCamera.order.IsParticipantOfLocalScheduler = false;
                                }
                            }
                            slot.RefreshToolStrip();
                        }
                    }
                }
            }
        }

        private void Button_Click_Detector(object sender, EventArgs e)
        {
            // Triple Set-Detector
            bool check = false;

            // Start or Stop(false) depending on whether the detector runs now. The button then
            // shows Running as read after the call.
            if (this.TheCamera.order.Detector.Running == false)
            {
                this.TheCamera.order.Detector.Start();
            }
            else
            {
                this.TheCamera.order.Detector.Stop(false);
            }
            check = this.TheCamera.order.Detector.Running;
            this.ButtonEinrastenDetector(check);
            if (CamDVR_RC.MainForm.SetAllDetect == true)
            {
                foreach (Set_Base rtSetBase in this.Parent.Parent.List_SetPanels)
                {
                    foreach (Slot slot in rtSetBase.Slots)
                    {
                        if (slot != this && slot.TheCamera != null)
                        {
                            if (check == true)
                            {
                                // The other cameras follow this detector's resulting state, not a
                                // toggle of their own.
                                slot.TheCamera.order.Detector.Start();
                            }
                            else
                            {
                                slot.TheCamera.order.Detector.Stop(false);
                            }
                            slot.RefreshToolStrip();
                        }
                    }
                }
            }
        }

        private void Button_Click_Preview(object sender, EventArgs e)
        {
            // Triple Set-Preview
            bool check = false;
            // A window handle turns the preview on and IntPtr.Zero turns it off. PreviewOn is read
            // back afterwards for the button.
            if (this.TheCamera.order.PreviewOn == false)
            {
                VideoFrameworkCamera.ViewPreview(this.TheCamera.order, this.Parent.FindForm().Handle);
            }
            else
            {
                VideoFrameworkCamera.ViewPreview(this.TheCamera.order, IntPtr.Zero);
            }
            check = this.TheCamera.order.PreviewOn;
            this.ButtonEinrastenPreview(check);
            if (CamDVR_RC.MainForm.SetAllTV == true)
            {
                foreach (Set_Base rtSetBase in this.Parent.Parent.List_SetPanels)
                {
                    foreach (Slot slot in rtSetBase.Slots)
                    {
                        if (slot != this && slot.TheCamera != null)
                        {
                            if (check == true)
                            {
                                // Each slot passes the handle of the form that holds its own set.
                                VideoFrameworkCamera.ViewPreview(slot.TheCamera.order, slot.Parent.FindForm().Handle);
                            }
                            else
                            {
                                VideoFrameworkCamera.ViewPreview(slot.TheCamera.order, IntPtr.Zero);
                            }
                            slot.RefreshToolStrip();
                        }
                    }
                }
            }

        }
        #endregion

        #region button einrasten methods
        /// <summary>
        /// Finds the button by Name and sets Checked. If no item has that name, nothing changes.
        /// The other three methods work the same way for their own button name.
        /// </summary>
        public void ButtonEinrastenRecord(bool check)
        {
            foreach (ToolStripItem t in this.toolStrip.Items)
            {
                if (t.Name == "toolbutton_Record")
                {
                    if (t is ToolStripButton)
                    {
                        ((ToolStripButton)t).Checked = check;
                    }
                }
            }
        }

        public void ButtonEinrastenScheduler(bool check)
        {
            foreach (ToolStripItem t in this.toolStrip.Items)
            {
                if (t.Name == "toolbutton_Scheduler")
                {
                    if (t is ToolStripButton)
                    {
                        ((ToolStripButton)t).Checked = check;
                    }
                }
            }
        }

        public void ButtonEinrastenDetector(bool check)
        {
            foreach (ToolStripItem t in this.toolStrip.Items)
            {
                if (t.Name == "toolbutton_Detector")
                {
                    if (t is ToolStripButton)
                    {
                        ((ToolStripButton)t).Checked = check;
                    }
                }
            }
        }

        public void ButtonEinrastenPreview(bool check)
        {
            foreach (ToolStripItem t in this.toolStrip.Items)
            {
                if (t.Name == "toolbutton_Preview")
                {
                    if (t is ToolStripButton)
                    {
                        ((ToolStripButton)t).Checked = check;
                    }
                }
            }
        }
        #endregion     
        #region button kopieren methods
        /// <summary>
        /// Does the copy for every other slot with a camera, on all pages, and shows its new state.
        /// </summary>
        private void AufAlleKameras(Action<CameraOrder> copy)
        {
            // Walks every set of every page in the tab control and applies copy to each other
            // slot's camera order. It refreshes each of those slots' buttons, skipping empty slots
            // and this slot.
            foreach (Set_Base rtSetBase in this.Parent.Parent.List_SetPanels)
            {
                foreach (Slot slot in rtSetBase.Slots)
                {
                    if (slot != this && slot.TheCamera != null)
                    {
                        copy(slot.TheCamera.order);
                        slot.RefreshToolStrip();
                    }
                }
            }
        }

        // Record-Button
        private void RecordMenue_Click_Click(object sender, EventArgs e)
        {
            // The state is read once from this camera. Every other camera is then switched on or
            // off to match it, rather than toggled.
            bool check = this.TheCamera.order.HistoryOn;
            AufAlleKameras(o => { if (check) HistoryRecorderSet.HistoryRecorderSetOnSetChoose(o); else o.DoHistoryOn(false, false, null); });
        }

        // Scheduler-Button
        private void ScheduleMenue_Click_Click(object sender, EventArgs e)
        {
            bool check = this.TheCamera.order.IsParticipantOfLocalScheduler;
            // Unlike the button handler, the flag is set to check without looking at what the
            // scheduler returns.
            AufAlleKameras(o =>
            {
                if (check)
                    Scheduler.SchedulerInstance.AddCameraorder(o);
                else
                    Scheduler.SchedulerInstance.RemoveCameraorder(o);
                o.IsParticipantOfLocalScheduler = check;
            });
        }

        // Detector-liste
        private void DetectorMenue_Click_Click(object sender, EventArgs e)
        {
            CameraOrder von = this.TheCamera.order;
            AufAlleKameras(o =>
            {
                // The method list is copied before the detector is started, so a started detector
                // runs with the copied methods.
                o.DetectaMethods = von.DetectaMethods;
                if (von.Detector.Running)
                    o.Detector.Start();
                else
                    o.Detector.Stop(false);
            });
        }

        // Preview-Button
        private void LiveMenue_Click_Click(object sender, EventArgs e)
        {
            bool check = this.TheCamera.order.PreviewOn;
            // All previews are attached to the form holding this slot, unlike the button handler,
            // which uses each slot's own form.
            AufAlleKameras(o => VideoFrameworkCamera.ViewPreview(o, check ? this.FindForm().Handle : IntPtr.Zero));
        }
        // schalt-liste
        private void SchaltMenue_Click_Click(object sender, EventArgs e)
        {
            CameraOrder von = this.TheCamera.order;
            // Copies only the switch commands. Scheduler membership is left as it is.
            AufAlleKameras(o => { o.SchedulerOnCommand = von.SchedulerOnCommand; o.SchedulerOffCommand = von.SchedulerOffCommand; });
        }
        // mousebereich-eintrag
        private void MouseAreaMenue_Click_Click(object sender, EventArgs e)
        {
            CameraOrder von = this.TheCamera.order;
            AufAlleKameras(o =>
            {
                o.mouse_area_X1 = von.mouse_area_X1;
                o.mouse_area_X2 = von.mouse_area_X2;
                o.mouse_area_Y1 = von.mouse_area_Y1;
                o.mouse_area_Y2 = von.mouse_area_Y2;
            });
        }
        // marker-eintrag
        private void MarkerMenue_Click_Click(object sender, EventArgs e)
        {
            CameraOrder von = this.TheCamera.order;
            AufAlleKameras(o =>
            {
                o.frames_mouse_aktivieren = von.frames_mouse_aktivieren;
                o.frames_ai_aktivieren = von.frames_ai_aktivieren;
                o.frames_ok_aktivieren = von.frames_ok_aktivieren;
            });
        }
        #endregion

        #region dispose

        /// <summary>
        /// Disposes the designer components, then lets the base release the control and its
        /// children.
        /// </summary>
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
