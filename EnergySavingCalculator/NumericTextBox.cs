/*
 * A TextBox that swallows every typed key except digits, backspace, one decimal separator of the
 * current culture and, when AllowSpace is set, a space. OnKeyPress counts accepted separators and
 * resets that count once Text holds none. IntValue and DecimalValue parse Text on each read; when
 * parsing fails they rewrite Text to "0" and return zero.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace EnergySavingCalculator
{
    public class NumericTextBox : TextBox
    {
        private bool allowSpace = false;
        private int countOfDecimalSeparators = 0;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string groupSeparator = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;

            string keyInput = e.KeyChar.ToString();

            // Text is still the content from before this key is applied, so deleting the separator
            // lets a new one be typed.
            if (!Text.Contains(decimalSeparator)) {
                countOfDecimalSeparators = 0;
            }

            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (e.KeyChar == 8) {
                // backspace allowed
            }
            else if (keyInput.Equals(decimalSeparator))
            {
                countOfDecimalSeparators++;

                // With one separator already counted, the count reaches 2, steps back to 1, and
                // the key is swallowed.
                if (countOfDecimalSeparators > 1)
                {
                    countOfDecimalSeparators--;
                    e.Handled = true;
                }
            }
            else
            {
                // If it isn't a number, it's ignored.
                if (allowSpace && e.KeyChar == ' ')
                {
                    // space is allowed so we do nothing
                }
                else
                {
                    // Setting Handled keeps the character out of Text.
                    e.Handled = true;
                }

            }
        }

        public int IntValue
        {
            get
            {
                try
                {
                    // Uses the integer style, so a decimal separator or a value beyond Int32
                    // range, such as "3000000000", lands in the catch.
                    return Int32.Parse(this.Text);
                }
                catch (Exception)
                {
                    Text = "0";
                    return 0;
                }
            }
        }

        public decimal DecimalValue
        {
            get
            {
                try
                {
                    // Only digits and a decimal point are accepted, so a space or a sign makes the
                    // parse fail and resets Text.
                    return Decimal.Parse(this.Text, NumberStyles.AllowDecimalPoint);
                }
                catch (Exception)
                {
                    Text = "0";
                    return Decimal.Zero;
                }
            }
        }

        //If true white spaces arent't ignored
        public Boolean AllowSpace
        {
            set { this.allowSpace = value; }
            get { return this.allowSpace; }
        }
    }   
}
