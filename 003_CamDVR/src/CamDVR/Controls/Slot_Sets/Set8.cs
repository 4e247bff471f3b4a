/*
 * Lays out ten slots in two halves: an outer one-column table stacks a top row of four equal slots
 * over a bottom grid of three columns and two rows. The slots go into Slots top row first, then
 * the bottom grid in reading order, so indexes 0 to 3 are the top row and 4 to 9 the bottom grid.
 */
using CamDVR.Common;
using CamDVR.Properties;
using CamDVR.Tools;
using LordaVo.Controls;
using LordaVo.Tools;
using System.Windows.Forms;

namespace CamDVR.Controls.Slot_Sets
{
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

		public Set8()
		{
			InitializeSlots();
		}

		/// <summary>
		/// Three tables are nested here. Each is suspended before any property is set and resumed
		/// from the innermost outward once all children are in place, and only then are the slots
		/// registered.
		/// </summary>
		private void InitializeSlots()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.slot1 = new CamDVR.Controls.Slot();
			this.slot2 = new CamDVR.Controls.Slot();
			this.slot3 = new CamDVR.Controls.Slot();
			this.slot4 = new CamDVR.Controls.Slot();
			this.slot5 = new CamDVR.Controls.Slot();
			this.slot6 = new CamDVR.Controls.Slot();
			this.slot7 = new CamDVR.Controls.Slot();
			this.slot8 = new CamDVR.Controls.Slot();
			this.slot9 = new CamDVR.Controls.Slot();
			this.slot10 = new CamDVR.Controls.Slot();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			// One column at 100 percent gives both inner tables the full width.
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// The top table goes into row 0 and the bottom table into row 1 of the outer table.
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			// Two 50 percent rows split the height evenly; at the design height of 274 pixels each
			// half is 137 pixels.
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			// Four 25 percent columns; at 366 pixels wide each top slot is about 91 by 137 pixels
			// before margins.
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			// Column first, then row: slot1 to slot4 fill columns 0 to 3 of the only row.
			this.tableLayoutPanel2.Controls.Add(this.slot1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.slot2, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.slot3, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.slot4, 3, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			// A single 100 percent row lets the top slots take the whole upper half.
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			// Three equal columns in the lower half, about 122 pixels each at the design width.
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			// slot5 to slot7 fill row 0 and slot8 to slot10 fill row 1, so the bottom slots are
			// about 122 by 68 pixels, half as tall as the top ones.
			this.tableLayoutPanel3.Controls.Add(this.slot5, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.slot6, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.slot7, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.slot8, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.slot9, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.slot10, 2, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			// Two 50 percent rows inside the lower half, each a quarter of the full height.
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// slot1
			// 
			this.slot1.Dock = System.Windows.Forms.DockStyle.Fill;
			// A one-pixel margin on every side leaves two pixels between neighbouring slots, in
			// both halves.
			this.slot1.Margin = new System.Windows.Forms.Padding(1);
			this.slot1.Name = "slot1";
			// Tab indexes 0 to 9 follow the same order as the Slots list.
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
			// slot10
			// 
			this.slot10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.slot10.Margin = new System.Windows.Forms.Padding(1);
			this.slot10.Name = "slot10";
			// slot10 is last in tab order, matching its place at the end of Slots.
			this.slot10.TabIndex = 9;
			// 
			// Set8
			// 
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "Set8";
			// This is the design size only; because the outer table fills the control, all ten
			// slots scale with whatever size the control gets.
			this.Size = new System.Drawing.Size(366, 274);
			// The inner tables resume before the outer one and this control resumes last, the
			// reverse of the suspend order; false defers the layout pass to the next layout event.
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

			// These calls fix the index of each slot in the inherited Slots list; indexes 0 to 3
			// are the top row and 4 to 9 the bottom grid.
			Slots.Add(slot1);
			Slots.Add(slot2);
			Slots.Add(slot3);
			Slots.Add(slot4);
			Slots.Add(slot5);
			Slots.Add(slot6);
			Slots.Add(slot7);
			Slots.Add(slot8);
			Slots.Add(slot9);
			Slots.Add(slot10);
		}
	}
}
