/*
 * Computes the prompt text for an MMOptionButton from its five bound values: content, group
 * prompt, prompts dictionary, localized display and CheckedValue. A dictionary entry keyed by the
 * content text wins, then one keyed by the CheckedValue text, then the group prompt, and otherwise
 * the result is null. Conversion is one-way only.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls
{
    class MMOptionButtonPromptConvter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length < 5)
            {
                return null;
            }
            // Missing or unset content returns null even when a group prompt exists.
            if (values[0] == null || values[0] == DependencyProperty.UnsetValue)
            {
                return null;
            }
            if (values[2] != null && values[2] != DependencyProperty.UnsetValue)
            {
                string key = null;
                string key2 = null;
                // The content text is a string used as is, a TextBlock's Text, or ToString() of
                // anything else.
                if (values[0].GetType() == typeof(string))
                {
                    key = values[0].ToString();
                }
                else if (values[0].GetType() == typeof(TextBlock))
                {
                    key = (values[0] as TextBlock).Text;
                }
                else
                {
                    key = values[0].ToString();
                }
                key2 = values[4] != null ? values[4].ToString() : null;
                // A dictionary of any other type is skipped, and the result falls through to the
                // group prompt.
                Dictionary<string, string> promptsDictionary = values[2] as Dictionary<string, string>;
                if (promptsDictionary != null)
                {
                    string result = null;
                    bool found = false;
                    // Empty dictionary values count as not found. For example, content "Metric"
                    // mapped to "" with CheckedValue 2 mapped to "Use SI units" returns "Use SI
                    // units".
                    found = !string.IsNullOrEmpty(key) && promptsDictionary.TryGetValue(key, out result) && !string.IsNullOrEmpty(result);
                    if (!found)
                    {
                        found = !string.IsNullOrEmpty(key2) && promptsDictionary.TryGetValue(key2, out result) && !string.IsNullOrEmpty(result);
                    }
                    if (found)
                    {
                        return result;
                    }
                }
            }
            if (values[1] != null && values[1] != DependencyProperty.UnsetValue)
            {
                return values[1].ToString();
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
