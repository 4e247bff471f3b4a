/*
 * Holds three shared image defaults as static fields. The two texts come from
 * Runtime2.Bootstrapper.GSxRuvVKrL with fixed arguments; static field initializers run them once,
 * no later than the first field access. The capture format is 24-bit RGB.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using LordaVo.Network.VideoNetwork;
using CamDVR_RC.Forms;
using LordaVo.Controls;
using LordaVo.IO;
using LordaVo.Network;
using Imaging;
using CamDVR.Cameras;
using CamDVR.Common;
using System.Runtime.InteropServices.ComTypes;
using LordaVo.Info;
using Startup2;

namespace Imaging
{
    #region constants

    static class ImageDefaults
    {
        public static String DefaultTextOne = Runtime2.Bootstrapper.GSxRuvVKrL(13498);

        public static String DefaultTextTwo = Runtime2.Bootstrapper.GSxRuvVKrL(13514);

        /// <summary>
        /// Format24bppRgb stores three bytes per pixel, so a 640-pixel row holds 1920 bytes of
        /// pixel data.
        /// </summary>
        public static System.Drawing.Imaging.PixelFormat CaptureFormat = System.Drawing.Imaging.PixelFormat.Format24bppRgb;

        #region writelist-to-file

        public static void Initialize()
        {
        }
        #endregion
    }
    #endregion
}
