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
        private const string ChannelName = "VN_Client_Remoting";
        private SingletonObject m_remote = null;

        public string ZeilenBereichID { get; set; }

        public bool BootFileHasChanged { get; set; }

        public bool DisposeToReconnect { get; private set; }

        public bool Connected
        {
            get { return m_remote != null; }
        }

        /// <summary>
        /// Connects to url (tcp://host:port/ServiceName); true when the server answers "alive".
        /// </summary>
        public bool Connect(string url)
        {
            lock (this)
            {
                if (ChannelServices.GetChannel(ChannelName) == null)
                    ChannelServices.RegisterChannel(new TcpClientChannel(ChannelName, null), false);
                m_remote = (SingletonObject)Activator.GetObject(typeof(SingletonObject), url);
                DisposeToReconnect = false;
            }
            try
            {
                return InvokeAlive() == "true";
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string InvokeAlive()
        {
            return Call("alive");
        }

        public bool Invoke(string command, out VN_Array answer)
        {
            answer = new VN_Array(Call(command));
            return true;
        }

        public void Dispose()
        {
            m_remote = null;
            DisposeToReconnect = false;
        }

        private string Call(string command)
        {
            SingletonObject remote = m_remote;
            if (remote == null)
                throw new InvalidOperationException("Not connected.");
            try
            {
                return remote.Invoke(command);
            }
            catch (Exception)
            {
                DisposeToReconnect = true;
                throw;
            }
        }
    }
}
