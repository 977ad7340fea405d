using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Resources;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// This class is used for converting the prompt string retrieved from the COM system service, to the 
    /// i18n string in the VA resource dll
    /// </summary>
    public class AdhocI18nHelper
    {
        /// <summary>
        /// Converts the English prompt string retrieved from system service via COM to the I18N UI string in the WSL based VA resource dll. 
        /// The idea is to keep the english COM interface clean
        /// </summary>
        /// <param name="prompt">the original prompt string retrieved from COM service, which is used as the key in VA resource dll</param>
        public static string GetI18nString(string prompt)
        {
            // Null or empty prompts are returned as given, since no key can be built from them.
            if (string.IsNullOrEmpty(prompt))
            {
                return prompt;
            }
            string result = prompt;
            try
            {
                Assembly ass = null;
                // The localization assembly is looked up among those already loaded rather than
                // loaded here; if it is absent the prompt is returned unchanged.
                foreach (Assembly assemblyItem in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assemblyItem.GetName().Name == "BelneLia.LanroVex.Localization")
                    {
                        ass = assemblyItem;
                        break;
                    }
                }
                if(ass == null)
                {
                    return prompt;
                }
                Type t = ass.GetType("BelneLia.LanroVex.Localization.WpfPlotWizards.AdhocVaPromptResource");
                // Any failure, such as a missing type or resource manager, falls to the catch and
                // yields the original prompt.
                result = (t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).GetValue(t, null) as ResourceManager).GetString(CreateKey(prompt));
                // A missing resource entry comes back null, so the English prompt is shown
                // instead.
                if (string.IsNullOrEmpty(result))
                {
                    result = prompt;
                }
            }
            catch (Exception)
            {
                return prompt;
            }
            return result;
        }

        /// <summary>
        /// Creates the key in the VA resource of the given prompt string
        /// </summary>
        private static string CreateKey(string prompt)
        {
            // Capacity covers the sanitized prompt, the underscore separator and one case digit
            // per letter, so at most twice the length plus one.
            StringBuilder keyBuilder = new StringBuilder(prompt.Length * 2 + 1);
            // Every character outside ASCII letters and digits becomes an underscore, so "Mass
            // flow" and "Mass-flow" both give "Mass_flow".
            keyBuilder.Append(Regex.Replace(prompt, "[^a-zA-Z0-9]", "_"));
            // The suffix records letter case, so prompts that differ only in case still get
            // distinct keys: "Ab c" gives "Ab_c_100".
            keyBuilder.Append(GetOwnHashCode(prompt));
            // A key beginning with a digit would not be a valid generated property name, so an
            // underscore is prefixed.
            if (Char.IsDigit(keyBuilder[0]))
            {
                keyBuilder.Insert(0, '_');
            }
            return keyBuilder.ToString();
        }

        /// <summary>
        /// Gets a string to append to the created variable name to avoid conflicts
        /// </summary>
        private static string GetOwnHashCode(string prompt)
        {
            // Only letters add a digit: lowercase gives '0', any other letter gives '1'; digits
            // and symbols add nothing.
            StringBuilder caseEncoding = new StringBuilder(prompt.Length + 1);
            caseEncoding.Append('_');
            for (int i = 0; i < prompt.Length; i++)
            {
                if (Char.IsLetter(prompt[i]))
                {
                    if (Char.IsLower(prompt[i]))
                    {
                        caseEncoding.Append('0');
                    }
                    else
                    {
                        caseEncoding.Append('1');
                    }
                }
            }
            return caseEncoding.ToString();
        }
    }
}
