using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Define.Utilities
{
	/// <summary>
	/// Windows Forms layout helpers.
	/// </summary>
	public static class UIHelper
	{
		// The image file last assigned to each control by AssignBGImageIfDifferent.
		static readonly ConditionalWeakTable<Control, string> assignedImages = new ConditionalWeakTable<Control, string>();

		/// <summary>
		/// Stacks a panel: places it at (x, yPos), shows it, and moves yPos below it plus gap.
		/// </summary>
		public static void AddPanelToUI_Vertical(Control panel, int x, int gap, ref int yPos)
		{
			panel.Location = new Point(x, yPos);
			panel.Visible = true;
			yPos += panel.Height + gap;
		}

		/// <summary>
		/// Loads the image file as the control's background unless that same file is already assigned.
		/// With disposeOld the image it replaces is disposed.
		/// </summary>
		public static void AssignBGImageIfDifferent(Control control, string imageFile, bool disposeOld)
		{
			string current;
			if (assignedImages.TryGetValue(control, out current) && current == imageFile && control.BackgroundImage != null)
			{
				return;
			}
			Image old = control.BackgroundImage;
			control.BackgroundImage = Image.FromFile(imageFile);
			assignedImages.Remove(control);
			assignedImages.Add(control, imageFile);
			if (disposeOld && old != null)
			{
				old.Dispose();
			}
		}

		/// <summary>
		/// Sets the value, clamped to the control's Minimum and Maximum.
		/// </summary>
		public static void AssignValueAsMinMaxIfOutOfBounds(ref NumericUpDown num, decimal value)
		{
			if (value < num.Minimum) value = num.Minimum;
			if (value > num.Maximum) value = num.Maximum;
			num.Value = value;
		}

		public static bool IsValueWithinNumaricUpDownRange(NumericUpDown num, decimal value)
		{
			return value >= num.Minimum && value <= num.Maximum;
		}

		/// <summary>
		/// Centres the control horizontally in the panel, keeping its vertical position.
		/// </summary>
		public static void HorizontallyCenterUC(Control control, Panel panel)
		{
			if (control == null || panel == null)
			{
				return;
			}
			control.Location = new Point((panel.Width - control.Width) / 2, control.Location.Y);
		}

		/// <summary>
		/// Lays the tiles out in rows of perRow, from start, with xGap and yGap pixels between them.
		/// </summary>
		public static void PositionTileUCsAsGrid(Point start, int perRow, int xGap, int yGap, Control[] tiles)
		{
			int x = start.X;
			int y = start.Y;
			int rowHeight = 0;
			for (int i = 0; i < tiles.Length; i++)
			{
				if (i > 0 && i % perRow == 0)
				{
					x = start.X;
					y += rowHeight + yGap;
					rowHeight = 0;
				}
				tiles[i].Location = new Point(x, y);
				x += tiles[i].Width + xGap;
				rowHeight = Math.Max(rowHeight, tiles[i].Height);
			}
		}

		/// <summary>
		/// Puts the control into the panel at its top left, hides the panel's other controls and shows it.
		/// </summary>
		public static void ShowUCinPanel(Panel panel, Control control)
		{
			foreach (Control c in panel.Controls)
			{
				if (c != control)
				{
					c.Visible = false;
				}
			}
			control.Parent = panel;
			control.Location = new Point(0, 0);
			control.Visible = true;
			control.BringToFront();
		}
	}
}
