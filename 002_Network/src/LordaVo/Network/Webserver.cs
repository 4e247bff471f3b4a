using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LordaVo.Network
{
    /// <summary>
    /// Small HTTP server that hands each request's URL to WebserverCommands.Decide. Remote control
    /// of the cameras and of the system is off until switched on.
    /// </summary>
    public class Webserver
    {
        #region attributes
        private HttpListener m_listener = new HttpListener();
        private bool m_CameraControlEnabled = false;
        private bool m_SystemControlEnabled = false;

        public string User = "admin";
        public string Password = "";
        #endregion

        #region constructor
        /// <param name="prefix">z.B. "http://127.0.0.1:8080/"</param>
        public Webserver(string prefix)
        {
            m_listener.Prefixes.Add(prefix);
        }
        #endregion

        #region start & stop
        public void Start()
        {
            m_listener.Start();
            Thread th = new Thread(new ThreadStart(Listen));
            th.IsBackground = true;
            th.Start();
        }

        public void Stop()
        {
            m_listener.Close();
        }

        private void Listen()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    WebserverCommands.Decide(context.Request.RawUrl, context.Response, this);
                }
                catch (Exception ex)
                {
                    // A request with missing parts is answered empty; the server goes on.
                    LordaVo.Log.Log.E(LordaVo.Log.Log.ECategory.eNetwork, ex);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }
        #endregion

        #region remote control
        /// <summary>
        /// Gets, and with set also sets, whether remote control of the cameras (camera true) or
        /// of the system is enabled.
        /// </summary>
        public bool GetSetRemoteControlEnabled(bool camera, bool set, bool value)
        {
            lock (this)
            {
                if (set)
                {
                    if (camera)
                        m_CameraControlEnabled = value;
                    else
                        m_SystemControlEnabled = value;
                }
                return camera ? m_CameraControlEnabled : m_SystemControlEnabled;
            }
        }

        /// <summary>
        /// Takes the request parameters "user=..." and "password=..."; the request URL arrives in
        /// lower case, so the comparison ignores case.
        /// </summary>
        public bool IsAuthenticated(string user, string password)
        {
            return string.Equals(user, "user=" + User, StringComparison.OrdinalIgnoreCase) &&
                   string.Equals(password, "password=" + Password, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region send
        public void SendBitmap(Bitmap bmp, HttpListenerResponse resp)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Jpeg);
                resp.ContentType = "image/jpeg";
                resp.ContentLength64 = ms.Length;
                ms.WriteTo(resp.OutputStream);
            }
        }

        public void SendText(string text, HttpListenerResponse resp)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            resp.ContentType = "text/plain; charset=utf-8";
            resp.ContentLength64 = data.Length;
            resp.OutputStream.Write(data, 0, data.Length);
        }
        #endregion
    }
}
