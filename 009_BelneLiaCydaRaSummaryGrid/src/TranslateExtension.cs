/*
 * XAML markup extension that resolves a key to a string from the Strings resources, falling back
 * to the key itself when no string is found.
 */
using System;
using System.Windows.Markup;

namespace BelneLia.CydaRa.SummaryGrid
{
    [MarkupExtensionReturnType(typeof(string), typeof(string))]
    public class TranslateExtension : MarkupExtension
    {
        private string _key;
        const string NotFoundError = "# XXXXXXXXXXXXXXXXXXX  StringNotFound XXXXXXXXXXXXXXXXXXXXXX  #";
        public TranslateExtension(string key)
        {
            _key = key;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null or empty key is returned unchanged without any resource lookup.
            if (string.IsNullOrEmpty(_key))
            {
                return _key;
            }

            // The lookup uses the current UI culture.
            return Strings.ResourceManager.GetString(_key) ?? _key;
        }
    }
}
