/*
 * Static holder for the remote camera list, the main form and the client; the form and the client
 * start out null.
 */
using CamDVR_RC.Common;
using LordaVo.Network.VideoNetwork;

namespace CamDVR_RC.Globals
{
	public class Globals
	{
		public static RemoteCameras RemoteCams;

		public static MainForm TheForm;

		public static VN_Client_Remoting TheClient;

		static Globals()
		{
			RemoteCams = new RemoteCameras();
			TheForm = null;
			TheClient = null;
		}
	}
}
