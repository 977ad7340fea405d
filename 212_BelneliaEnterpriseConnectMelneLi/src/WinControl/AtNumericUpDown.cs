/*
 * Numeric up-down box that calls ValidateEditText on every text change, so Value follows the text
 * as the user types.
 */
using System;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl
{
    public class AtNumericUpDown : NumericUpDown
    {
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.ValidateEditText();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
        }
    }
}
