using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CamDVR.Cameras;
using CamDVR.Controls;
using CamDVR.Controls.Slot_Sets;
using CamDVR_RC;
using CamDVR_RC.Properties;
using LordaVo.Controls;
using LordaVo.Network.VideoNetwork;
using Xunit;

namespace CamDVR.Tests
{
    public class SlotPanelTests
    {
        private static void Click(Control c, MouseButtons button)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                           .Invoke(c, new object[] { new MouseEventArgs(button, 1, 5, 5, 0) });
        }

        [Fact]
        public void MiddleClickAddsAPageRightClickRemovesItAndTwoSlotsSwapTheirCameras()
        {
            SetPanel panel = new SetPanel(new VN_Client_Remoting());
            Form form = new Form();
            form.Controls.Add(panel);
            form.Show();
            SetTabControl tabs = panel.SetTabControl;
            Click(tabs, MouseButtons.Middle);
            Assert.Equal(new[] { "Page 1", "Page 2" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(9, tabs.ActiveSet.Slots.Count);

            Camera_Base cam = new IP_Camera();
            tabs.ChangeSlot1 = ((SetPage)tabs.TabPages[0]).Set.Slots[0];
            tabs.ChangeSlot2 = tabs.ActiveSet.Slots[4];
            tabs.ChangeSlot1.SetCam(cam);
            tabs.ChangeSlots();
            Assert.Null(tabs.ChangeSlot1.GetCam());
            Assert.Same(cam, tabs.ChangeSlot2.GetCam());
            Assert.Same(tabs.ChangeSlot2, cam.PictureBox.Parent);
            cam.Dispose();

            tabs.SelectedIndex = 0;
            Click(tabs, MouseButtons.Right);
            Assert.Equal("Page 2", tabs.ActivePage.Text);
            Assert.True(tabs.ActivePage.Visible);
            Click(tabs, MouseButtons.Right);
            Assert.Equal("Page 1", tabs.ActivePage.Text);
            form.Close();
        }

        [Fact]
        public void CameraMenuHostsTheControlInTheChosenSlotAndSendsItsCommand()
        {
            StandIn.Start();
            StringWriter printed = new StringWriter();
            TextWriter console = Console.Out;
            Settings.Default.Remoting_WatchdogMilliSec = 300;
            MainForm form = new MainForm(new[] { StandIn.Url });
            Ui.Answer<msg_e>(DialogResult.Yes);
            form.Show();
            try
            {
                for (int i = 0; i < 50 && !form.RemoteClient.Connected; i++)
                    Ui.Pump(100);
                Slot slot2 = form.SetTabControl.ActiveSet.Slots[1];
                slot2.Text = "Hof";
                slot2.Command_Click(slot2, EventArgs.Empty);
                Assert.True(slot2.MarkAsSelected);
                Assert.False(form.SetTabControl.ActiveSet.Slots[0].MarkAsSelected);
                Assert.Null(form.SetTabControl.ActiveSet.Slots[8].MyPictureBox.ContextMenuStrip);

                Console.SetOut(printed);
                ToolStripMenuItem kamera = (ToolStripMenuItem)form.MainMenuStrip.Items[1];
                kamera.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "AMC").PerformClick();
                Assert.Single(slot2.Controls.OfType<Cam_AMC>());
                Assert.Contains("command: csmau Hof", printed.ToString());

                kamera.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Slot-Text löschen").PerformClick();
                Assert.Equal("", slot2.Text);
            }
            finally
            {
                Console.SetOut(console);
                form.Close();
                Settings.Default.Reload();
            }
        }

        [Fact]
        public void SlotRulesFreeSlotsAndSlotIDs()
        {
            SetTabControl tabs = new SetPanel(new VN_Client_Remoting()).SetTabControl;
            tabs.AddPage();
            Set_Base set = new Set1();
            tabs.ActiveSet = set;
            Assert.Equal("1,0", set.Slots[0].SlotID);
            Assert.Equal(100, set.Slots[0].SlotID_ConvertToInt());

            Camera_Base cam = new IP_Camera();
            Assert.Equal(0, set.GetFirstFreeSlot());
            Assert.Same(set.Slots[0], set.ConnectNextFreeSlot(cam));
            Assert.Equal(-1, set.GetFirstFreeSlot());
            Camera_Base cam2 = new IP_Camera();
            Assert.Null(set.ConnectNextFreeSlot(cam2));
            Assert.Equal(0, set.CntFreeSlots);
            ((SetPage)tabs.TabPages[0]).Set.ConnectNextFreeSlot(cam2);
            Assert.Equal(8, ((SetPage)tabs.TabPages[0]).Set.CntFreeSlots);
            cam.Dispose();
            cam2.Dispose();
        }
    }
}
