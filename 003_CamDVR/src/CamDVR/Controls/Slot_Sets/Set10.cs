/*
 * Lays out nine slots in an equal three-by-three grid that fills the control. The slots go into
 * Slots in reading order, so index 0 is top left and index 8 bottom right.
 */
using CamDVR.Common;
using CamDVR.Properties;
using CamDVR.Tools;
using LordaVo.Controls;
using LordaVo.Tools;
using System.Windows.Forms;

namespace CamDVR.Controls.Slot_Sets
{
	public class Set10 : Controls.Set_Base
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

		public Set10()
		{
			InitializeSlots();
		}

		/// <summary>
		/// All controls are created first. Layout is then suspended while their properties are set,
		/// so the table does not recalculate after every change, and the slots are added to Slots
		/// only after ResumeLayout.
		/// </summary>
		private void InitializeSlots()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.slot1 = new CamDVR.Controls.Slot();
			this.slot2 = new CamDVR.Controls.Slot();
			this.slot3 = new CamDVR.Controls.Slot();
			this.slot4 = new CamDVR.Controls.Slot();
			this.slot5 = new CamDVR.Controls.Slot();
			this.slot6 = new CamDVR.Controls.Slot();
			this.slot7 = new CamDVR.Controls.Slot();
			this.slot8 = new CamDVR.Controls.Slot();
			this.slot9 = new CamDVR.Controls.Slot();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			// Three percent columns split the width evenly; at the design width of 366 pixels each
			// column gets about 122 pixels before margins.
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			// Controls.Add takes the column before the row, so slot2 lands in column 1 of row 0
			// and slot4 starts the second row.
			this.tableLayoutPanel1.Controls.Add(this.slot1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.slot2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.slot3, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.slot4, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.slot5, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.slot6, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.slot7, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.slot8, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.slot9, 2, 2);
			// Filling the parent makes the grid, and through it every slot, follow the size of
			// this control.
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			// Three equal rows; at 274 pixels of height each row is about 91 pixels tall.
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// slot1
			// 
			this.slot1.Dock = System.Windows.Forms.DockStyle.Fill;
			// A one-pixel margin on every side leaves a two-pixel gap between neighbouring slots.
			this.slot1.Margin = new System.Windows.Forms.Padding(1);
			this.slot1.Name = "slot1";
			// Tab indexes 0 to 8 follow the same reading order as the grid positions and the Slots
			// list.
			this.slot1.TabIndex = 0;
			// 
			// slot2
			// 
			this.slot2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot2.Margin = new System.Windows.Forms.Padding(1);
			this.slot2.Name = "slot2";
			this.slot2.TabIndex = 1;
			// 
			// slot3
			// 
			this.slot3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot3.Margin = new System.Windows.Forms.Padding(1);
			this.slot3.Name = "slot3";
			this.slot3.TabIndex = 2;
			// 
			// slot4
			// 
			this.slot4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot4.Margin = new System.Windows.Forms.Padding(1);
			this.slot4.Name = "slot4";
			this.slot4.TabIndex = 3;
			// 
			// slot5
			// 
			this.slot5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot5.Margin = new System.Windows.Forms.Padding(1);
			this.slot5.Name = "slot5";
			this.slot5.TabIndex = 4;
			// 
			// slot6
			// 
			this.slot6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot6.Margin = new System.Windows.Forms.Padding(1);
			this.slot6.Name = "slot6";
			this.slot6.TabIndex = 5;
			// 
			// slot7
			// 
			this.slot7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot7.Margin = new System.Windows.Forms.Padding(1);
			this.slot7.Name = "slot7";
			this.slot7.TabIndex = 6;
			// 
			// slot8
			// 
			this.slot8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot8.Margin = new System.Windows.Forms.Padding(1);
			this.slot8.Name = "slot8";
			this.slot8.TabIndex = 7;
			// 
			// slot9
			// 
			this.slot9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot9.Margin = new System.Windows.Forms.Padding(1);
			this.slot9.Name = "slot9";
			this.slot9.TabIndex = 8;
			// 
			// Set10
			// 
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "Set10";
			this.Size = new System.Drawing.Size(366, 274);
			// ResumeLayout(false) turns layout back on without forcing an immediate pass; the next
			// layout event arranges the table.
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

			// The order of these calls fixes each slot's index in the inherited Slots list;
			// changing it changes which grid cell a given index means.
			Slots.Add(slot1);
			Slots.Add(slot2);
			Slots.Add(slot3);
			Slots.Add(slot4);
			Slots.Add(slot5);
			Slots.Add(slot6);
			Slots.Add(slot7);
			Slots.Add(slot8);
			Slots.Add(slot9);
		}
	}
}
