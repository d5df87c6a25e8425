/*
 * Derives from CheckBoxComboBox and resets SelectedIndex to -1 on every selection change, so no
 * item stays selected.
 */
using System;
using System.Windows.Forms;
using PresentationControls;

namespace QuabeRex
{
    public class CheckBoxComboBoxCustom : CheckBoxComboBox
    {
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            this.SelectedIndex = -1;
            base.OnSelectedIndexChanged(e);
        }
    }
}
