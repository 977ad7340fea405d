/*
 * Chains several value converters into one: the converters listed in XAML run in order, and each
 * takes the previous one's output as its input. Each step's target type comes from the entry at
 * the same position in TargetTypes. SplitTypeNames splits that string into separate type names,
 * and Type.GetType resolves each one, so the two lists must line up by position. Converting back
 * is not supported.
 */
using BelneLia.PME.ExcelAddin.Model;
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Globalization;


namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Child elements written inside this converter in XAML are added to the Converters list.
    /// </summary>
    [ContentProperty("Converters")]
    public class PipingConverter : IValueConverter
    {
        List<IValueConverter> m_converters;

        /// <summary>
        /// Comma-separated assembly-qualified type names, one per converter in the same order;
        /// Convert splits this on the commas that separate the names.
        /// </summary>
        string m_TargetTypes;
        public string TargetTypes
        {
            get { return m_TargetTypes; }
            set { m_TargetTypes = value; }
        }

        public PipingConverter()
        {
            m_converters = new List<IValueConverter>();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An entry that Type.GetType cannot resolve gives a null target type for that step.
            string[] Types = SplitTypeNames(m_TargetTypes).ToArray();

            for (int num = 0; num < Converters.Count; num += 1)
            {
                value = Converters[num].Convert(value, Type.GetType(Types[num]), parameter, culture);
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        private static List<string> SplitTypeNames(string names)
        {
            List<string> parts = new List<string>();
            int depth = 0;
            int start = 0;
            // Commas inside square brackets, such as those between generic type arguments, are not
            // treated as separators.
            for (int i = 0; i < names.Length; i++)
            {
                char c = names[i];
                if (c == '[') depth++;
                else if (c == ']') depth--;
                else if (c == ',' && depth == 0)
                {
                    parts.Add(names.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(names.Substring(start));

            List<string> result = new List<string>();
            bool qualified = false;
            // Rejoins pieces that belong to one assembly-qualified name. A piece containing '=',
            // such as Culture=neutral, always extends the previous name. A bare piece extends it
            // only if the joined text resolves to a type. For
            // "System.Int32,mscorlib,System.String", the first two pieces join because
            // "System.Int32,mscorlib" resolves. Then System.String starts a new name.
            foreach (string part in parts)
            {
                int last = result.Count - 1;
                if (last >= 0 && (part.Contains("=")
                    || (!qualified && Type.GetType(result[last] + "," + part) != null)))
                {
                    result[last] = result[last] + "," + part;
                    // Once a name has been joined, a later bare piece starts a new name, so only
                    // pieces with '=' can extend it further.
                    qualified = true;
                }
                else
                {
                    result.Add(part);
                    qualified = false;
                }
            }
            return result;
        }

        public List<IValueConverter> Converters
        {
            get { return m_converters; }
        }
    }
}
