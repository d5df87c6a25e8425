/*
 * When focus leaves an emptied box, puts Minimum back into both Value and Text so the field is
 * never left blank.
 */
using System.Windows.Forms;

namespace QuabeRex
{
    public class CustomNumericUpDown : NumericUpDown
    {
        protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);

            if (Text == "")
            {
                Value = Minimum;
                Text = Minimum.ToString();
            }
        }
    }
}
