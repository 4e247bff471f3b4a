/*
 * Routes web requests whose path starts with /camdvr_ to camera or system actions. Decide
 * lowercases the path, drops any query string and hands the rest to CameraCommand or
 * SystemCommand. Those split it on '&' into positional fields plus a command= subcommand. The work
 * itself goes through static delegates the host assigns, and a null delegate makes its command do
 * nothing. Actions are gated by the server's remote-control flag, which the remotecontrol
 * subcommand changes once IsAuthenticated accepts the supplied fields; only getimage and getstate
 * write a response.
 */
using System;
using System.Linq;
using LordaVo.Log;
using LordaVo.IO;

namespace LordaVo.Network
{
    public class WebserverCommands
    {
        /// <summary>
        /// Host hook returning a frame for a camera at the requested quality and size; getimage
        /// sends nothing when it is null or returns null.
        /// </summary>
        public delegate System.Drawing.Bitmap DLG_GetImage(int cam_nr, int quality, System.Drawing.Size s);
        public static DLG_GetImage Del_GetImage = null;

        /// <summary>
        /// Lets a camera serve images even while the remote-control gate is closed; only getimage
        /// consults it.
        /// </summary>
        public delegate bool DLG_GetImageAlwaysPossible(int cam_nr);
        public static DLG_GetImageAlwaysPossible Del_GetImageAlwaysPossible = null;

        /// <summary>
        /// Runs a camera subcommand by name; its returned string is sent back only for getstate.
        /// </summary>
        public delegate string DLG_SetCameraCommand(int cam_nr, string command, object para);
        public static DLG_SetCameraCommand Del_SetCameraCommand = null;

        /// <summary>
        /// Receives null as the parameter for shutdown, and the raw second field for execute.
        /// </summary>
        public delegate string DLG_SetSystemCommand(string command, object para);
        public static DLG_SetSystemCommand Del_SetSystemCommand = null;


        public static void Decide(string command, System.Net.HttpListenerResponse response, Webserver TheServer)
        {
            // The whole path is lowercased, so every value parsed later, including the fields
            // given to IsAuthenticated, arrives lowercase.
            command = command.ToLower();

            if (!command.StartsWith("/camdvr_"))
                return;

            // Parameters travel in the path separated by '&', and anything after '?' is discarded:
            // /camdvr_camera=2&command=getstate?x=1 becomes /camdvr_camera=2&command=getstate.
            if (command.Contains('?'))
                command = command.Split('?')[0];

            if (command.StartsWith("/camdvr_camera="))
            {
                WebserverCommands.CameraCommand(command.Substring("/camdvr_camera=".Length), response, TheServer);
                return;
            }
            else if (command.StartsWith("/camdvr_system&"))
            {
                WebserverCommands.SystemCommand(command.Substring("/camdvr_system&".Length), response, TheServer);
                return;
            }

            // Paths matching neither prefix are only logged; nothing is written to the response.
            Log.Log.W(Log.Log.ELevel.eError, Log.Log.ECategory.eNetwork, "No valid command: " + command);
        }

        static void SystemCommand(string command, System.Net.HttpListenerResponse response, Webserver TheServer)
        {
            string[] split;
            string subcommand;
            try
            {
                split = command.Split('&');
                // Substring skips the first eight characters without checking that they read
                // command=; a shorter first field throws and is logged.
                subcommand = split[0].Substring("command=".Length);
            }
            catch (Exception ex)
            {
                LordaVo.Log.Log.E(LordaVo.Log.Log.ECategory.eNetwork, ex);
                return;
            }

            switch (subcommand)
            {
                case "shutdown":
                    // System commands query the gate with false as first argument, camera commands
                    // with true.
                    if (TheServer.GetSetRemoteControlEnabled(false, false, false) && Del_SetSystemCommand != null)
                        Del_SetSystemCommand(subcommand, null);
                    break;

                case "execute":
                    if (TheServer.GetSetRemoteControlEnabled(false, false, false) && Del_SetSystemCommand != null)
                        Del_SetSystemCommand(subcommand, split[1]);
                    break;

                case "remotecontrol":
                    // Expects command=remotecontrol&state=1 followed by two fields for
                    // IsAuthenticated; any state other than exactly state=1 switches remote
                    // control off.
                    if (TheServer.IsAuthenticated(split[2], split[3]))
                        TheServer.GetSetRemoteControlEnabled(false, true, split[1] == "state=1");
                    break;

                default:
                    LordaVo.Log.Log.W(LordaVo.Log.Log.ELevel.eInfo, LordaVo.Log.Log.ECategory.eNetwork, "Unknown command: " + subcommand);
                    return;
            }

            // Reached for every recognised subcommand, even when the gate or a null delegate kept
            // it from running.
            LordaVo.Log.Log.W(LordaVo.Log.Log.ELevel.eSuccess, LordaVo.Log.Log.ECategory.eNetwork, "Command executed: " + subcommand);
        }

