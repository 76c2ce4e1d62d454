/*
 * Draws a two-pixel etched separator along its top edge: a dark line over a light one, in system
 * colors. It cannot take focus, and it redraws on resize so the line spans the new width.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.Controls
{
	public class EtchedLine : UserControl
	{
		private System.ComponentModel.Container components = null;

		public EtchedLine()
		{
			this.SetStyle(ControlStyles.Selectable, false);
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			using(Brush highlight = new SolidBrush(SystemColors.ControlLightLight))
			using(Brush shadow = new SolidBrush(SystemColors.ControlDark))
			using(Pen highlightPen = new Pen(highlight, 1))
			using(Pen shadowPen = new Pen(shadow, 1))
			{
				// Shadow on row 0 and highlight on row 1 give the etched look; the using blocks
				// dispose the pens and brushes.
				e.Graphics.DrawLine(shadowPen, 0, 0, this.Width, 0);
				e.Graphics.DrawLine(highlightPen, 0, 1, this.Width, 1);
			}
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			this.Refresh();  // Redraw the control
		}
	}
}
