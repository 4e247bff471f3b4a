/*
 * Designer-backed settings control with two slots, a port and a remote connection. Its parameter
 * names and SlotList type names are registered in the same order as the slots are added.
 */
using System.Windows.Forms;
using CamDVR.Common;
using CamDVR.Tools;
using CamDVR_RC.Common;
namespace CamDVR.Controls
{
	public partial class Set2 : Set_Base
	{

		private TableLayoutPanel tableLayoutPanel1;

		private Slot slotPort;

		private Slot slotConnection;

		private void InitializeSlots()
		{
			Value.Parameters.ParameterList.AddRange(new Slot_Parameter[2]
			{
				new Slot_Parameter("Port", "Port für VideoSender. Bei Remoteclient muss der Port im Router für den Port und die dahinterliegende IP der Clientmaschine freigegeben sein!"),
				new Slot_Parameter("Use_TCP/IP", "")
			});
			Value.Value.Inhalt = new SlotList(2, new StackType("CamDVR.Common.Port", "").Name, new StackType("CamDVR.Common.StRemoteConnectionInfo", "").Name);
		}

		public Set2()
		{
			InitializeComponent();
			Slots.Add(slotPort);
			Slots.Add(slotConnection);
			// The name joins the plugin id with a fixed suffix, and Text reuses it.
			Name = "set_" + CamDVR_VN_Class.PLUGIN_ID_CAPTURE_DSHOW_VID_RECEIVER_CLASSIC + "_class_6";
			Text = Name;
			InitializeSlots();
		}
	}
}
