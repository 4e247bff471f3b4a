/*
 * Exercises the library's web server over loopback and the XML round trip of the e-mail client
 * collection. Each server test uses its own port.
 */
using System.Drawing;
using System.IO;
using System.Net;
using LordaVo.BitmapHelper;
using LordaVo.IO;
using LordaVo.Network;
using Xunit;

namespace CamDVR.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Starts a server with a password and sets the flag chosen by the first argument to
        /// remoteControl, then fetches one URL and stops the server in finally, so the port is
        /// freed even when the download throws.
        /// </summary>
        static byte[] Request(int port, bool remoteControl, string command)
        {
            Webserver web = new Webserver("http://127.0.0.1:" + port + "/") { Password = "geheim" };
            web.GetSetRemoteControlEnabled(true, true, remoteControl);
            // Del_GetImage is a static hook. Here it returns a blank bitmap of the requested size,
            // so the reply depends only on the size in the query.
            WebserverCommands.Del_GetImage = (cam, quality, size) => new Bitmap(size.Width, size.Height);
            web.Start();
            try
            {
                return new WebClient().DownloadData("http://127.0.0.1:" + port + "/" + command);
            }
            finally
            {
                web.Stop();
            }
        }

        [Fact]
        public void GetImageOverLoopbackReturnsJpegOfAskedResolution()
        {
            // With remote control off, the reply body is empty.
            Assert.Empty(Request(8162, false, "camdvr_camera=1&command=getimage&resolution=320x200"));
            byte[] jpeg = Request(8161, true, "camdvr_camera=1&command=getimage&quality=80&resolution=320x200");

            // FF D8 is the JPEG start-of-image marker.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpeg[0], jpeg[1] });
            // The decoded image has the 320x200 size given by the resolution parameter.
            Assert.Equal(new Size(320, 200), BitmapTools.BitmapFromStream(new MemoryStream(jpeg)).Size);
        }

        [Fact]
        public void RemoteControlSwitchesOnlyWithRightCredentials()
        {
            Webserver web = new Webserver("http://127.0.0.1:8163/") { Password = "geheim" };
            web.Start();
            WebClient client = new WebClient();
            // Both the camera and the system form of the command use a wrong password, and
            // afterwards both flags must still read false.
            client.DownloadData("http://127.0.0.1:8163/camdvr_camera=1&command=remotecontrol&state=1&user=admin&password=falsch");
            client.DownloadData("http://127.0.0.1:8163/camdvr_system&command=remotecontrol&state=1&user=admin&password=falsch");
            Assert.False(web.GetSetRemoteControlEnabled(true, false, false));
            Assert.False(web.GetSetRemoteControlEnabled(false, false, false));

            // The right password on the camera form turns on only the flag read with true. The
            // flag read with false stays off.
            client.DownloadData("http://127.0.0.1:8163/camdvr_camera=1&command=remotecontrol&state=1&user=admin&password=geheim");
            web.Stop();
            Assert.True(web.GetSetRemoteControlEnabled(true, false, false));
            Assert.False(web.GetSetRemoteControlEnabled(false, false, false));
        }

        [Fact]
        public void EmailClientsSurviveSaveAndLoadAndAreFoundByNameIgnoringWidth()
        {
            EmailClient_Collection clients = new EmailClient_Collection();
            clients.Add(new EmailClient { Name = "Outlook" });
            clients.Add(new EmailClient { Name = "Thunderbird" });
            MyXML xml = new MyXML("EmailClients", "1.0");
            clients.Save(xml);
            string file = Path.Combine(Path.GetTempPath(), "EmailClientsTest.xml");
            xml.Save(file);

            MyXML read = new MyXML();
            read.Load(file);
            EmailClient_Collection loaded = new EmailClient_Collection();
            loaded.Load(read.GiveNode("EmailClients"));

            // After saving to a temp file and loading it again, the names come back in the order
            // they were added.
            Assert.Equal(new[] { "Outlook", "Thunderbird" }, loaded.GetNames());
            // The second client's name written in full-width characters finds the same object as
            // index 1. An unknown name gives null.
            Assert.Same(loaded.GetClient(1), loaded.GetClientbyName("Ｔｈｕｎｄｅｒｂｉｒｄ"));
            Assert.Null(loaded.GetClientbyName("Mutt"));
        }
    }
}
