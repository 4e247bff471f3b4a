/*
 * Tests the page tab control of a SetPanel and the Kamera menu of a connected main window. Mouse
 * clicks are raised by invoking the protected OnMouseClick. The menu test selects the second slot,
 * then has the AMC entry put a Cam_AMC into that slot and write its command to the console, which
 * the test redirects meanwhile.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CamDVR.Controls;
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
            // A click at (5,5) with the given button is raised without a real mouse event.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                           .Invoke(c, new object[] { new MouseEventArgs(button, 1, 5, 5, 0) });
        }

        [Fact]
        public void MiddleClickAddsAPageRightClickRemovesIt()
        {
            SetPanel panel = new SetPanel(new VN_Client_Remoting());
            Form form = new Form();
            form.Controls.Add(panel);
            form.Show();
            SetTabControl tabs = panel.SetTabControl;
            // A middle click adds "Page 2" and makes it active with nine slots.
            Click(tabs, MouseButtons.Middle);
            Assert.Equal(new[] { "Page 1", "Page 2" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(9, tabs.ActiveSet.Slots.Count);

            // After a right click on the first page, "Page 2" is the active, visible page. A
            // second right click leaves a page titled "Page 1" active.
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
                // Waits up to 50 times 100 ms for the client to connect.
                for (int i = 0; i < 50 && !form.RemoteClient.Connected; i++)
                    Ui.Pump(100);
                Slot slot2 = form.SetTabControl.ActiveSet.Slots[1];
                // The slot text "Hof" becomes part of the command written to the console.
                slot2.Text = "Hof";
                slot2.Command_Click(slot2, EventArgs.Empty);
                Assert.True(slot2.MarkAsSelected);
                Assert.False(form.SetTabControl.ActiveSet.Slots[0].MarkAsSelected);
                // The ninth slot has no context menu on its picture box.
                Assert.Null(form.SetTabControl.ActiveSet.Slots[8].MyPictureBox.ContextMenuStrip);

                // Console output is captured only around the menu clicks and restored in finally.
                Console.SetOut(printed);
                ToolStripMenuItem kamera = (ToolStripMenuItem)form.MainMenuStrip.Items[1];
                kamera.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "AMC").PerformClick();
                Assert.Single(slot2.Controls.OfType<Cam_AMC>());
                Assert.Contains("command: csmau Hof", printed.ToString());

                // The entry "Slot-Text löschen" must leave the selected slot's text empty.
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
    }
}
