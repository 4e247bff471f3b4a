using CamDVR.Common;
using CamDVR.Managers;
using CamDVR.Properties;
using CamDVR.Tools;
using LordaVo.Controls;
using LordaVo.Tools;
using LordaVo.Types;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CamDVR.Controls.Slot_Sets
{
	/// <summary>
	/// A slot set laid out by one TableLayoutPanel holding nine Slot controls.
	/// </summary>
	public class Set10 : Controls.Slot_Sets.Set_Base
	{
		private TableLayoutPanel tableLayoutPanel1;

		private Controls.Slot slot1;

		private Controls.Slot slot2;

		private Controls.Slot slot3;

		private Controls.Slot slot4;

		private Controls.Slot slot5;

		private Controls.Slot slot6;

		private Controls.Slot slot7;

		private Controls.Slot slot8;

		private Controls.Slot slot9;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Set10()
		{

		}

		/// <summary>
		/// Places the slots into the set. It is private, so only this class calls it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeSlots()
		{

		}
	}
}
