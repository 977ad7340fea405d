using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Gives the prompt of a combo option: its entry in the combo's PromptsDictionary, else the option's own text.
    /// As a converter the parameter is the combo control.
    /// </summary>
    public class OptionPromptToToolTipConverter : IValueConverter
    {
        public static string ConvertToPrompt(object option, object control)
        {
            if (option == null) { return string.Empty; }
            string text = option.ToString();
            Dictionary<string, string> prompts = control is AesXamComboEdit xamCombo ? xamCombo.PromptsDictionary
                : control is AesComboEdit combo ? combo.PromptsDictionary : null;
            string prompt;
            if (prompts != null && prompts.TryGetValue(text, out prompt) && !string.IsNullOrEmpty(prompt))
            {
                return prompt;
            }
            return text;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertToPrompt(value, parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
