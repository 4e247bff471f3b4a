/*
 * Keeps a .NET Remoting proxy to a server's SingletonObject and sends it text commands. Connect
 * registers the TCP client channel once per process, builds the proxy and probes it with "alive".
 * Invoke and InvokeAlive both run through Call, which throws when there is no proxy and sets
 * DisposeToReconnect before rethrowing any remote failure. Dispose drops the proxy and clears that
 * flag, so Connected turns false.
 */
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using LordaVo.Network.Shared;

namespace LordaVo.Network.VideoNetwork
{
    /// <summary>
    /// Remote control connection to the SingletonObject of a CamDVR server. A call that fails
    /// marks the connection with DisposeToReconnect.
    /// </summary>
    public class VN_Client_Remoting
    {
        #region attributes
        private const string ChannelName = "VN_Client_Remoting";
        private SingletonObject m_remote = null;
        private string m_ZeilenBereichID;
        private bool m_BootFileHasChanged;
        private bool m_DisposeToReconnect;
        #endregion

        #region properties
        public string ZeilenBereichID
        {
            get { return m_ZeilenBereichID; }
            set { m_ZeilenBereichID = value; }
        }

        public bool BootFileHasChanged
        {
            get { return m_BootFileHasChanged; }
            set { m_BootFileHasChanged = value; }
        }

        public bool DisposeToReconnect
        {
            get { return m_DisposeToReconnect; }
        }

        public bool Connected
        {
            get { return m_remote != null; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Connects to url (tcp://host:port/ServiceName); true when the server answers "alive".
        /// </summary>
        public bool Connect(string url)
        {
            lock (this)
            {
                // Registering a second channel under the same name throws, so looking it up by
                // name lets several clients share one channel.
                if (ChannelServices.GetChannel(ChannelName) == null)
                    ChannelServices.RegisterChannel(new TcpClientChannel(ChannelName, null), false);
                // GetObject only builds a proxy and does not contact the server; the alive probe
                // below is what tests the link.
                m_remote = (SingletonObject)Activator.GetObject(typeof(SingletonObject), url);
                m_DisposeToReconnect = false;
            }
            try
            {
                return InvokeAlive() == "true";
            }
            catch (Exception)
            {
                // The proxy stays set here, so Connected is still true; a call that threw has
                // already set DisposeToReconnect.
                return false;
            }
        }

        public string InvokeAlive()
        {
            return Call("alive");
        }

        public bool Invoke(string command, out VN_Array answer)
        {
            // Returns true or throws; the answer is split into its non-empty lines.
            answer = new VN_Array(Call(command));
            return true;
        }

        public void Dispose()
        {
            m_remote = null;
            m_DisposeToReconnect = false;
        }
        #endregion

        #region private methods
        private string Call(string command)
        {
            // A local copy keeps the null check and the call on one proxy even if Dispose clears
            // the field in between.
            SingletonObject remote = m_remote;
            if (remote == null)
                throw new InvalidOperationException("Not connected.");
            try
            {
                return remote.Invoke(command);
            }
            catch (Exception)
            {
                m_DisposeToReconnect = true;
                throw;
            }
        }
        #endregion
    }
}
