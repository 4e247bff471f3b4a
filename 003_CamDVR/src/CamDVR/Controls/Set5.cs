/*
 * Settings control with four slots whose value holds a two-entry SlotList, an entry descriptor
 * list and a Boolean, labelled by the two parameters added in the constructor.
 */
using System.Windows.Forms;
using CamDVR.Common;
using CamDVR.Tools;

namespace CamDVR.Controls
{
	public partial class Set5 : Set_Base
	{

		private TableLayoutPanel tableLayoutPanel1;

		private Slot slot1;

		private Slot slot2;

		private Slot slot3;

		private Slot slot4;

		private void InitializeSlots()
		{
			Value.Value.Inhalt = new SlotList(
				2,
				new StackType("CamDVR.Common.VNREntryDescriptorList", 0).Name,
				new StackType("Boolean", 0).Name);
			// This is set after InitializeComponent, so this size replaces any size set there.
			Size = new System.Drawing.Size(111, 47);
		}

		public Set5()
		{
			InitializeComponent();
			Slots.Add(slot1);
			Slots.Add(slot2);
			Slots.Add(slot3);
			Slots.Add(slot4);
			Name = "set_" + CamDVR_VN_Class.PLUGIN_ID_VIDEOSEQUENZ_OUT_VIDSND_JPGMOTION_CLASSIC + "_class_12";
			Text = Name;
			Value.Parameters.ParameterList.AddRange(new Slot_Parameter[2]
			{
				new Slot_Parameter("merge video", ""),
				new Slot_Parameter("timestamp", "")
			});
			InitializeSlots();
		}
	}
}
