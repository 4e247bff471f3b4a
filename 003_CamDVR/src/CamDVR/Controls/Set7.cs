/*
 * Settings control like Set5 but with eight slots laid out in four table panels. Its value holds
 * the same two-entry SlotList of an entry descriptor list and a Boolean.
 */
using System.Windows.Forms;
using CamDVR.Common;
using CamDVR.Tools;

namespace CamDVR.Controls
{
	public partial class Set7 : Set_Base
	{

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		private TableLayoutPanel tableLayoutPanel3;

		private TableLayoutPanel tableLayoutPanel4;

		private Slot slot1;

		private Slot slot2;

		private Slot slot3;

		private Slot slot4;

		private Slot slot5;

		private Slot slot6;

		private Slot slot7;

		private Slot slot8;

		private void InitializeSlots()
		{
			Value.Value.Inhalt = new SlotList(
				2,
				new StackType("CamDVR.Common.VNREntryDescriptorList", 0).Name,
				new StackType("Boolean", 0).Name);
			// This is set after InitializeComponent, so it replaces any size set there.
			Size = new System.Drawing.Size(107, 38);
		}

		public Set7()
		{
			InitializeComponent();
			Slots.Add(slot1);
			Slots.Add(slot2);
			Slots.Add(slot3);
			Slots.Add(slot4);
			Slots.Add(slot5);
			Slots.Add(slot6);
			Slots.Add(slot7);
			Slots.Add(slot8);
			Name = "set_" + CamDVR_VN_Class.PLUGIN_ID_VIDEOSEQUENZ_OUT_VIDSND_JPGMOTION_CLASSIC + "_class_11";
			Text = Name;
			// The parameters are added before InitializeSlots runs, unlike Set2 and Set4, which
			// add them inside it.
			Value.Parameters.ParameterList.AddRange(new Slot_Parameter[2]
			{
				new Slot_Parameter("merge video", ""),
				new Slot_Parameter("timestamp", "")
			});
			InitializeSlots();
		}
	}
}