        public static void CameraCommand(string command, System.Net.HttpListenerResponse response, Webserver TheServer)
        {
            int camNumber = -1;
            string[] split;
            string subcommand;
            try
            {
                split = command.Split('&');
                // For 2&command=getimage&quality=80 this yields camera 2 and subcommand getimage;
                // a non-numeric first field throws and is logged.
                camNumber = Convert.ToInt32(split[0]);
                subcommand = split[1].Substring("command=".Length);
            }
            catch (Exception ex)
            {
                LordaVo.Log.Log.E(LordaVo.Log.Log.ECategory.eNetwork, ex);
                return;
            }
            // Only an explicit -1 reaches this check, since parse failures have already returned.
            if (camNumber == -1)
            {
                LordaVo.Log.Log.W(LordaVo.Log.Log.ELevel.eInfo, LordaVo.Log.Log.ECategory.eNetwork, "Wrong camera number: " + command);
                return;
            }

            switch (subcommand)
            {
                case "getimage":
                    bool requestPossible = TheServer.GetSetRemoteControlEnabled(true, false, false);
                    // A camera the host reports as always available is served even with the gate
                    // closed.
                    if(!requestPossible && Del_GetImageAlwaysPossible != null && Del_GetImageAlwaysPossible(camNumber))
                        requestPossible= true;

                    if(requestPossible && Del_GetImage != null)
                    {
                        int quality;
                        System.Drawing.Size resolution;
                        GetParams(split, out quality, out resolution);

                        System.Drawing.Bitmap rImage = Del_GetImage(camNumber, quality, resolution);
                        if (rImage != null)
                            TheServer.SendBitmap(rImage, response);
                    }
                    break;

                case "getstate":
                    if (TheServer.GetSetRemoteControlEnabled(true, false, false) && Del_SetCameraCommand != null)
                    {
                        string rstring = Del_SetCameraCommand(camNumber, subcommand, null);
                        // A null or empty state string produces no response body.
                        if (!String.IsNullOrEmpty(rstring))
                            TheServer.SendText(rstring, response);
                    }
                    break;

                case "startrecord":
                case "stoprecord":
                case "startscheduler":
                case "stopscheduler":
                case "startdetector":
                case "stopdetector":
                case "startpreview":
                case "stoppreview":
                case "capture":
                    if (TheServer.GetSetRemoteControlEnabled(true, false, false) && Del_SetCameraCommand != null)
                        Del_SetCameraCommand(camNumber, subcommand, null);
                    break;

                case "remotecontrol":
                    // The camera form is shifted by one field: state is the third field and the
                    // credentials are the fourth and fifth.
                    if (TheServer.IsAuthenticated(split[3], split[4]))
                        TheServer.GetSetRemoteControlEnabled(true, true, split[2] == "state=1");
                    break;

                default:
                    LordaVo.Log.Log.W(LordaVo.Log.Log.ELevel.eInfo, LordaVo.Log.Log.ECategory.eNetwork, "Unknown command: " + subcommand);
                    return;
            }

            LordaVo.Log.Log.W(LordaVo.Log.Log.ELevel.eSuccess, LordaVo.Log.Log.ECategory.eNetwork, "Command executed: " + camNumber + " " + subcommand);
        }

        /// <summary>
        /// Fills quality and resolution from name=value fields, defaulting to 100 and 0x0 when a
        /// field is absent.
        /// </summary>
        static void GetParams(string[] parts, out int quality, out System.Drawing.Size resolution)
        {
            quality = 100;
            resolution = new System.Drawing.Size(0, 0);
            try
            {
                // Every field is scanned, camera number and command included, so order does not
                // matter and a later duplicate overrides an earlier one.
                foreach (string res in parts)
                {
                    if (res.StartsWith("quality="))
                    {
                        string s = res.Substring("quality=".Length);
                        quality = Convert.ToInt32(s);
                    }

                    if (res.StartsWith("resolution="))
                    {
                        // resolution=640x480 gives Size(640, 480); a value without an x throws.
                        string[] parts2 = res.Substring("resolution=".Length).Split('x');
                        int x = Convert.ToInt32(parts2[0]);
                        int y = Convert.ToInt32(parts2[1]);
                        resolution = new System.Drawing.Size(x, y);
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse error ends the scan but keeps values already set: quality=abc leaves
                // quality at 100 and skips later fields.
                LordaVo.Log.Log.E(LordaVo.Log.Log.ECategory.eNetwork, ex);
            }
        }
    }
}
