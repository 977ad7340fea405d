using System;
using System.Globalization;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Values by position: variable prompt, disabled prompt, IsEnabled, IsMMEnabled, the combo, the variable's value.
    /// An enabled combo shows the prompt of the chosen option when the combo has one, else the variable prompt.
    /// </summary>
    public class AesComboPromptConverter : AesControlPromptConverter
    {
        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length < 6 || IsDisabled(values) || values[5] == null)
            {
                return base.Convert(values, targetType, parameter, culture);
            }
            string optionPrompt = OptionPromptToToolTipConverter.ConvertToPrompt(values[5], values[4]);
            return optionPrompt != values[5].ToString() ? optionPrompt : base.Convert(values, targetType, parameter, culture);
        }
    }
}
