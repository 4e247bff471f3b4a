/*
 * Connects to a remote SingletonObject over a .NET Remoting TCP channel and relays camera queries
 * and images from it. All state is static and shared. The settings ServerIP, DNS, UseDNS and Port
 * must be set before StartClient, which calls ConnectRemotingServer to register the channel and
 * obtain a proxy, then makes one test call to prove that the server answers. IsRunning gates
 * GetBitmap and CheckConnection. CheckConnection and Stop unregister the channel and clear
 * IsRunning, so a later StartClient can register it again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting;
using System.Collections;
using LordaVo.Network.Shared;
using System.Drawing;
using System.Net;
using System.IO;
using LordaVo.BitmapHelper;

namespace LordaVo.Network
{
    public class MyRemotingClient
    {
        public static bool IsRunning = false;
        public static int Port = 6100;

        /// <summary>
        /// The default target is the loopback address; it is used only when UseDNS is false.
        /// </summary>
        public static IPAddress ServerIP = new IPAddress(new byte[] { 127, 0, 0, 1 });
        public static String DNS = "myDNS.com";
        public static bool UseDNS = false;


        static SingletonObject remoteObj = null;
        static TcpChannel tcpChannel = null;

        public static Bitmap GetBitmap(int quality, int cameranr, Size resolution)
        {
            if (IsRunning == false)
                return null;
            try
            {
                // Any failure, including a null stream from the server, ends in a null result
                // instead of an exception. The stream is disposed once it has been decoded.
                MemoryStream ms = remoteObj.TheBitmapStream(quality, cameranr, resolution);
                if (ms != null)
                {
                    Bitmap m = BitmapTools.BitmapFromStream(ms);
                    ms.Close();
                    ms.Dispose();
                    return m;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        public static int[] GetCameraNumbers( )
        {
            try
            {
                // Not gated by IsRunning: before a successful StartClient remoteObj is null, and
                // the resulting exception is caught and turned into null.
                return remoteObj.GetCameraNumbers();
            }
            catch (System.Exception)
            {
            }
            return null;
           
        }

        public static String GetCameraName(int number)
        {
            try
            {
                return remoteObj.GetCameraName(number);
            }
            catch (System.Exception)
            {
            }
            return String.Empty;
        }


        internal static bool CheckConnection()
        {
            if (IsRunning == false )
                return false;


            try
            {
                // Cheap probe call; if the server is gone, the channel is unregistered and
                // IsRunning is cleared.
                remoteObj.GetCameraNumbers();
                return true;
            }
            catch (System.Exception)
            {
                ChannelServices.UnregisterChannel(tcpChannel);
                IsRunning = false;
            }

            return false;
        }




        public static String StartClient()
        {
            String err = String.Empty;
            if (IsRunning == false)
            {
                bool isRunning = false;
                try
                {
                    if ((err = ConnectRemotingServer()) == String.Empty)
                        isRunning = true;
                    // Activator.GetObject only builds a proxy without contacting the server, so
                    // this call is what actually tests the connection.
                    if (isRunning)
                        remoteObj.GetCameraNumbers();
                }
                catch (Exception ex)
                {
                    // Only unregister when ConnectRemotingServer succeeded; when it fails, it has
                    // already unregistered the channel itself.
                    if (isRunning)
                        ChannelServices.UnregisterChannel(tcpChannel);
                    isRunning = false;
                    err = ex.Message;
                }
                IsRunning = isRunning;
            }
            return err;
        }

        public static void Stop()
        {
            if (IsRunning)
            {
                ChannelServices.UnregisterChannel(tcpChannel);
                IsRunning = false;
            }
        }

        public static String ConnectRemotingServer()
        {
            //the channel only needs the default typeFilterLevel Low,
            //no object references or delegates are passed to this client

            IDictionary props = new Hashtable();

            props["typeFilterLevel"] = TypeFilterLevel.Low;


            //we have to create a sink provider for the

            //formatter to be used

            BinaryClientFormatterSinkProvider clientp = new BinaryClientFormatterSinkProvider();

            BinaryServerFormatterSinkProvider sinkp = new BinaryServerFormatterSinkProvider();

            sinkp.TypeFilterLevel = TypeFilterLevel.Low;



            //now we create the channel to be used by the

            //server and client


            //and register the cahnnel by the ChannelServices

            //class

            tcpChannel = new TcpChannel(props, clientp, sinkp);

            // The catch below unregisters the channel again if resolving the address or creating
            // the proxy throws.
            ChannelServices.RegisterChannel(tcpChannel, false);




            try
            {
                //we get a reference to the marshaled object

                String ip;

                if (UseDNS)
                    ip = IP_Tools.GetIPFromDNS(DNS);
                else
                    ip =ServerIP.ToString();

                String url = "tcp://" + ip + ":" + Port.ToString();

                remoteObj=(SingletonObject)Activator.GetObject(typeof(SingletonObject),url + "/" + Stuff.ServiceName
                );
            }
            catch (System.Exception  ex )
            {
                ChannelServices.UnregisterChannel(tcpChannel);
                return ex.Message;
            }
            return String.Empty;
        }

    }
}
