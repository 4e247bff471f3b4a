/*
 * Paints tool strip backgrounds as a vertical gradient from colorBegin at the top edge to colorEnd
 * at the bottom; subclasses choose the two colors in their constructors.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CamDVR.Rendering
{
	internal class ThemedToolStripRenderer : System.Windows.Forms.ToolStripProfessionalRenderer
	{
		protected System.Drawing.Color colorBegin;

		protected System.Drawing.Color colorEnd;

		protected override void OnRenderToolStripBackground(System.Windows.Forms.ToolStripRenderEventArgs e)
		{
			// LinearGradientBrush throws for a rectangle with zero width or height, so empty
			// bounds skip painting.
			if (e.AffectedBounds.Width == 0 || e.AffectedBounds.Height == 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(e.AffectedBounds, colorBegin, colorEnd, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, e.AffectedBounds);
		}

	}
}
