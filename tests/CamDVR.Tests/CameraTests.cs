/*
 * Tests the client against the server that StandIn starts, and against cameras built locally.
 * Connected opens MainForm on StandIn.Url, registers Yes as the answer for msg_e and pumps the
 * message loop until the active set holds three cameras. The tests then drive menus, dialogs and
 * toolbar buttons, found by control name or menu text. They check camera settings, received frames
 * and recorded JPEG files. Ui.Pump lets the message loop run between steps.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CamDVR.Cameras;
using CamDVR.Common;
using CamDVR.Controls;
using CamDVR_RC;
using LordaVo.Controls;
using LordaVo.Network.VideoNetwork;
using Xunit;

namespace CamDVR.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// The main window connected to the stand-in, its three cameras in the first slots.
        /// </summary>
        private static MainForm Connected()
        {
            StandIn.Start();
            MainForm form = new MainForm(new[] { StandIn.Url });
            // Registered before Show, so the answer is in place for a msg_e raised while the form
            // starts.
            Ui.Answer<msg_e>(DialogResult.Yes);
            form.Show();
            // At most 50 rounds of 100 ms, about 5 s. On timeout the form is returned anyway, and
            // the test then fails on its own assertions.
            for (int i = 0; i < 50 && form.SetTabControl.ActiveSet.CntCameras < 3; i++)
                Ui.Pump(100);
            return form;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls and takes the first match. With no match, the empty
            // array makes [0] throw IndexOutOfRangeException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static ToolStripItem Item(ToolStripItemCollection items, string text)
        {
            // Matches the shown text exactly, so the tests depend on the menu captions. First
            // throws if nothing matches.
            return items.Cast<ToolStripItem>().First(i => i.Text == text);
        }

        private static Bitmap Filled(Color c)
        {
            // The recording test encodes such a bitmap again and compares the bytes with the saved
            // file.
            Bitmap bmp = new Bitmap(64, 48);
            using (Graphics g = Graphics.FromImage(bmp))
                g.Clear(c);
            return bmp;
        }

        [Fact]
        public void ServerFramesReachAktBitmapAndTheSlotsPictureAndKeepChanging()
        {
            MainForm form = Connected();
            try
            {
                Slot slot = form.SetTabControl.ActiveSet.Slots[0];
                Camera_Base cam = slot.GetCam();
                // Up to 30 rounds of 100 ms, until there is both a first frame in AktBitmap and an
                // image in the picture box.
                for (int i = 0; i < 30 && (cam.AktBitmap.IsNull || cam.PictureBox.Image == null); i++)
                    Ui.Pump(100);
                Bitmap first = cam.AktBitmap.TheValue;
                // The wait lets newer frames arrive. NotSame checks that a new Bitmap object
                // replaced the first one, not that its pixels differ.
                Ui.Pump(1200);

                Assert.Equal(cam.Resolution, cam.AktBitmap.GetBitmapSize());
                Assert.NotSame(first, cam.AktBitmap.TheValue);
                Assert.NotNull(cam.PictureBox.Image);
                Assert.Same(slot, cam.PictureBox.Parent);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void CameraMenuSettingsOkStoresQualitySizeAndIntervalAndTheServerSendsThatSize()
        {
            MainForm form = Connected();
            try
            {
                Camera_Base cam = form.SetTabControl.ActiveSet.Slots[1].GetCam();
                Item(cam.PictureBox.ContextMenuStrip.Items, "Einstellungen").PerformClick();
                Ui.Pump(300);
                // Single fails if no Camera_Settings window is open or if more than one is.
                CamDVR_RC.Forms.Camera_Settings dlg = Application.OpenForms.OfType<CamDVR_RC.Forms.Camera_Settings>().Single();
                Find<TrackBar>(dlg, "trackBarQuality").Value = 40;
                // The second entry is expected to be 320x240, as asserted below, so the list order
                // decides which size is stored.
                Find<ListView>(dlg, "listViewResolutions").Items[1].Selected = true;
                Find<TextBox>(dlg, "textBoxSendTime").Text = "200";
                Find<Button>(dlg, "buttonOK").PerformClick();
                // The wait of 1 s lets frames at the new size arrive before AktBitmap's size is
                // checked.
                Ui.Pump(1000);

                Assert.Equal(40, cam.Quality);
                Assert.Equal(new Size(320, 240), cam.Resolution);
                Assert.Equal(200, cam.ReceivingInterval_ms);
                Assert.False(dlg.Visible);
                Assert.Equal(new Size(320, 240), cam.AktBitmap.GetBitmapSize());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void EachToolbarButtonSwitchesItsStateAndTheCopyMenuSwitchesTheOtherCamera()
        {
            // No server is connected here; the cameras are set into the slots directly.
            SetPanel panel = new SetPanel(new VN_Client_Remoting());
            Form form = new Form();
            form.Controls.Add(panel);
            form.Show();
            Slot a = panel.SetTabControl.ActiveSet.Slots[0], b = panel.SetTabControl.ActiveSet.Slots[1];
            a.SetCam(new IP_Camera());
            b.SetCam(new IP_Camera());
            // Recording gets a directory under the temp path, because Record is one of the buttons
            // toggled below.
            a.GetCam().mCapture.TheFilename.Dir = Path.Combine(Path.GetTempPath(), "cam6tgl");
            // Each slot must hold exactly one ToolStrip; its buttons are looked up by item name.
            Func<Slot, string, ToolStripButton> button = (s, n) => (ToolStripButton)s.Controls.OfType<ToolStrip>().Single().Items[n];
            try
            {
                foreach (var (name, state) in new (string, Func<CameraOrder, bool>)[] {
                    ("toolbutton_Record", o => o.HistoryOn), ("toolbutton_Scheduler", o => o.IsParticipantOfLocalScheduler),
                    ("toolbutton_Detector", o => o.Detector.Running), ("toolbutton_Preview", o => o.PreviewOn) })
                {
                    bool before = state(a.GetCam().order);
                    button(a, name).PerformClick();
                    // The order state and the button's Checked must both be the inverse of the
                    // state before the click: HistoryOn false before gives {true, true}.
                    Assert.Equal(new[] { !before, !before }, new[] { state(a.GetCam().order), button(a, name).Checked });
                }

                Assert.False(b.GetCam().order.IsParticipantOfLocalScheduler);
                // The Scheduler entry in the copy submenu of camera a must put camera b into the
                // local scheduler, and b's toolbar button must follow.
                Item(((ToolStripMenuItem)Item(a.GetCam().PictureBox.ContextMenuStrip.Items, "Auf alle Kameras übertragen")).DropDownItems, "Scheduler").PerformClick();
                Assert.True(b.GetCam().order.IsParticipantOfLocalScheduler);
                Assert.True(button(b, "toolbutton_Scheduler").Checked);
            }
            finally
            {
                // The cameras were created by the test, so they are disposed here before the form
                // is closed.
                a.GetCam().Dispose();
                b.GetCam().Dispose();
                form.Close();
            }
        }

        [Fact]
        public void RecordSavesEachArrivingFrameAsJpgNamedByThePatternUntilItIsSwitchedOff()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cam6rec");
            // Deleting the directory leaves only this run's files to be counted.
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            IP_Camera cam = new IP_Camera();
            cam.Quality = 35;
            cam.mCapture.TheFilename.Dir = dir;
            cam.mCapture.TheFilename.FilenamePattern = "P_yyyy_##";
            // yyyy becomes the current year and ## a two-digit counter. The assertion expects 00
            // to 02 although Number is 7.
            cam.mCapture.TheFilename.Number = 7;
            // Runs before any frame arrives, so the three frames that follow are expected as
            // files.
            HistoryRecorderSet.HistoryRecorderSetOnSetChoose(cam.order);
            for (int i = 0; i < 3; i++)
            {
                cam.BitmapArrived(Filled(Color.Red));
                Thread.Sleep(200);
            }
            // Recording is switched off, so the frame sent afterwards must not leave a fourth
            // file.
            cam.order.DoHistoryOn(false, false, null);
            Thread.Sleep(200);
            cam.BitmapArrived(Filled(Color.Red));
            Thread.Sleep(200);

            string y = DateTime.Now.Year.ToString();
            Assert.Equal(new[] { "P_" + y + "_00.jpg", "P_" + y + "_01.jpg", "P_" + y + "_02.jpg" },
                         Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            EncoderParameters quality = new EncoderParameters(1);
            quality.Param[0] = new EncoderParameter(Encoder.Quality, 35L);
            MemoryStream jpg = new MemoryStream();
            Filled(Color.Red).Save(jpg, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), quality);
            // The bytes must equal a fresh JPEG of the same red bitmap at quality 35, so the
            // recorder must store the frame itself as JPEG at cam.Quality.
            Assert.Equal(jpg.ToArray(), File.ReadAllBytes(Directory.GetFiles(dir)[0]));
            cam.Dispose();
        }
    }
}
