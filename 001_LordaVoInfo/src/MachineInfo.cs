/*
 * Reads hardware identifiers through WMI: a logical disk's volume serial number, the MAC address
 * of the first IP-enabled network adapter, and the first processor's ProcessorId, each returned as
 * a string. The size constants are powers of 1024 and are not used by these methods.
 */
using System.Management;

namespace LordaVo.Info
{
    public class Constants
    {
        /// <summary>
        /// Each constant is the previous one times 1024, so TB is 1024^4 = 1,099,511,627,776, which
        /// still fits in a long.
        /// </summary>
        public const long KB = 1024;
        public const long MB = KB * 1024;
        public const long GB = MB * 1024;
        public const long TB = GB * 1024;
    }

    public class MachineInfo
    {
        /// <summary>
        /// Returns the drive serial number
        /// </summary>
        /// <param name="strDriveLetter">The drive letter i.e C</param>
        /// <returns>The serial no</returns>
        public static string GetVolumeSerial(string strDriveLetter)
        {
            // A null or empty letter falls back to drive C, so "" becomes the WMI path
            // win32_logicaldisk.deviceid="C:".
            if ((strDriveLetter == "") || (strDriveLetter == null))
                strDriveLetter = "C";

            // The colon is appended here, so callers pass only the letter; "C:" would become "C::"
            // and match no disk.
            using (ManagementObject disk = new ManagementObject(
             "win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\""))
            {
                // Get loads the instance's properties before the indexer reads VolumeSerialNumber.
                disk.Get();
                return disk["VolumeSerialNumber"].ToString();
            }
        }

        public static string GetMACAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();

            string result = string.Empty;

            foreach (ManagementObject mo in moc)
            {
                // Only the first IP-enabled adapter's address is kept, yet the loop runs on so
                // every instance is disposed; with no enabled adapter the result stays empty.
                if (result == string.Empty && (bool)mo["IPEnabled"] == true)
                    result = mo["MacAddress"].ToString();

                mo.Dispose();
            }

            return result;
        }

        public static string GetCPUId()
        {
            string cpuInfo = string.Empty;
            using (ManagementClass mc = new ManagementClass("Win32_Processor"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            foreach (ManagementObject mo in moc)
            {
                // Keeps the first processor's ProcessorId, or an empty string when no processor is
                // listed. Every instance is disposed.
                if (cpuInfo == string.Empty)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }

                mo.Dispose();
            }
            return cpuInfo;
        }




    }
}
