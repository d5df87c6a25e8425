/*
 * Panel that enables double buffering at construction and again on each paint, and sets
 * high-quality smoothing after base painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EnergySavingCalculator
{
	public class FastPanel : Panel
	{
		public FastPanel()
		{
			this.DoubleBuffered = true;
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			
			this.DoubleBuffered = true;
		}
	}
}
