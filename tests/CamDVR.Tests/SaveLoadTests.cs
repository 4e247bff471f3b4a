/*
 * Saves the layout of a main window to a temp file, closes that window, and loads the file into a
 * second one. The test checks the page count, the set types, the cameras including an empty slot
 * in between, and the remoting positions. It also shows that a file with another root name or an
 * older version is refused with a message box.
 */
using System.IO;
using System.Windows.Forms;
using CamDVR.Cameras;
using CamDVR.Controls;
using CamDVR.Controls.Slot_Sets;
using CamDVR_RC;
using CamDVR_RC.Properties;
using LordaVo.Controls;
using LordaVo.IO;
using Xunit;

namespace CamDVR.Tests
{
    public class SaveLoadTests
    {
        private static MainForm Start()
        {
            // Passes a remoting URL on port 6159 and answers the opening message box Yes.
            MainForm form = new MainForm(new[] { "tcp://localhost:6159/CamDVR" });
            Ui.Answer<msg_e>(DialogResult.Yes);
            form.Show();
            Ui.Pump(200);
            return form;
        }

        [Fact]
        public void SavedLayoutComesBackWithPagesSetTypesCamerasAndCamPositions()
        {
            string file = Path.Combine(Path.GetTempPath(), "layout_roundtrip.xml");
            MainForm form = Start();
            // The added page becomes active, and its set is replaced by a Set6. The first page
            // keeps its Set10.
            form.SetTabControl.AddPage();
            form.SetTabControl.ActiveSet = new Set6();
            IP_Camera hof = new IP_Camera { Name = "Hof", CameraNr = 2, Quality = 33 };
            form.SetTabControl.ActiveSet.Slots[0].SetCam(hof);
            ((SetPage)form.SetTabControl.TabPages[0]).Set.Slots[0].SetCam(new Analoge_Camera { Name = "Eingang", CameraNr = 1 });
            // behind an empty slot
            ((SetPage)form.SetTabControl.TabPages[0]).Set.Slots[2].SetCam(new IP_Camera { Name = "Garage", CameraNr = 3 });
            // The position string is saved in the file along with the sets.
            form.RemotingPositions = "1:10,20";
            form.SaveAllSetsAndCams(file);
            form.Close();

            // The stored positions are cleared before the reload, so the assert on
            // RemotingPositions proves the value came from the file.
            Settings.Default.Remoting_CamPositions = "";
            MainForm again = Start();
            try
            {
                Assert.True(again.LoadAllSetsAndCams(file));
                Assert.Equal(2, again.SetTabControl.CntTabPages);
                Set_Base page1 = ((SetPage)again.SetTabControl.TabPages[0]).Set;
                Set_Base page2 = ((SetPage)again.SetTabControl.TabPages[1]).Set;
                Assert.IsType<Set10>(page1);
                Assert.IsType<Set6>(page2);
                Assert.IsType<Analoge_Camera>(page1.Slots[0].GetCam());
                Assert.Equal("Eingang", page1.Slots[0].GetCam().Name);
                Assert.Null(page1.Slots[1].GetCam());
                Assert.Equal("Garage", page1.Slots[2].GetCam().Name);
                Camera_Base loaded = page2.Slots[0].GetCam();
                // Name, camera number and quality are compared together in a single assert.
                Assert.Equal(new object[] { "Hof", 2, 33 }, new object[] { loaded.Name, loaded.CameraNr, loaded.Quality });
                Assert.Equal(1, page2.CntCameras);
                Assert.Equal("1:10,20", again.RemotingPositions);
            }
            finally
            {
                again.Close();
                Settings.Default.Reload();
            }
        }

        [Fact]
        public void AFileOfAnotherTypeOrAnOldVersionIsRefused()
        {
            string other = Path.Combine(Path.GetTempPath(), "other.xml");
            string old = Path.Combine(Path.GetTempPath(), "old.xml");
            // The first file has the wrong root name at version 3.0. The second has the right root
            // at version 2.8.
            new MyXML("Irgendwas", "3.0").Save(other);
            new MyXML("Remoting_Client_SlotSets", "2.8").Save(old);
            MainForm form = Start();
            try
            {
                // Each refused load shows a msg_e, so a new Ui is armed before each call, because
                // a Ui stops after its first answer. All then holds the box's texts.
                Ui answer = Ui.Answer<msg_e>(DialogResult.No);
                Assert.False(form.LoadAllSetsAndCams(other));
                Assert.Contains("Falsches XML_Format.", answer.All);
                answer = Ui.Answer<msg_e>(DialogResult.No);
                Assert.False(form.LoadAllSetsAndCams(old));
                Assert.Contains("Altes Datenformat.", answer.All);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
