using System;
using System.Drawing;
using System.IO;

namespace LordaVo.Network.Shared
{
    /// <summary>
    /// The one remoting object a CamDVR server publishes at tcp://host:port/ + Stuff.ServiceName.
    /// It runs in the server, which supplies the data through the Del_ delegates.
    /// </summary>
    public class SingletonObject : MarshalByRefObject
    {
        public delegate MemoryStream DLG_GetBitmapStream(int quality, int cameranr, Size resolution);
        public static DLG_GetBitmapStream Del_GetBitmapStream = null;

        public delegate int[] DLG_GetCameraNumbers();
        public static DLG_GetCameraNumbers Del_GetCameraNumbers = null;

        public delegate string DLG_GetCameraName(int number);
        public static DLG_GetCameraName Del_GetCameraName = null;

        public delegate string DLG_Invoke(string command);
        public static DLG_Invoke Del_Invoke = null;

        public MemoryStream TheBitmapStream(int quality, int cameranr, Size resolution)
        {
            return Del_GetBitmapStream == null ? null : Del_GetBitmapStream(quality, cameranr, resolution);
        }

        public int[] GetCameraNumbers()
        {
            return Del_GetCameraNumbers == null ? new int[0] : Del_GetCameraNumbers();
        }

        public string GetCameraName(int number)
        {
            return Del_GetCameraName == null ? String.Empty : Del_GetCameraName(number);
        }

        /// <summary>
        /// Executes a command of the remote control and returns the answer text.
        /// </summary>
        public string Invoke(string command)
        {
            return Del_Invoke == null ? String.Empty : Del_Invoke(command);
        }

        /// <summary>
        /// The singleton lives as long as the server.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
