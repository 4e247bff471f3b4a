/*
 * Downloads raw bytes from a URL with optional credentials on top of UrlGet; the Download override
 * fetches through WebDownload and hands the data to the Received callback unless m_ignore is set,
 * and calls NichtGeklappt when nothing was fetched.
 */
using System.Drawing.Imaging;

namespace LordaVo.Info
{
    class UrlGetData : UrlGet
    {
        public delegate void Received(byte[] datas);
        private Received m_Received = null;

        public UrlGetData(string _URL, string username, string password, Received r)
        {
            URL = _URL;
            Username = username;
            Password = password;

            m_Received = r;
        }

        protected override void Download()
        {
            byte[] data = GetData(m_Url);
            // m_running is cleared before the callback runs, so it is already false while the
            // receiver handles the data.
            m_running = false;
            if (data != null)
            {
                if (!m_ignore)
                {
                    if (m_Received != null)
                        m_Received(data);
                }
            }
            else
                NichtGeklappt();
        }

        private byte[] GetData(string URL)
        {
            load = new WebDownload();
            try
            {
                byte[] buffer = load.Download(URL, Username, Password);
                // An empty buffer, a set m_ignore, or any download exception all yield null, which
                // Download reports through NichtGeklappt.
                if ((buffer.Length > 0) && (!m_ignore))
                    return buffer;
            }
            catch { }
            return null;
        }
    }
}
