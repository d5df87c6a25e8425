/*
 * Shows a set of text lines in a box with a vertical two-color gradient and a gray border. The
 * parameterized constructor stores the lines, how many of them to show and the two colors, then
 * sizes the control from the widest measured line and a fixed 11-pixel step per line. OnPaint uses
 * the same 5-pixel margin and 11-pixel step, so the size and the drawn text stay in step.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EnergySavingCalculator
{
    public class PopUpWindow : System.Windows.Forms.UserControl
    {
	// Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private Font myFont;
        private string[] linesOfText;
        private Color firstColor;
        private Color secondColor;
        /// <summary>
        /// Only the first numberOfLines entries of linesOfText are measured and drawn, so it must
        /// not exceed the array length; the parameterless constructor leaves it 0, so no text is
        /// drawn.
        /// </summary>
        private int numberOfLines = 0;

        public PopUpWindow()
        {
            InitializeComponent();
        }

        public PopUpWindow(string[] linesOfText, int numberOfLines, Color firstColor, Color secondColor)
        {
            InitializeComponent();
            this.linesOfText = linesOfText;
            this.numberOfLines = numberOfLines;
            this.firstColor = firstColor;
            this.secondColor = secondColor;
            myFont = new Font("Microsoft Sans Serif", 9f);
            int maxWidth = 0;
            for (int i = 0; i < this.numberOfLines; i++)
            {
                SizeF textSize = this.CreateGraphics().MeasureString(this.linesOfText[i], myFont);
                // Adds 5 pixels for the left text margin used in OnPaint and 5 on the right, e.g.
                // a measured width of 120.7 gives 130.
                int lineWidth = (int)textSize.Width + 10;
                if (lineWidth > maxWidth)
                {
                    maxWidth = lineWidth;
                }
            }
            this.Width = maxWidth;
            // Leaves room for 11 pixels per line plus margins, e.g. 3 lines give a height of 53.
            this.Height = 20 + 11 * numberOfLines;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Runs from firstColor at the top to secondColor at the bottom of the client area.
            using (Brush backgroundGradient = new LinearGradientBrush(this.ClientRectangle, firstColor, secondColor, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(backgroundGradient, this.ClientRectangle);
            }
            using (Pen borderPen = new Pen(Color.FromArgb(118, 118, 118), 3))
            {
                Rectangle borderRectangle = this.ClientRectangle;
                // DrawRectangle covers width + 1 by height + 1 pixels, so shrinking by one keeps
                // the right and bottom edges inside the control.
                borderRectangle.Width -= 1;
                borderRectangle.Height -= 1;
                e.Graphics.DrawRectangle(borderPen, borderRectangle);
            }
            Brush textBrush = new SolidBrush(Color.Black);
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            sf.Alignment = StringAlignment.Near;
            for (int i = 0; i < numberOfLines; i++)
            {
                // Line i starts at y = 5 + 11 * i, matching the height set in the constructor.
                e.Graphics.DrawString(linesOfText[i], myFont, textBrush, 5, 5 + i * 11, sf);
            }
        }

	// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	#region Windows Form Designer generated code

	// Required method for Designer support - do not modify
	// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PopUpWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PopUpWindow";
            this.Size = new System.Drawing.Size(173, 46);
            this.ResumeLayout(false);
        }
	#endregion
    }
}
