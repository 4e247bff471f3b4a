/*
 * Static helpers around IPv4 addresses and DNS: they build and split dotted address strings,
 * resolve names and read the local host's addresses. The local-address methods chain GetHostName
 * into GetAllIPAddresses, then filter the result with IsIP4. CheckAddress takes the first match,
 * while GetAllIP4AddressesToStrings collects every match as a string. Failures in the local
 * lookups are swallowed and reported as a fallback name, null or an empty string, whereas
 * GetIPFromDNS and GetHostnameFromIP let resolver exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;




namespace LordaVo.Network
{
    public class IP_Tools
    {

        /// <summary>
        /// setzt eine IP-Adresse aus vier Teilen zusammen
        /// </summary>
        /// <param name="a1">z.b 192</param>
        /// <param name="a2">168</param>
        /// <param name="a3">0</param>
        /// <param name="a4">2</param>
        static public String IP(String a1,String a2, String a3, String a4)
        {
            return a1 + "."+a2+"."+a3+"."+a4;
        }


        /// <summary>
        /// generiert ein IP-Objekt aus einem String (192.168.0.1)
        /// </summary>
        static public IPAddress IPFromString(String addr)
        {
            return IPAddress.Parse(addr);
        }


        public static String IPQuatel(String addr, int nr)
        {
            String[] w = addr.Split('.');

            return w[nr];

        }

        /// <summary>
        /// liest den eigenen Hostnamen aus
        /// </summary>
        public static String GetHostName()
        {
            // Fallback that is returned when the resolver throws.
            String ret = "Unknown Hostname";
            try
            {
                ret = Dns.GetHostName();
            }
            catch
            { }
            return ret;
        }


        public static String GetIPFromDNS(String DNS)
        {
            // Yields the first IPv4 address of the resolved list, or an empty string if there is
            // none.
            IPAddress[] addrs = Dns.GetHostAddresses(DNS);
            return CheckAddress(addrs);
        }

        public static String GetHostnameFromIP(String IP)
        {
            IPHostEntry hostEntry = Dns.GetHostEntry(IP);
            return hostEntry.HostName;
        }


        /// <summary>
        /// liefert die erste gültige IP4-Adresse des eigenen Rechners
        /// </summary>
        public static String GetFirstValidIPAddress()
        {
            IPAddress[] liste = IP_Tools.GetAllIPAddresses();
            // null when the own host name does not resolve
            if (liste == null)
                return String.Empty;

            return CheckAddress(liste);
        }

        public static IPAddress[] GetAllIPAddresses()
        {
            string hostName = GetHostName();
            // Stays null if resolution fails, which the callers test for.
            IPAddress[] liste = null;
            try
            {
                IPHostEntry hostInfo = Dns.GetHostEntry(hostName);
                liste = hostInfo.AddressList;
            }
            catch
            { }
            return liste;
        }

        public static String[] GetAllIP4AddressesToStrings()
        {
            String[] list=null;
            try
            {
                IPAddress[] liste = GetAllIPAddresses();
                if (liste != null)
                {
                    List<String> r = new List<String>();

                    foreach (IPAddress ip in liste)
                        if (IsIP4(ip))
                            r.Add(ip.ToString());
                    // An empty array means the host resolved but had no IPv4 address; null means
                    // resolution failed.
                    list = r.ToArray();
                }
            }
            catch
            { }

            return list;
        }



        public static String CheckAddress(IPAddress[] liste)
        {


            // The order of the resolver's list decides which address is returned.
            foreach (IPAddress ip in liste)
            {
                // Prüfung ob gültige IP4
                if (IsIP4(ip))
                    return ip.ToString();
            }

            return String.Empty;
        }

        static bool IsIP4(IPAddress ip)
        {
            //check ipv4

            if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                return false;
            //filter out ipv6
            if (ip.IsIPv6LinkLocal || ip.IsIPv6Multicast || ip.IsIPv6SiteLocal)
                return false;

            return true;

        }




    }
}
