// Stand-in for the CamDVR camera server, which is not part of this project: it publishes the
// SingletonObject on a loopback TcpChannel, has three cameras whose frames it draws (camera number
// and time, at the asked size and JPEG quality) and answers the remote control commands: "alive" ->
// "true", "getcammeter" -> one line "nr;cameratype;name" per camera, any other command -> "ok".
// It prints every command it receives. Start: mono CamDVR_Server.exe [port]   (default 6100)
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using LordaVo.Network.Shared;

namespace CamDVR_Server
{
    public static class Program
    {
        private static readonly string[] Cameras = { "1;IP_Camera;Eingang", "2;Analoge_Camera;Hof", "3;IP_Camera;Garage" };

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 6100;
            Start(port);
            Console.WriteLine("CamDVR stand-in server: tcp://localhost:" + port + "/" + Stuff.ServiceName);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Publishes the SingletonObject on 127.0.0.1:port and supplies its data.
        /// </summary>
        public static void Start(int port)
        {
            IDictionary props = new Hashtable();
            props["name"] = "CamDVR_Server";
            props["port"] = port;
            props["bindTo"] = "127.0.0.1";
            ChannelServices.RegisterChannel(new TcpChannel(props, null, new BinaryServerFormatterSinkProvider()), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(SingletonObject), Stuff.ServiceName, WellKnownObjectMode.Singleton);
            SingletonObject.Del_Invoke = Invoke;
            SingletonObject.Del_GetCameraNumbers = () => Array.ConvertAll(Cameras, c => Convert.ToInt32(c.Split(';')[0]));
            SingletonObject.Del_GetCameraName = nr => Array.Find(Cameras, c => c.StartsWith(nr + ";")).Split(';')[2];
            SingletonObject.Del_GetBitmapStream = Frame;
        }

        private static string Invoke(string command)
        {
            Console.WriteLine("command: " + command);
            if (command == "alive")
                return "true";
            if (command == "getcammeter")
                return string.Join("\n", Cameras);
            return "ok";
        }

        // One frame at a time: text drawing of libgdiplus (pango) crashes when threads draw together.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private static MemoryStream Frame(int quality, int cameranr, Size resolution)
        {
            Size size = resolution.IsEmpty ? new Size(320, 240) : resolution;
            MemoryStream ms = new MemoryStream();
            using (Bitmap bmp = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(40 * cameranr % 256, 60, 90));
                    g.DrawString("Kamera " + cameranr + "\n" + DateTime.Now.ToString("HH:mm:ss.fff"),
                                 new Font(FontFamily.GenericSansSerif, Math.Max(size.Height / 10, 6)), Brushes.White, 4, 4);
                }
                EncoderParameters p = new EncoderParameters(1);
                p.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                bmp.Save(ms, Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.MimeType == "image/jpeg"), p);
            }
            ms.Position = 0;
            return ms;
        }
    }
}
