/*
 * Connects a shown main window to the server that StandIn starts on port 6150 and checks the
 * status label, the camera names and the slot contents. It also checks that the static
 * MyRemotingClient starts after a failed start, and that a port with no server leaves the status
 * at "D".
 */
using System.Linq;
using System.Windows.Forms;
using CamDVR_RC;
using CamDVR_RC.Properties;
using LordaVo.Controls;
using LordaVo.Network;
using Xunit;

namespace CamDVR.Tests
{
    public class RemotingTests
    {
        /// <summary>
        /// A watchdog period of 300 ms shortens the waits. The finally blocks call
        /// Settings.Default.Reload to drop that unsaved change again.
        /// </summary>
        private static MainForm Start(string url)
        {
            Settings.Default.Remoting_WatchdogMilliSec = 300;
            MainForm form = new MainForm(new[] { url });
            Ui.Answer<msg_e>(DialogResult.Yes);
            form.Show();
            return form;
        }

        private static string RemotingState(MainForm form)
        {
            return ((StatusStrip)form.Controls.Find("statusStrip", true)[0]).Items["statusStrip_label_remoting_state_text"].Text;
        }

        [Fact]
        public void ConnectsToTheServerShowsItAliveAndPutsItsCamerasIntoSlots()
        {
            StandIn.Start();
            MainForm form = Start(StandIn.Url);
            try
            {
                for (int i = 0; i < 50 && (RemotingState(form) != "\u00B3" || form.SetTabControl.ActiveSet.CntCameras < 3); i++)
                    Ui.Pump(100);

                Assert.Equal("\u00B3", RemotingState(form));
                Assert.Equal(new[] { "Eingang", "Hof", "Garage" }, CamDVR_RC.Globals.Globals.RemoteCams.Names);
                Assert.Equal(new[] { "Eingang", "Hof", "Garage" },
                             form.SetTabControl.ActiveSet.Slots.Take(3).Select(s => s.GetCam().Name));
                Assert.IsType<CamDVR.Cameras.Analoge_Camera>(form.SetTabControl.ActiveSet.Slots[1].GetCam());
            }
            finally
            {
                form.Close();
                Settings.Default.Reload();
            }
        }

        [Fact]
        public void PictureClientStartsAfterAFailedStart()
        {
            StandIn.Start();
            // Stop clears any client that an earlier test left running before the start is tried.
            MyRemotingClient.Stop();
            MyRemotingClient.UseDNS = true;
            MyRemotingClient.Port = 6150;
            try
            {
                // With UseDNS on and no host name, StartClient returns a non-empty error text. The
                // next start with "localhost" must still succeed and list cameras 1, 2 and 3.
                MyRemotingClient.DNS = null;
                Assert.NotEqual("", MyRemotingClient.StartClient());

                MyRemotingClient.DNS = "localhost";
                Assert.Equal("", MyRemotingClient.StartClient());
                Assert.Equal(new[] { 1, 2, 3 }, MyRemotingClient.GetCameraNumbers());
            }
            finally
            {
                MyRemotingClient.Stop();
                MyRemotingClient.UseDNS = false;
            }
        }

        [Fact]
        public void AServerThatDoesNotAnswerMarksTheClientForReconnectWithoutErrors()
        {
            MainForm form = Start("tcp://localhost:6151/" + LordaVo.Network.Shared.Stuff.ServiceName);
            try
            {
                // 1500 ms covers five watchdog periods of 300 ms.
                Ui.Pump(1500);
                Assert.Equal("D", RemotingState(form));
            }
            finally
            {
                form.Close();
                Settings.Default.Reload();
            }
        }
    }
}
