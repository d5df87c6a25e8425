/*
 * A Panel that turns on double buffering when built and again on each paint, and sets high-quality
 * smoothing after the base paint.
 */
using System.Windows.Forms;
using System.Drawing;

namespace QuabeRex
{
    public class FastPanel : Panel
    {
        public FastPanel() : base()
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
