/*
 * Main window of the remoting client. It builds the SetPanel, listens to tab changes and page
 * removals, creates seven fullscreen windows with matching menu entries, and sets up a watchdog
 * timer that checks the server and reconnects. Connecting runs on a background thread. After
 * connecting, a second thread reads the server's camera list and hands it back to the UI thread
 * with BeginInvoke, and the cameras go into free slots. Menu items put a camera control into the
 * active slot and send a command for it. SaveAllSetsAndCams and LoadAllSetsAndCams write and read
 * the whole layout as XML with settings, cameras, cam positions and changelog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using CamDVR.Cameras;
using CamDVR.Globals;
using CamDVR.Controls;
using CamDVR.Controls.Slot_Sets;
using CamDVR_RC.Properties;
using LordaVo.Controls;
using LordaVo.Info;
using LordaVo.IO;
using LordaVo.Network;
using LordaVo.Network.VideoNetwork;
using LordaVo.Tools;
using Timer = System.Timers.Timer;
using PropertyEntry = LordaVo.Controls.Base.PropertyEntry;

namespace CamDVR_RC
{
    public partial class MainForm : Form
    {
        #region controls

        private IContainer components;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;
        private ToolStripMenuItem menuItem8;
        private ToolStripMenuItem menuItem9;
        private ToolStripMenuItem menuItem10;
        private ToolStripMenuItem menuItem11;
        private ToolStripMenuItem menuItem12;
        private ToolStripMenuItem menuItem13;
        private ToolStripMenuItem menuItem14;
        private ToolStripMenuItem menuItem15;
        public SetTabControl SetTabControl;
        private ToolStripMenuItem slotMenuItem1;
        private ToolStripMenuItem slotMenuItem2;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel_Camera;
        private ToolStripStatusLabel statusLabel_Status;
        private ToolStripMenuItem slotMenuItem3;
        private ToolStripMenuItem slotMenuItem4;
        private ToolStripMenuItem slotMenuItem5;
        private ToolStripMenuItem slotMenuItem6;
        private ToolStripMenuItem slotMenuItem7;
        private ToolStripMenuItem slotMenuItem8;
        private ToolStripMenuItem slotMenuItem9;
        private ImageList imageList1;
        private ImageList imageList2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem16;
        private ToolStripMenuItem menuItem17;
        private ToolStripMenuItem menuItem18;
        private ToolStripMenuItem menuItem19;
        private ToolStripMenuItem menuItem20;

        #endregion


        #region private variables

        /// <summary>
        /// Filled as an out value by FileWrite_Settings_All while loading; it starts at 0.
        /// </summary>
        private int SchonGeaendert;
        /// <summary>
        /// Index in this list equals the window's UserData and its position in the Fenster menu.
        /// </summary>
        private List<Fullscreen> Fullscreens;
        private SetPanel setPanel;
        private Startup2.Program program;
        /// <summary>
        /// Its Elapsed ticks run on this window's thread because SynchronizingObject is set; it
        /// stays off until StartWatchdog enables it.
        /// </summary>
        private Timer WatchdogTimer;
        /// <summary>
        /// Shared through Globals.TheClient.
        /// </summary>
        public VN_Client_Remoting RemoteClient;
        private TTime readAll;
        /// <summary>
        /// When true, MainForm_Load starts a connect after loading.
        /// </summary>
        public bool connect_startup;
        private TTime letztes_AB;
        /// <summary>
        /// Connected state at the end of the last watchdog tick, used to dispose the client once
        /// after a drop.
        /// </summary>
        private bool OldConnectState;
        /// <summary>
        /// Running connect thread; it is checked and replaced only under the lock in
        /// ConnectToRemote_Thread.
        /// </summary>
        private Thread connectThread;

        /// <summary>
        /// When set, the record, scheduler, detector and preview buttons of a slot switch all
        /// other cameras along.
        /// </summary>
        public static bool SetAllRecord;
        public static bool SetAllScheduler;
        public static bool SetAllDetect;
        public static bool SetAllTV;

        /// <summary>
        /// Its settings are saved with the layout, and it is reset whenever a page is removed.
        /// </summary>
        public Common.Changelog ChangelogDisplay = new Common.Changelog();

        #endregion

        /// <summary>
        /// The saved cam positions, kept in the setting Remoting_CamPositions.
        /// </summary>
        public string RemotingPositions
        {
            get { return Properties.Settings.Default.Remoting_CamPositions; }
            set { Properties.Settings.Default.Remoting_CamPositions = value; }
        }


        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            // Designer components are disposed first, then the timer and startup program, only on
            // the managed path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                WatchdogTimer.Dispose();
                program.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        //**************************************************************
        #region My constructor

        public MainForm (string[] args)
        {
            // Load properties, as simple as that!
            program =
                new Startup2.Program(this,
                                     Startup2.Program.
                                         PropertyOptions_EnableDisable.Disable);

            // The client and the form are put into the globals before InitializeComponent and the
            // SetPanel, so code that reads them, such as SetTabControl's MainForm, already finds
            // them.
            RemoteClient = new VN_Client_Remoting();
            Globals.Globals.TheForm = this;
            Globals.Globals.TheClient = RemoteClient;

            // Here the InitializeComponent method
            // that was generated by the Visual
            // Studio designer is called.
            InitializeComponent();

            // The first command-line argument replaces the URL that ConnectToRemote uses.
            if (args.Length > 0)
                Settings.Default.Client_RemotingURL = args[0];

            // The Main Panel with the slots
            // The SetPanel is a user control we have created.
			setPanel = new SetPanel(this.RemoteClient);
            // The panel goes on top of the z-order, and SetTabControl becomes a shortcut to the
            // panel's tab control.
            this.Controls.Add(setPanel);
            setPanel.BringToFront();
            SetTabControl = setPanel.SetTabControl;
            SetTabControl.SelectedIndexChanged += new EventHandler(SetTabControl_SelectedIndexChanged);
            // The hook disposes the cameras of each removed page.
            SetTabControl.PageRemoved += new Action<SetPage, int>(SetPage_Removed);

            Fullscreens = new List<Fullscreen>();
            // Exactly seven fullscreen windows are created.
            for (int i = 0; i < 7; i++)
            {
                Fullscreen f = new Fullscreen
                                   {
                                       KeepOnLeaveClosed = true,
                                       TransparentIcon = false,
                                       TransparentTitle = false
                                   };

                // Title should not be visible
                f.TitleBarVisible = Fullscreen.TitlebarVisible.No;

                f.Text = "Fullscreen " + (i + 1);
                // The index lets o_VollBild_DoDeactivate find the window again in Fullscreens.
                f.UserData = i;

                // On deactivation the window is placed and shown again through SecondDisplay.
                f.DoDeactivate += new EventHandler(o_VollBild_DoDeactivate);

                Fullscreens.Add(f);
                // The menu entry carries its window in Tag, which menuItem_Fenster_Click reads
                // back.
                menuItem_Fenster.DropDownItems.Add(f.Text, null, menuItem_Fenster_Click).Tag = f;
            }

            SchonGeaendert = 0;
            // The timer is created but not started; the interval comes from a setting in
            // milliseconds.
            WatchdogTimer = new Timer();
            // The ticks run on the window's thread, as they change its controls.
            WatchdogTimer.SynchronizingObject = this;
            WatchdogTimer.Interval = Settings.Default.Remoting_WatchdogMilliSec;
            WatchdogTimer.Elapsed += new ElapsedEventHandler(WatchdogTimer_Elapsed);

            RemoteClient.ZeilenBereichID = "A";
            letztes_AB = TTime.Now;

            // The application start path is pushed into the settings as the AppBase property.
            PropertyChange appBase = new PropertyChange(null, "AppBase");
            appBase.Value = Application.StartupPath;
            Properties.Settings.Default.ApplicationUpdate(appBase);
        }

        #endregion


        //**************************************************************
        #region WatchdogTimer

        private void WatchdogTimer_Elapsed (object sender, ElapsedEventArgs e)
        {
            // "D" marks a tick in progress; it stays when disconnected and is replaced with the
            // alive mark or "?" when connected.
            statusStrip_label_remoting_state_text.Text = "D";
            // A client flagged for reconnect is disposed before the connected test.
            if (RemoteClient.DisposeToReconnect)
                RemoteClient.Dispose();
            // Disconnected: the connect controls are enabled. With auto reconnect a background
            // connect is started; without it the client is disposed only on the tick that first
            // sees the drop.
            if (!RemoteClient.Connected)
            {
                labelEx_Remoting_Connect.Enabled = true;
                menuItem_Datei_Remoting_Connect.Enabled = true;
                if (Settings.Default.Remoting_AutoReconnect)
                {
                    ConnectToRemote_Thread(sender);
                }
                else
                {
                    // For example, connected at one tick, down at the next: OldConnectState is
                    // true, so Dispose runs. On the tick after that it is false and nothing
                    // happens.
                    if (OldConnectState)
                        RemoteClient.Dispose();
                }
            }
            else
            {
                // Connected: the connect controls are disabled, and the answer of InvokeAlive
                // decides the mark; a false answer or an exception shows "?".
                labelEx_Remoting_Connect.Enabled = false;
                menuItem_Datei_Remoting_Connect.Enabled = false;
                Exception e2 = null;
                try
                {
                    if (PropertyParser.IsTrue(RemoteClient.InvokeAlive(), out e2))
                        statusStrip_label_remoting_state_text.Text = "\u00B3";
                    else statusStrip_label_remoting_state_text.Text = "?";
                }
                catch (Exception)
                {
                    statusStrip_label_remoting_state_text.Text = "?";
                }
                // With this setting a connect is started even while connected;
                // ConnectToRemote_Thread skips it while an earlier connect thread still runs.
                if (PropertyParser.IsTrue(Settings.Default.RemotingGlobals_AutomaticReconnect))
                {
                    ConnectToRemote_Thread(sender);
                }
            }
            // Remembered for the next tick's drop test.
            OldConnectState = RemoteClient.Connected;
        }

        #endregion

        //**************************************************************

        #region On Load, On Closing etc

        private void StartWatchdog()
        {
            // Wird der Watchdog nicht gestartet, so soll gar nichts passieren
            if (!Properties.Settings.Default.Client_EnableWatchdogTimer)
                return;

            // Der Watchdog wird so eingerichtet, dass er markante Events aus der Applikation dazu
            // benutzt, eine Verbindung herzustellen. Falls dies aber fehlschlägt, wird zusätzlich
            // die Verbindung über einen Timer ein zweites Mal versucht herzustellen.

            // Timer starten
            WatchdogTimer.Enabled = true;

            // --- Checken, ob das Remoting lebt ---
            // The first check runs immediately instead of waiting one full interval.
            WatchdogTimer_Elapsed(this, null);
        }

        #endregion

        #region On Load, OnClosing etc

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The initial set's slots get their click handlers before anything else.
            SelectSet(setPanel.ActiveTabSet);
            StartWatchdog();

            // A slot that is already active is marked and shown in the status bar.
            if (setPanel.ActiveSlot() != null)
                ProcessOldNewSlot(setPanel.ActiveSlot(), null);

            // The label reads "REBOOT" when the client reports a changed boot file, otherwise
            // "Break".
            labelEx_Remoting_Airbreak_CtrlBrk.Text = RemoteClient.BootFileHasChanged
                                                         ? "REBOOT"
                                                         : "Break";
            labelEx_Remoting_Airbreak_CtrlBrk.TabStop = false;
            labelEx_Remoting_Airbreak_CtrlBrk.AutoCheck = false;

            // Fires the Load menu item as if clicked, so its handlers run before the optional
            // connect.
            menuItem_Datei_Load.PerformClick();
            if (connect_startup)
                menuItem_Datei_Connect_Click(null, null);
        }

        /// <summary>
        /// On closing, all cameras are released, then the fullscreen windows lose their picture
        /// boxes and are hidden, since the entry's value is false.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // --- Loslassen der Cams ---
            menuItem_Datei_Remoting_DeleteCams_Click(this, new EventArgs());

            // --- PicBox-Bild von der Externen Bildschirmanzeige abkoppeln ---
            DetachFullscreens(setPanel, new LordaVo.Controls.Base.PropertyEntry("", false));
        }

        #endregion

        //**************************************************************
        #region Remoting-Slots & Remoting-Hilfsfunktionen

        /// <summary>
        /// Connects to Client_RemotingURL on a thread of its own; a connect that is running
        /// already is not started twice.
        /// </summary>
        public void ConnectToRemote_Thread(object sender)
        {
            // The lock makes the alive test and the start one step, so two callers, such as a
            // watchdog tick and the menu, cannot both start a thread.
            lock (this)
            {
                if (connectThread != null && connectThread.IsAlive)
                    return;
                connectThread = new Thread(new ThreadStart(ConnectToRemote));
                // A background thread does not keep the process alive on exit.
                connectThread.IsBackground = true;
                connectThread.Start();
            }
        }

        /// <summary>
        /// After the server answered, the picture client is started on the same host and port and
        /// the server's cameras are read.
        /// </summary>
        private void ConnectToRemote()
        {
            string url = Settings.Default.Client_RemotingURL;
            try
            {
                // A refused connect ends quietly; the watchdog tries again on a later tick.
                if (!RemoteClient.Connect(url))
                    return;
                Uri uri = new Uri(url);
                MyRemotingClient.Stop();
                MyRemotingClient.ServerIP = IP_Tools.IPFromString(IP_Tools.GetIPFromDNS(uri.Host));
                MyRemotingClient.Port = uri.Port;
                MyRemotingClient.StartClient();
                // The camera list is read on yet another thread.
                GetRemoteCams();
            }
            catch (Exception ee)
            {
                // Any failure, including a malformed URL, is logged with the URL, and the thread
                // ends.
                CamDVR.Common.ErrorLog.log("Connect " + url + ": " + ee.Message, CamDVR.Common.ErrorLog.Level.Fail);
            }
        }

        /// <summary>
        /// Sends nothing when not connected; the answer is discarded and exceptions are swallowed.
        /// </summary>
        public void RemotingInvoke1(string command)
        {
            if (!RemoteClient.Connected)
                return;
            try
            {
                VN_Array answer;
                RemoteClient.Invoke(command, out answer);
            }
            catch (Exception)
            {
                // The client is marked for reconnect; the watchdog takes it from there.
            }
        }

        public void GetRemoteCams()
        {
            // The remote call runs on its own thread so a slow or dead server does not block the
            // UI; the cameras of the answer are put into slots on the UI thread.
            Thread t = new Thread(new ThreadStart(ReadRemoteCamsSlot));
            // Background, so a hanging call does not keep the process alive.
            t.IsBackground = true;
            t.Start();
        }

        void ReadRemoteCamsSlot()
        {
            VN_Array answer;
            // Without a connection nothing is read and the slots stay as they are.
            if (RemoteClient.Connected)
            {
                RemoteClient.Invoke("getcammeter", out answer);
                // One line per camera: "nr;cameratype;name".
                List<string[]> cams = new List<string[]>();
                // The global camera table is emptied and refilled from this thread, keyed by
                // camera number with the name as value.
                Globals.Globals.RemoteCams.Clear();
                foreach (string line in answer)
                {
                    // For a line "4;TypeName;Hall" the table gets 4 mapped to "Hall", and the
                    // parts are kept for ShowRemoteCams.
                    string[] parts = line.Split(';');
                    Globals.Globals.RemoteCams.Add(Convert.ToInt32(parts[0]), parts[2]);
                    cams.Add(parts);
                }
                // BeginInvoke posts the slot work to the UI thread without waiting; this thread
                // does not touch the list afterwards.
                BeginInvoke(new MethodInvoker(delegate { ShowRemoteCams(cams); }));
            }
        }

        /// <summary>
        /// Puts each server camera that no slot shows yet into the next free slot of the active
        /// set.
        /// </summary>
        private void ShowRemoteCams(List<string[]> cams)
        {
            foreach (string[] parts in cams)
            {
                int nr = Convert.ToInt32(parts[0]);
                bool shown = false;
                // A camera with the same number in any slot of any page counts as shown, so
                // reading the list again adds no duplicates.
                foreach (Slot slot in GetAllSlots())
                    if (slot.GetCam() != null && slot.GetCam().CameraNr == nr)
                        shown = true;
                if (shown)
                    continue;
                // The camera is created from the type name in the answer and gets the server's
                // number and name.
                Camera_Base cam = (Camera_Base)RemotingTypeStruct.CreateBase(RemotingTypeStruct.GetType(parts[1]), null);
                cam.CameraNr = nr;
                cam.Name = parts[2];
                // When the active set is full, the new camera is disposed and the remaining
                // cameras are skipped.
                if (setPanel.ActiveSet.ConnectNextFreeSlot(cam) == null)
                {
                    cam.Dispose();
                    break;
                }
            }
        }

        private void menuItem_Datei_Connect_Click(object sender, EventArgs e)
        {
            ConnectToRemote_Thread(sender);
        }

        /// <summary>
        /// Releases the cameras of all sets.
        /// </summary>
        private void menuItem_Datei_Remoting_DeleteCams_Click(object sender, EventArgs e)
        {
            // Frameset returns a new list, so disposing the cameras does not disturb the loop; the
            // slots are cleared after their cameras are disposed.
            foreach (Set_Base set in setPanel.List_Slots_in_Sets)
            {
                foreach (Camera_Base cb in set.Frameset)
                    cb.Dispose();
                set.DeleteCameras();
            }
        }

        public void SelectSet(Set_Base set)
        {
            // A null set leaves all handlers as they are.
            if (set == null)
                return;

            // Only the passed set's slots lose their handlers; other sets keep theirs.
            foreach (Slot slot in set.Slots)
            {
                slot.Command_Click = null;
            }

            // Slot i gets handler i+1, which marks slot i of the active tab's set.
            set.Slots[0].Command_Click = new Slot.ClickHandler(ControlChanger1_MenuClick);
            set.Slots[1].Command_Click = new Slot.ClickHandler(ControlChanger2_MenuClick);
            set.Slots[2].Command_Click = new Slot.ClickHandler(ControlChanger3_MenuClick);
            set.Slots[3].Command_Click = new Slot.ClickHandler(ControlChanger4_MenuClick);
            set.Slots[4].Command_Click = new Slot.ClickHandler(ControlChanger5_MenuClick);
            set.Slots[5].Command_Click = new Slot.ClickHandler(ControlChanger6_MenuClick);
        }

        private void SetTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every tab change, including the one AddPage causes.
            SelectSet(setPanel.ActiveTabSet);
        }

        /// <summary>
        /// Makes newSlot the active slot in place of oldSlot.
        /// </summary>
        private void ProcessOldNewSlot(Slot newSlot, Slot oldSlot)
        {
            // The old slot is unmarked first, so when old and new are the same slot it ends up
            // marked.
            if (oldSlot != null)
                oldSlot.MarkAsSelected = false;
            newSlot.MarkAsSelected = true;
            UpdateStatusBar();
        }

        private void ControlChanger1_MenuClick(object sender, EventArgs e)
        {
            // The set is read when the click happens, from the active tab.
            ProcessOldNewSlot(setPanel.ActiveTabSet.Slots[0], setPanel.ActiveSlot());
        }

        private void ControlChanger2_MenuClick(object sender, EventArgs e)
        {
            ProcessOldNewSlot(setPanel.ActiveTabSet.Slots[1], setPanel.ActiveSlot());
        }

        private void ControlChanger3_MenuClick(object sender, EventArgs e)
        {
            ProcessOldNewSlot(setPanel.ActiveTabSet.Slots[2], setPanel.ActiveSlot());
        }

        private void ControlChanger4_MenuClick(object sender, EventArgs e)
        {
            ProcessOldNewSlot(setPanel.ActiveTabSet.Slots[3], setPanel.ActiveSlot());
        }

        private void ControlChanger5_MenuClick(object sender, EventArgs e)
        {
            ProcessOldNewSlot(setPanel.ActiveTabSet.Slots[4], setPanel.ActiveSlot());
        }

        private void ControlChanger6_MenuClick(object sender, EventArgs e)
        {
            ProcessOldNewSlot(setPanel.ActiveTabSet.Slots[5], setPanel.ActiveSlot());
        }

        #endregion

        //**************************************************************
        #region Repaint/Reszie/Update

        private void o_VollBild_DoDeactivate(object sender, EventArgs e)
        {
            Fullscreen fs = sender as Fullscreen;
            // Other senders, or a window without an int index, are ignored.
            if (fs == null || !(fs.UserData is int))
                return;

            SecondDisplay(Fullscreens[(int)fs.UserData], fs.UserData);
        }

        /// <summary>
        /// Shows the fullscreen window full size, on the secondary screen where there is one;
        /// data is the window's index.
        /// </summary>
        private void SecondDisplay(Fullscreen fs, object data)
        {
            // Falls back to the primary screen when there is no secondary one.
            Screen screen = MyScreen.GetSecondaryScreen() ?? Screen.PrimaryScreen;
            fs.Bounds = screen.Bounds;
            Fullscreen_Show(fs, EventArgs.Empty);
        }

        /// <summary>
        /// Takes the picture boxes off the fullscreen windows; with the entry's value false the
        /// windows are hidden too.
        /// </summary>
        private void DetachFullscreens(SetPanel panel, PropertyEntry entry)
        {
            foreach (Fullscreen f in Fullscreens)
            {
                // The picture boxes are taken out of the windows; clearing a collection does not
                // dispose them.
                f.Controls.Clear();
                // The entry's value must be a bool.
                if (!(bool)entry.Value)
                    f.Hide();
            }
        }

        /// <summary>
        /// Fenster menu: sends the active slot to the fullscreen window of the entry. The camera's
        /// picture box moves into the window, the picture it showed before goes back to its slot.
        /// </summary>
        private void menuItem_Fenster_Click(object sender, EventArgs e)
        {
            Fullscreen fs = (Fullscreen)((ToolStripItem)sender).Tag;
            Slot slot = setPanel.ActiveSlot();
            // Nothing moves when there is no camera or its picture already sits in this window.
            if (slot != null && slot.GetCam() != null && slot.GetCam().PictureBox.Parent != fs)
            {
                // Any slot whose picture is in this window gets it back through InitPictureBox.
                foreach (Slot s in GetAllSlots())
                    if (s.GetCam() != null && s.GetCam().PictureBox.Parent == fs)
                        s.InitPictureBox();
                // Adding the picture box to the window takes it out of its slot, since a control
                // has one parent.
                fs.Controls.Add(slot.GetCam().PictureBox);
            }
            // The window is shown whether or not a picture moved.
            ShowFullscreen(fs, null);
        }

        #endregion

        //**************************************************************
        #region File Functions

        private void menuItem_Amob_Click(object sender, EventArgs e)
        {
            // Each camera item follows one pattern: a new control for the active slot, then a
            // command with the slot's text, which RemotingInvoke1 drops when not connected.
            setPanel.ActiveSlot().SetControl(new Cam_Amob(RemoteClient));
            RemotingInvoke1("coas " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_AMC_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_AMC(RemoteClient));
            RemotingInvoke1("csmau " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_Imageconsole_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_Imageconsole(RemoteClient));
            RemotingInvoke1("cici " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_Huelle_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_Huelle(RemoteClient));
            RemotingInvoke1("cphc " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_Canon_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_Canon(RemoteClient));
            RemotingInvoke1("ccac " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_Intellizoom_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_Intellizoom(RemoteClient));
            RemotingInvoke1("cit " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_SonyJ_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_SonyJ(RemoteClient));
            RemotingInvoke1("cssjc " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_Ultimatte_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_Ultimatte(RemoteClient));
            RemotingInvoke1("cu " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_IntellizoomDII_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_IntellizoomDII(RemoteClient));
            RemotingInvoke1("cid " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_Amb_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_Amb(RemoteClient));
            RemotingInvoke1("cabc " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_DisplaySetup_Click(object sender, EventArgs e)
        {
            // This control sends no command.
            setPanel.ActiveSlot().SetControl(new Cam_DisplaySetup(RemoteClient));
        }

        private void menuItem_Powerrouter_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_Powerrouter(RemoteClient));
            RemotingInvoke1("cop " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_RPower_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_RPower(RemoteClient));
            RemotingInvoke1("cpc2 " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_Spot_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().SetControl(new Cam_Spot(RemoteClient));
            RemotingInvoke1("cs1 " + setPanel.ActiveSlot().Text);
        }

        private void menuItem_ClearSlotText_Click(object sender, EventArgs e)
        {
            setPanel.ActiveSlot().Text = "";
        }
        #endregion

        #region Get & Set All Slots of All TabPages

        /// <summary>
        /// The slots of all pages.
        /// </summary>
        public List<Slot> GetAllSlots()
        {
            // Slots of all pages in page order.
            return setPanel.SetTabControl.GetSlots();
        }

        #endregion

        #region Save & Load

        public void SaveAllSetsAndCams(string filename)
        {
            // Save the panel to a XML-File
            Cursor = Cursors.WaitCursor;
            {
                // The same type and version as SetTabControl.Save, so both loaders accept the
                // file.
                MyXML xml = new MyXML("Remoting_Client_SlotSets", "3.0");
                // The "MainForm" node collects four blocks of settings: cameras, panel, changelog
                // and application settings.
                xml.AddNode(null, "MainForm", null, "Settings");
                xml.AddNode("MainForm", "-", Camera_Base.FileRead_Settings, "Settings");
                xml.AddNode("MainForm", "-", setPanel.FileRead_Settings, "Settings");
                xml.AddNode("MainForm", "-", ChangelogDisplay.Settings, "Settings");
                xml.AddNode("MainForm", "-", Settings.Default.FileRead_Settings_All, "Settings");
                setPanel.FileWrite_Cameras(xml, null, "Camera");
                string s = "";
                // The "*" node is always written, but empty unless cam positions are to be saved.
                if (Properties.Settings.Default.Remoting_SaveCamPositions)
                    s = Properties.Settings.Default.Remoting_CamPositions;
                xml.AddNode(null, "*", s, "");
                s = "";
                if (Properties.Settings.Default.Remoting_SaveChangelog)
                    s = Properties.Settings.Default.Remoting_Changelog;
                xml.AddNode(null, "/*", s, "");

                try
                {
                    // A name under three characters, such as the "" from the load menu, becomes
                    // "SlotSets.xml" in the current directory.
                    if (filename.Length < 3)
                        filename = "SlotSets.xml";
                    xml.Save(filename);
                }
                catch (Exception ee)
                {
                    // A save error is shown, not thrown; the cursor is reset afterwards.
                    LordaVo.Controls.msg_e.Show(ee, "Error", "Fehler beim speichern des Cam-Repräsentationen");
                }
            }
            Cursor = Cursors.Default;
        }

        public bool LoadAllSetsAndCams(string filename)
        {
            // The finally block resets the cursor on every path.
            Cursor = Cursors.WaitCursor;
            try
            {
                MyXML xml = new MyXML();
                if (filename.Length < 3)
                    filename = "SlotSets.xml";
                xml.Load(filename);
                // The same type and version checks as SetTabControl.Load; failures go to the
                // dialog below.
                if (xml.DocType != "Remoting_Client_SlotSets")
                    throw new Exception("Falsches XML_Format.");
                if (Convert.ToDouble(xml.DocVersion) < 2.9 - 1e-12)
                    throw new Exception("Altes Datenformat.");

                // Each node under "MainForm" is offered to all four settings owners; the
                // application settings also fill SchonGeaendert.
                foreach (XmlNode node in xml.GiveNodeAndElements("MainForm"))
                {
                    SetControl.SetProperties(Camera_Base.FileWrite_Settings("",
                                                                            xml.GiveNode("Camera/" + node.Name +
                                                                                         "[Class=Camera.Camera]")), true,
                                             node, "Settings");
                    SetControl.SetProperties(setPanel.FileWrite_Settings("", xml.GiveNode("SlotSet/" + node.Name)), true,
                                             node, "Settings");
                    SetControl.SetProperties(Settings.Default.FileWrite_Settings_All(out SchonGeaendert,
                                                                                     xml.GiveNode("Settings/" +
                                                                                                  node.Name)), true,
                                             node, "Settings");
                    SetControl.SetProperties(ChangelogDisplay.FileWrite_Settings("", xml.GiveNode("Settings/" + node.Name)), true,
                                             node, "Settings");
                }

                // Neue Version des XML-Formates WICHTIG!!!
                // Früher waren die Cam-Settings auf der gleichen Ebene wie die Settings
                // Jetzt liegen sie im Camera-Ordner
                IEnumerator<XmlNode> cameraNodes = xml.GiveNodeAndElements("Camera").GetEnumerator();
                // Each "Camera" node is handed to the panel.
                while (cameraNodes.MoveNext())
                    setPanel.FileRead_Cameras(cameraNodes.Current);

                foreach (XmlNode node in xml.GiveNodeAndElements(null))
                {
                    if (XmlConvert.DecodeName(node.Name) == "*")
                    {
                        Properties.Settings.Default.Remoting_CamPositions = xml.GetContent(node);
                    }
                    if (XmlConvert.DecodeName(node.Name) == "/*")
                    {
                        Properties.Settings.Default.Remoting_Changelog = xml.GetContent(node);
                    }
                }
                // The current window position, size and state are written into the settings; a
                // minimized window counts as "NORMAL".
                Properties.Settings.Default.Client_FormX = Location.X;
                Properties.Settings.Default.Client_FormY = Location.Y;
                Properties.Settings.Default.Client_FormW = Width;
                Properties.Settings.Default.Client_FormH = Height;
                Properties.Settings.Default.Client_FormState =
                    (WindowState == FormWindowState.Maximized) ? "MAXIMIZED" : "NORMAL";
	            // Rewires the slot handlers for the active set after loading.
	            SelectSet(setPanel.ActiveSet);
            }
            catch (Exception ee)
            {
                // Lass doch lieber die alten Einstellungen im XML-File
                bool ret;
                // Any load failure opens the dialog; false comes back only for its default answer
                // with ret false, otherwise true.
                if (
                    (new msg_e()).ShowModal2(ee, "Settings.Client_ErrorAtStartup",
                                             "Konnte die Cams und Slots nicht aus '" + filename + "' laden.",
                                             out ret) ==
                    msg_e.ReturnState.defaultvalue && ret == false)
                    return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return true;
        }

        #endregion

        //**************************************************************

        private void SetPage_Removed(SetPage sender, int index)
        {
            // The changelog is reset and the page taken out of this form's controls before its
            // cameras are disposed.
            ChangelogDisplay.Reset();
            this.Controls.Remove(sender);
            try
            {
                // Exceptions while disposing are ignored, so the removal finishes.
                foreach (Camera_Base cb in sender.Set.Frameset)
                    if (cb != null)
                        cb.Dispose(true);
            }
            catch (Exception) /* ignored */
            {
            }
            // Sollen Kameras komplett raus aus der Szenerie? Also nicht mehr sichtbar auf
            // Vollbild-Bildschirm??
        }

        private void ShowFullscreen(Fullscreen fullscreen, object data)
        {
            if (fullscreen == null)
                return;

            // The window's index is looked up in Fullscreens; a window not in the list is not
            // shown.
            for (int i = 0; i < Fullscreens.Count; i++)
            {
                if (Fullscreens[i] == fullscreen)
                {
                    SecondDisplay(fullscreen, i);
                    break;
                }
            }
        }

        private void AddSlotContextMenus()
        {
            // Slot menu items one to nine go to Slots[0] to Slots[8] of the active tab's set.
            setPanel.ActiveTabSet.Slots[0].AddContextMenu(slotMenuItem1);
            setPanel.ActiveTabSet.Slots[1].AddContextMenu(slotMenuItem2);
            setPanel.ActiveTabSet.Slots[2].AddContextMenu(slotMenuItem3);
            setPanel.ActiveTabSet.Slots[3].AddContextMenu(slotMenuItem4);
            setPanel.ActiveTabSet.Slots[4].AddContextMenu(slotMenuItem5);
            setPanel.ActiveTabSet.Slots[5].AddContextMenu(slotMenuItem6);
            setPanel.ActiveTabSet.Slots[6].AddContextMenu(slotMenuItem7);
            setPanel.ActiveTabSet.Slots[7].AddContextMenu(slotMenuItem8);
            setPanel.ActiveTabSet.Slots[8].AddContextMenu(slotMenuItem9);
        }

        private void DisableSlotMenuItems()
        {
            slotMenuItem1.Enabled = false;
            slotMenuItem2.Enabled = false;
            slotMenuItem3.Enabled = false;
            slotMenuItem4.Enabled = false;
            slotMenuItem5.Enabled = false;
            slotMenuItem6.Enabled = false;
            slotMenuItem7.Enabled = false;
            slotMenuItem8.Enabled = false;
            slotMenuItem9.Enabled = false;
        }

        private void UpdateStatusBar()
        {
            // Shows the text and status of the active page's active slot and keeps the changelog
            // window on top.
            statusLabel_Camera.Text = setPanel.ActiveTabSet.ActivePage.ActiveSlot.Text;
            statusLabel_Status.Text = setPanel.ActiveTabSet.ActivePage.ActiveSlot.Status;
            if (ChangelogDisplay.Display != null)
                ChangelogDisplay.Display.TopMost = true;
        }

        /// <summary>
        /// The sender must be a Fullscreen; it is maximized and then shown.
        /// </summary>
        private void Fullscreen_Show(object sender, EventArgs e)
        {
            ((Fullscreen) sender).WindowState = FormWindowState.Maximized;
            ((Fullscreen) sender).Show();
        }

        private void button_IntellizoomDII_Click(object sender, EventArgs e)
        {
            menuItem_IntellizoomDII_Click(null, null);
        }

        private void menuItem_NotReady_Click(object sender, EventArgs e)
        {
            msg_e.Show("Sorry, ist noch nicht fertig.");
        }

        private void menuItem_SaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            // Three filter entries: XML, text and all files.
            sd.Filter = "XML files|*.xml|*.txt|*.txt|All files|*";
            sd.FileName = "Remoting_Client_Container.xml";
            if (sd.ShowDialog(this) == DialogResult.OK)
            {
                // Saves under the chosen name; on cancel nothing is written.
                SaveAllSetsAndCams(sd.FileName);
            }
            sd.Dispose();
            sd = null;
        }

        private void menuItem_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog sd = new OpenFileDialog();
            sd.Filter = "XML files|*.xml|All files|*";
            sd.FileName = "Remoting_Client_Container.xml";
            if (sd.ShowDialog(this) == DialogResult.OK)
            {
                // The load result is not checked; errors were already shown by the loader.
                LoadAllSetsAndCams(sd.FileName);
            }
            sd.Dispose();
            sd = null;
        }

        private void menuItem_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItem_Datei_Load_Click(object sender, EventArgs e)
        {
            // The empty name makes the loader use "SlotSets.xml".
            LoadAllSetsAndCams("");
        }

        private void menuItem_Extras_Settings_Click(object sender, EventArgs e)
        {
            // The dialog gets the remoting client and is disposed once it closes.
            using (Forms.Settings dlg = new Forms.Settings())
            {
                dlg.Client = RemoteClient;
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Nothing registers the program, so it shows as trial version.
        /// </summary>
        private void menuItem_Hilfe_Info_Click(object sender, EventArgs e)
        {
            using (About about = new About())
            {
                about.ProgramName = Helper.ProgramName();
                about.ProgramVersion = Helper.ProgramVersion();
                about.IsShareware = true;
                about.Show_SystemInfoButton = true;
                about.ShowDialog(this);
            }
        }
    }
}
