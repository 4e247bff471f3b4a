/*
 * Holds the program's shared state in static fields: the camera collection, the main form and a
 * running flag. The constructor fills them and DisposeManaged clears them again. Constructing with
 * command-line arguments goes through the Enable path, which reloads the user settings first.
 * Every instance writes the same static fields, so the most recent construction or disposal
 * decides their values.
 */
using System;
using System.Windows.Forms;
using CamDVR_RC.Forms;
using Imaging;
using System.Net.Sockets;
using CamDVR.Cameras;
using LordaVo.Network.VideoNetwork;
using System.Runtime.Remoting;
using LordaVo.Controls;
using LordaVo.IO;
using LordaVo.Network;

using System.Reflection.Emit;
using Startup2;
using System.Runtime.Remoting.Lifetime;
using LordaVo.Info;

namespace Startup2
{
    class Program : CamDVR.Common.MyDispose
    {
        #region attributes
        /// <summary>
        /// Created when the class is first used. The constructor then gives it a new empty list,
        /// which Number needs.
        /// </summary>
        public static CameraList.CameraCollection Cameras = new CameraList.CameraCollection();

        public static CamDVR_RC.MainForm MainWindow = null;
        public static bool isRunning = false;
        #endregion

        #region set mutex
        public enum PropertyOptions_EnableDisable
        {
            Enable,
            Disable
        }

        /// <summary>
        /// The arguments are not read; this overload always chains to Enable.
        /// </summary>
        public Program(CamDVR_RC.MainForm mainForm, String[] args)
            : this(mainForm, PropertyOptions_EnableDisable.Enable)
        {
        }

        /// <summary>
        /// With Enable the settings are read again from the user's configuration.
        /// </summary>
        public Program(CamDVR_RC.MainForm mainForm, PropertyOptions_EnableDisable properties)
        {
            if (properties == PropertyOptions_EnableDisable.Enable)
                CamDVR_RC.Properties.Settings.Default.Reload();
            MainWindow = mainForm;
            Cameras.SetCameras(new System.Collections.ArrayList());
            // Stays true until DisposeManaged resets it.
            isRunning = true;
        }
        #endregion

        #region dispose
        #region close all sockets

        public void Run()
        {
        }
        #region close file-logger

        protected override void DisposeManaged()
        {
            // Resets the statics in the reverse order of the constructor, leaving MainWindow null.
            isRunning = false;
            Cameras.Clear();
            MainWindow = null;
        }
        #endregion
        #endregion
        #endregion
    }
}
