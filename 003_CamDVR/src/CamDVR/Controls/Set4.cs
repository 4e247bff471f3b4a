/*
 * Settings control with three slots, a port and two on/off flags. Its parameters and SlotList
 * types are registered in the order the slots are added.
 */
using System.Windows.Forms;
using CamDVR.Common;
using CamDVR.Tools;
using CamDVR_RC.Common;
namespace CamDVR.Controls
{
	public partial class Set4 : Set_Base
	{

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		private Slot slotPort;

		private Slot slotRespawn;

		private Slot slotRestart;

		private void InitializeSlots()
		{
			Value.Parameters.ParameterList.AddRange(new Slot_Parameter[3]
			{
				new Slot_Parameter("Port", "Port für ImageSender"),
				new Slot_Parameter("respawn on error", ""),
				new Slot_Parameter("restart webcam", "")
			});
			// The leading 3 matches the number of type names that follow: one Port entry and two
			// Boolean entries.
			Value.Value.Inhalt = new SlotList(
				3,
				new StackType("CamDVR.Common.Port", "").Name,
				new StackType("Boolean", "").Name,
				new StackType("Boolean", "").Name);
		}

		public Set4()
		{
			InitializeComponent();
			Slots.Add(slotPort);
			Slots.Add(slotRespawn);
			Slots.Add(slotRestart);
			// Uses the same plugin id as Set5 and Set7; only the suffix differs.
			Name = "set_" + CamDVR_VN_Class.PLUGIN_ID_VIDEOSEQUENZ_OUT_VIDSND_JPGMOTION_CLASSIC + "_class_7";
			Text = Name;
			InitializeSlots();
		}
	}
}
