using CamDVR.Common;
using CamDVR.Managers;
using CamDVR.Properties;
using CamDVR.Tools;
using LordaVo.Controls;
using LordaVo.Tools;
using LordaVo.Types;
using System.Windows.Forms;

namespace CamDVR.Controls.Slot_Sets
{
	/// <summary>
	/// A slot set built from three TableLayoutPanels holding ten Slot controls.
	/// </summary>
	public class Set8 : Set_Base
	{
		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		private Slot slot1;

		private Slot slot2;

		private Slot slot3;

		private Slot slot4;

		private TableLayoutPanel tableLayoutPanel3;

		private Slot slot5;

		private Slot slot6;

		private Slot slot7;

		private Slot slot8;

		private Slot slot9;

		private Slot slot10;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Set8()
		{

		}

		/// <summary>
		/// Assigns the ten slots across the nested panels.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeSlots()
		{

		}
	}
}
