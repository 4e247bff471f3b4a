/*
 * Starts the main window in the temp directory with SlotSets.xml deleted, answers the resulting
 * msg_e with Yes and checks its text. It then checks the top-level menu captions and that the
 * active set shows nine visible slots.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CamDVR.Controls;
using CamDVR_RC;
using LordaVo.Controls;
using Xunit;

namespace CamDVR.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithMenuAndNineSlotsAndSurvivesAMissingLayoutFile()
        {
            Directory.SetCurrentDirectory(Path.GetTempPath());
            File.Delete("SlotSets.xml");
            MainForm form = new MainForm(new string[0]);
            Ui dialog = Ui.Answer<msg_e>(DialogResult.Yes);
            form.Show();
            Ui.Pump(300);

            Assert.Contains("Konnte die Cams und Slots nicht aus 'SlotSets.xml' laden.", dialog.All);
            Assert.True(form.Visible);
            // Removing "&" strips the mnemonic markers from the captions.
            string[] menus = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text.Replace("&", "")).ToArray();
            Assert.Equal(new[] { "Datei", "Kamera", "Extras", "Hilfe" }, menus);
            Assert.Equal(9, form.SetTabControl.ActiveSet.Slots.Count);
            Assert.All(form.SetTabControl.ActiveSet.Slots, s => Assert.True(s.Visible));
            form.Close();
        }
    }
}
