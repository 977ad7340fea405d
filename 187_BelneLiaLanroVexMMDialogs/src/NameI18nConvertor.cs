/*
 * Turns a display name such as "BLOCK B1 (TYPE)" into localized text for a WPF binding. The part
 * before the first '(' is split on spaces. Every token except the last is title-cased and looked
 * up through NodePathI18nHelper, and the last token is kept as it is. The parenthesised suffix is
 * then put back, with its record type swapped for the translated one when RecTypeI18nHelper yields
 * one. NodePathI18nHelper reads the "Browser"-prefixed resource in the current UI culture and
 * returns the input text when no resource exists. Conversion runs one way only.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.LanroVex.Localization;
using System.Globalization;
using System.Threading;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Converts an object path name to its translated display text
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "TEAMS design name, cannot change it")]
    public class NameI18nConvertor : System.Windows.Data.IValueConverter
    {        
        /// <summary>
        /// convertor
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">targetType</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null source value gives a null result, so the bound element shows nothing.
            if (value == null)
            {
                return null;
            }

            string name = value.ToString();
            string pathStr = string.Empty;
            if (name.Contains('('))
            {
                // The text is cut one character before '(', which drops the space in front of it:
                // "BLOCK B1 (TYPE)" has '(' at index 9, so the path is "BLOCK B1". Math.Max keeps
                // the length at zero when '(' is the first character.
                pathStr = name.Substring(0, Math.Max(0, name.IndexOf('(') - 1));
            }
            else
            {
                pathStr = name;
            }
            
            // A fixed en-US culture makes lowercasing and title-casing the same for every user, so
            // "BLOCK" always becomes "Block" and looks up the key "BrowserBlock".
            CultureInfo UscultureInfo = new CultureInfo("en-US");

            string strTranslatedNodeText = string.Empty;
            string str2Translatedwords = string.Empty;
            string[] arrPathNode = pathStr.Trim().Split(' ');
            
            // The loop stops before the last token, which stays untranslated. A one-token path
            // skips the loop and falls back to the untouched path.
            for (int index = 0; index < arrPathNode.Length - 1; index++)
            {
                // Empty tokens, which come from repeated spaces, are skipped.
                if (!string.IsNullOrEmpty(arrPathNode[index]))
                {
                    // Tokens equal to "EO" or containing "EO-Sensitivity" keep their exact case,
                    // while all other tokens are title-cased.
                    if (arrPathNode[index] == "EO" || arrPathNode[index].Contains("EO-Sensitivity"))
                    {
                        str2Translatedwords += arrPathNode[index];
                    }
                    else
                    {
                        str2Translatedwords += UscultureInfo.TextInfo.ToTitleCase(arrPathNode[index].ToLower(UscultureInfo));
                    }
                    string shortTerm = NodePathI18nHelper.GetTranslatedNodeDisplayText(str2Translatedwords);

                    // The helper returns its input when no resource is found, so a non-empty
                    // buffer always yields a non-empty term, and the buffer is cleared after every
                    // token.
                    if (!string.IsNullOrEmpty(shortTerm))
                    {
                        // Each term is added after a space, so the result starts with a space. For
                        // example, "BLOCK B1" becomes " Block B1".
                        strTranslatedNodeText = strTranslatedNodeText + " " + shortTerm;
                        str2Translatedwords = string.Empty;                       
                    }
                }                
            }
            if (!string.IsNullOrEmpty(strTranslatedNodeText))
            {
                strTranslatedNodeText = strTranslatedNodeText + " " + arrPathNode[arrPathNode.Length - 1];
            }
            else
            {
                strTranslatedNodeText = pathStr;
            }

            if (name.Contains("("))
            {
                // The suffix is taken from '(' onward and put right after the last token, with no
                // space: " Block B1(TYPE)".
                name = strTranslatedNodeText + name.Substring(name.IndexOf('('));
                string recType = RecTypeI18nHelper.GetRecTypeFromDisplayName(name);
                if (!string.IsNullOrEmpty(recType))
                {
                    // Only the exact parenthesised form of the record type is replaced, so the
                    // same text elsewhere in the name is left alone.
                    string originalRectype = string.Format("({0})", recType);
                    string translatedRectype = string.Format("({0})", RecTypeI18nHelper.GetTranslatedRecType(recType));
                    name = name.Replace(originalRectype, translatedRectype); 
                }
            }
            else
            {
                name = strTranslatedNodeText;
            }
            
            return name;
        }

        /// <summary>
        /// ConvertBack
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">targetType</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// convert Node path from English to the resource language
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "TEAMS design name, cannot change it")]
    public class NodePathI18nHelper
    {
        /// <summary>
        /// GetTranslatedNodeDisplayText
        /// </summary>
        /// <param name="textString">textString</param>
        /// <returns>string</returns>
        public static string GetTranslatedNodeDisplayText(string textString)
        {
            string resourceKey = string.Format("Browser{0}", textString);

            string result = TormedorResources.ResourceManager.GetString(resourceKey, Thread.CurrentThread.CurrentUICulture);
            result = string.IsNullOrEmpty(result) ? textString : result;
            return result;
        }
    }
}
