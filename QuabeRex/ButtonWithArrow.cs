/*
 * A WinForms button that paints a small filled triangle, pointing down or up, near its right edge
 * on top of the normal button drawing. Setting Arrow or ArrowColor invalidates the control, so the
 * change shows at the next OnPaint. The constructor and OnPaddingChanged both keep the right
 * padding at 20 pixels or more, which holds that strip away from the button's other content.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

  namespace  QuabeRex
 {
   public class ButtonWithArrow : Button
    {
        #region properties
        public enum ArrowType { None, Up, Down };

        private ArrowType arrow;
        [
        Bindable(true),
        Category("Button Appearance"),
        DefaultValue(ArrowType.None),
        Description("Show or not arrow in button")
        ]
        public ArrowType Arrow
        {
            get
            {
                return this.arrow;
            }
            set
            {
                arrow = value;
                // Invalidate queues a repaint, so the arrow changes without an explicit Refresh by
                // the caller.
                this.Invalidate();
            }
        }

        private Color arrowColor;
        [
        Bindable(true),
        Category("Button Appearance"),
        DefaultValue(typeof(Color), "White"),
        Description("Show or not arrow in button")
        ]
        public Color ArrowColor
        {
            get
            {
                return this.arrowColor;
            }
            set
            {
                arrowColor = value;
                this.Invalidate();
            }
        }
        #endregion
        #region constructor

        public ButtonWithArrow()
            : base()
        {
            // Raises only the right padding and keeps the other three sides.
            if (this.Padding.Right < 20)
                this.Padding = new Padding(this.Padding.Left, this.Padding.Top, 20, this.Padding.Bottom);
        }
        #endregion
        #region events
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            System.Drawing.Graphics g = pevent.Graphics;
            
            g.SmoothingMode = SmoothingMode.HighQuality;
            
            // The triangle is drawn only in flat style; other styles show a plain button even when
            // Arrow is set.
            if (this.FlatStyle == FlatStyle.Flat)
            {
                Point[] arrowPoints = new Point[3];
                int down = 3;
                int up = 4;
                if (arrow == ArrowType.Down)
                {
                    // For a 100 by 30 client area, the points are (78,12), (84,19) and (90,12), a
                    // downward triangle centred 16 pixels from the right edge.
                    arrowPoints[0] = new Point(this.ClientRectangle.Width - 22, this.ClientRectangle.Height / 2 - down);
                    arrowPoints[1] = new Point(this.ClientRectangle.Width - 16, this.ClientRectangle.Height / 2 + up);
                    arrowPoints[2] = new Point(this.ClientRectangle.Width - 10, this.ClientRectangle.Height / 2 - down);
                    g.FillPolygon(new SolidBrush(Color.White), arrowPoints);
                }
                else if (arrow == ArrowType.Up)
                {
                    // Shifts the up arrow one pixel lower; for 100 by 30 the points are (78,19),
                    // (84,12) and (90,19).
                    int addtion = 1;
                    arrowPoints[0] = new Point(this.ClientRectangle.Width - 22, this.ClientRectangle.Height / 2 + down + addtion);
                    arrowPoints[1] = new Point(this.ClientRectangle.Width - 16, this.ClientRectangle.Height / 2 - up + addtion);
                    arrowPoints[2] = new Point(this.ClientRectangle.Width - 10, this.ClientRectangle.Height / 2 + down + addtion);
                    g.FillPolygon(new SolidBrush(Color.White), arrowPoints);
                }
            }      
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            if (this.Padding.Right < 20)
            {
                // Assigning Padding raises this handler again, but by then Right is 20, so the
                // check fails and the recursion stops after one extra call.
                this.Padding = new Padding(this.Padding.Left, this.Padding.Top, 20, this.Padding.Bottom);
            }
        }

        #endregion
    }
}
