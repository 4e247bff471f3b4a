using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;

namespace LordaVo.Info
{
    public class URLGetSofort
    {
        public static Thread th = null;
        public static Stream stream = null;
        public static System.Drawing.Image pic = null;

        public static ManualResetEvent waitlive = new ManualResetEvent(false);

        public static void GetBild()
        {
            try
            {
                // A copy of the decoded picture, as Get closes the stream that the image reads from.
                if (stream != null)
                    using (System.Drawing.Image decoded = System.Drawing.Image.FromStream(stream))
                        pic = new Bitmap(decoded);
            }
            catch (Exception)
            {
                pic = null;
            }
            // Set even when decoding fails, so the wait in Get ends as soon as this thread is
            // done.
            waitlive.Set();
        }

        /// <summary>
        ///Die URL welche gedowlaodet wird
        /// </summary>
        public static string m_url;

        /// <summary>
        /// Username am Server, falls nötig
        /// </summary>
        public static string m_username;

        /// <summary>
        /// Passwort, fals nötig
        /// </summary>
        public static string m_password;

        /// <param name="urlFile">Die URL, welche gedowloaded werden soll</param>
        /// <returns>Bitmap in PictureBox oder null, falls ein Fehler auftrat</returns>
        public static Image GetImage(string urlFile)
        {
            m_url = urlFile;
            m_username = string.Empty;
            m_password = string.Empty;
            return Get();
        }

        /// <param name="urlFile">Die URL, welche gedowloaded werden soll</param>
        /// <param name="username">Benutzername beim Server</param>
        /// <param name="password">Passwort beim Server</param>
        /// <returns> Bitmap in PictureBox oder null, falls ein Fehler auftrat</returns>
        /// <example>Zuweisen: pictureBox1.Image = URLGetSofort.GetImage(strUrl);</example>
        public static Image GetImage(string urlFile, string username, string password)
        {
            m_url = urlFile;
            m_username = username;
            m_password = password;
            return Get();
        }

        public static Image Get()
        {
            try
            {
                // Get request and response
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(m_url);
                // Credentials go out only when both name and password are non-empty; the overload
                // without them passes empty strings.
                if (m_username != string.Empty && m_password != string.Empty)
                {
                    req.PreAuthenticate = true;
                    NetworkCredential myNetworkCredential = new NetworkCredential(m_username, m_password);
                    req.Credentials = myNetworkCredential;
                }
                req.KeepAlive = true;
                // Ten seconds for the response; decoding gets its own ten-second wait below.
                req.Timeout = 10000;
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();

                stream = resp.GetResponseStream();
                // Reset and clear pic before starting the thread, so the wait cannot end on an
                // earlier signal and an unfinished decode returns null, not the previous image.
                waitlive.Reset();
                pic = null;
                th = new Thread(new ThreadStart(URLGetSofort.GetBild));
                th.Priority = ThreadPriority.Highest;
                th.Start();
                waitlive.WaitOne(10 * 1000, false);

                resp.Close();
                stream.Close();
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    ex.Response.Close();
                }
                pic = null;
            }
            catch (IOException)
            {
                pic = null;
            }
            catch (Exception)
            {
                pic = null;
            }
            // Null on any failure; no exception leaves this method.
            return pic;
        }
    }
}
