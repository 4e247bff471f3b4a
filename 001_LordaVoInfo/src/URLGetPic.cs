/*
 * Fetches a picture from a URL on top of UrlGet and passes it to the Received callback. GetPic
 * decodes the downloaded bytes into an Image or, when BildNurSimulieren is set, draws a 300x200
 * placeholder showing the current time. Download disposes the picture when m_ignore is set or no
 * callback exists, and calls NichtGeklappt when no picture came back.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace LordaVo.Info
{
    class UrlGetPic : UrlGet
    {
        public delegate void Received(Image picture);
        private Received m_Received = null;
        
        /// <summary>
        /// When true, GetPic makes no request and returns the drawn placeholder instead.
        /// </summary>
        public bool BildNurSimulieren = false;

        public UrlGetPic(string _URL, string username, string password, Received r)
        {
            URL = _URL;
            Username = username;
            Password = password;

            m_Received = r;
        }

        protected override void Download()
        {
            Image pic = GetPic(m_Url);
            if (pic != null)
            {
                // Only the callback path keeps the image, so the receiver becomes responsible for
                // disposing it; every other path disposes it here.
                if (!m_ignore)
                {
                    if (m_Received != null)
                    {
                        m_Received(pic);
                    }
                    else
                        pic.Dispose();
                }
                else
                    pic.Dispose();
            }
            else
                NichtGeklappt();
            // m_running is cleared only after the callback or failure handling has run.
            m_running = false;
        }

        private Image GetPic(string URL)
        {
            if (BildNurSimulieren)
            {
                Bitmap bmp = new Bitmap(300, 200);
                Graphics bmpGraphics = Graphics.FromImage(bmp);
                // Brushes and font are released at the end of this block; the Graphics is disposed
                // separately after drawing, before the bitmap is returned.
                using (SolidBrush back = new SolidBrush(Color.BlueViolet), fore = new SolidBrush(Color.White))
                using (Font font = new Font("Arial", 25))
                {
                    bmpGraphics.FillRectangle(back, 0, 0, bmp.Width, bmp.Height);
                    bmpGraphics.DrawString("NetCam Simulation " + DateTime.Now.ToLongTimeString(), font, fore, new RectangleF(0, 0, bmp.Width, bmp.Height));
                }
                bmpGraphics.Dispose();
                return bmp;
            }
            else
            {
                // The WebDownload is created on the first real download and reused on later calls.
                if (load == null)
                    load = new WebDownload();

                byte[] buffer = null;
                try
                {
                    buffer = load.Download(URL, Username, Password);
                    if (buffer != null)
                    {
                        Image pic = null;

                        // An empty buffer or a set m_ignore leaves pic null, which Download treats
                        // as failure.
                        if ((buffer.Length > 0) && (!m_ignore))
                        {
                            // The stream stays open for the picture's lifetime, as the image
                            // reads from it when it is drawn or saved.
                            pic = System.Drawing.Image.FromStream(new MemoryStream(buffer));
                        }
                        return pic;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    buffer = null;
                }
                // Reached after any download or decoding exception, or when Download returned a
                // null buffer.
                return null;
            }

        }
    }
}
