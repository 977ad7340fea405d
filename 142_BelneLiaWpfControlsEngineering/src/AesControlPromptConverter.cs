using System;
using System.Globalization;
using System.Windows.Data;
using BelneLia.WpfControls.Engineering.Properties;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Values by position: variable prompt, disabled prompt, IsEnabled, IsMMEnabled, the control, and optionally lower
    /// limit, upper limit and variable IsReadOnly. A disabled control shows the disabled prompt (the variable's, else its
    /// container's) when there is one; an editable one shows the variable prompt followed by the limits it has.
    /// </summary>
    public class AesControlPromptConverter : IMultiValueConverter
    {
        public virtual object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length < 5) { return string.Empty; }
            string prompt = values[0] as string ?? string.Empty;
            if (IsDisabled(values))
            {
                string disabledPrompt = values[1] as string;
                if (string.IsNullOrEmpty(disabledPrompt) && values[4] is IAesControlContainer container)
                {
                    disabledPrompt = container.DisabledPrompt;
                }
                if (!string.IsNullOrEmpty(disabledPrompt)) { return disabledPrompt; }
                return prompt;
            }
            if (values.Length >= 8 && !(values[7] is bool && (bool)values[7]))
            {
                string lower = LimitText(values[5], culture);
                string upper = LimitText(values[6], culture);
                if (lower != null) { prompt += " " + Resources.LowerLimitPrompt + " " + lower; }
                if (upper != null) { prompt += " " + Resources.UpperLimitPrompt + " " + upper; }
            }
            return prompt;
        }

        /// <summary>True when IsEnabled or IsMMEnabled is false.</summary>
        protected static bool IsDisabled(object[] values)
        {
            return (values[2] is bool && !(bool)values[2]) || (values[3] is bool && !(bool)values[3]);
        }

        private static string LimitText(object limit, CultureInfo culture)
        {
            if (limit == null || limit is string s && s.Length == 0 || limit == System.Windows.DependencyProperty.UnsetValue) { return null; }
            return limit is IFormattable f ? f.ToString("g12", culture) : limit.ToString();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
