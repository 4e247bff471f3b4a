// LibraryExample: uses the two library parts without the client. It starts the Webserver on
// 127.0.0.1:8150, enables remote control, waits up to 15 s for one getimage request (answered
// with a drawn frame as JPEG; without one it fetches the image itself), round-trips an
// EmailClient_Collection through MyXML and prints IP_Tools and SystemInfos values.
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using LordaVo.Info;
using LordaVo.IO;
using LordaVo.Network;

namespace LibraryExample
{
    class Program
    {
        static void Main()
        {
            // Set by the image delegate, so Main can tell whether a frame was requested during the
            // wait.
            ManualResetEvent served = new ManualResetEvent(false);
            WebserverCommands.Del_GetImage = (cam, quality, size) =>
            {
                // A zero width or height falls back to 320 or 240, so an empty size gives a
                // 320x240 frame.
                Bitmap bmp = new Bitmap(size.Width > 0 ? size.Width : 320, size.Height > 0 ? size.Height : 240);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.DarkBlue);
                    // The inset of 4 and the shortening by 9 keep the right and bottom edges
                    // inside the bitmap: on 320x240 the rectangle spans x 4 to 315 and y 4 to 235.
                    g.DrawRectangle(Pens.Yellow, 4, 4, bmp.Width - 9, bmp.Height - 9);
                    g.DrawString("Cam " + cam + " " + DateTime.Now.ToString("HH:mm:ss"), SystemFonts.DefaultFont, Brushes.White, 10, 10);
                }
                // Set on every call, so a second request finds the event already set.
                served.Set();
                return bmp;
            };

            string server = "http://127.0.0.1:8150/";
            Webserver web = new Webserver(server);
            web.Password = "geheim";
            web.Start();
            // Remote control is switched on, with the same password the server was given, before
            // any image is requested.
            URLDownload.Download(server + "camdvr_camera=1&command=remotecontrol&state=1&user=admin&password=geheim");

            string url = server + "camdvr_camera=1&command=getimage&quality=80&resolution=640x480";
            Console.WriteLine("Waiting 15 s for: curl -o frame.jpg \"" + url + "\"");
            // WaitOne returns false after 15000 ms without a request. The program then requests
            // the same URL itself and prints the size of the image it gets back.
            if (!served.WaitOne(15000))
                Console.WriteLine("Fetched itself: " + URLGetSofort.GetImage(url).Size);

            EmailClient_Collection clients = new EmailClient_Collection();
            clients.Add(new EmailClient { Name = "Outlook" });
            clients.Add(new EmailClient { Name = "Thunderbird" });
            // The name given here must match the one later passed to GiveNode, or Load receives a
            // different node.
            MyXML xml = new MyXML("EmailClients", "1.0");
            clients.Save(xml);
            string file = Path.Combine(Path.GetTempPath(), "EmailClients.xml");
            xml.Save(file);
            MyXML xml2 = new MyXML();
            xml2.Load(file);
            EmailClient_Collection loaded = new EmailClient_Collection();
            loaded.Load(xml2.GiveNode("EmailClients"));
            Console.WriteLine("E-mail clients loaded: " + string.Join(", ", loaded.GetNames()));

            Console.WriteLine("Host name: " + IP_Tools.GetHostName());
            Console.WriteLine("First IPv4 address: " + IP_Tools.GetFirstValidIPAddress());
            Console.WriteLine("CPU: " + SystemInfos.GetCPUName() + ", max. " + SystemInfos.GetMaxCPUSpeed() + " MHz");
            Console.WriteLine("Memory: " + SystemInfos.GetAvailablePhysicalMemory() + " bytes, MAC: " + SystemInfos.GetMACAddress());
            // The server is stopped only at the end, so it keeps answering through the XML and
            // system-information steps.
            web.Stop();
        }
    }
}
