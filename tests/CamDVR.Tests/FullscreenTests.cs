/*
 * Checks the fullscreen entries under the Fenster submenu of the Kamera menu. A slot's camera
 * picture box is moved into a Fullscreen form, and choosing the same window for another slot sends
 * the first picture back to its slot. The test runs in the temp directory without SlotSets.xml,
 * and the message box about the missing file is answered Yes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CamDVR.Cameras;
using CamDVR.Controls;
using CamDVR_RC;
using LordaVo.Controls;
using LordaVo.Tools;
using Xunit;

namespace CamDVR.Tests
{
    public class FullscreenTests
    {
        [Fact]
        public void FensterEntryShowsTheActiveSlotsPictureMaximisedAndTheNextSlotTakesItsPlace()
        {
            Directory.SetCurrentDirectory(Path.GetTempPath());
            File.Delete("SlotSets.xml");
            MainForm form = new MainForm(new string[0]);
            Ui.Answer<msg_e>(DialogResult.Yes);
            form.Show();
            Ui.Pump(300);
            Slot[] slots = form.SetTabControl.ActiveSet.Slots.ToArray();
            Camera_Base first = new Camera_Base(), second = new Camera_Base();
            slots[0].SetCam(first);
            slots[1].SetCam(second);
            ToolStripMenuItem kamera = (ToolStripMenuItem)form.MainMenuStrip.Items[1];
            ToolStripMenuItem fenster = (ToolStripMenuItem)kamera.DropDownItems["menuItem_Fenster"];

            // Entry 1 is the second window. The expected title is "Fullscreen 2" and its bounds
            // are those of the secondary screen, or of the primary screen when there is none.
            fenster.DropDownItems[1].PerformClick();
            Ui.Pump(300);
            Fullscreen fs = Assert.IsType<Fullscreen>(first.PictureBox.Parent);
            Assert.Equal("Fullscreen 2", fs.Text);
            Assert.True(fs.Visible);
            Assert.Equal((MyScreen.GetSecondaryScreen() ?? Screen.PrimaryScreen).Bounds, fs.Bounds);

            // Once the second slot is selected, the same entry moves the second picture in. The
            // first picture goes back into slot 0 as child 0, which is the topmost position.
            slots[1].Command_Click(slots[1], EventArgs.Empty);
            fenster.DropDownItems[1].PerformClick();
            Assert.Same(fs, second.PictureBox.Parent);
            Assert.Same(slots[0], first.PictureBox.Parent);
            Assert.Equal(0, slots[0].Controls.GetChildIndex(first.PictureBox));

            // Window 1 gets the first picture; it loses the focus while the second slot is active.
            slots[0].Command_Click(slots[0], EventArgs.Empty);
            fenster.DropDownItems[0].PerformClick();
            Fullscreen fs1 = Assert.IsType<Fullscreen>(first.PictureBox.Parent);
            slots[1].Command_Click(slots[1], EventArgs.Empty);
            // OnDeactivate is protected and the window cannot lose focus in a test, so it is
            // invoked by reflection. Both pictures must stay in their fullscreen windows.
            typeof(Form).GetMethod("OnDeactivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fs1, new object[] { EventArgs.Empty });
            Assert.Same(fs1, first.PictureBox.Parent);
            Assert.Same(fs, second.PictureBox.Parent);

            // Closing the main window must hide the fullscreen window and leave it with no
            // controls.
            form.Close();
            Assert.False(fs.Visible);
            Assert.Empty(fs.Controls);
        }
    }
}
