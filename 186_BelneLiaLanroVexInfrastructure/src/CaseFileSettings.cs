namespace BelneLia.LanroVex.Infrastructure
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Windows.Markup;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// All the settings for a certain simulation case.
    /// </summary>
    public class CaseFileSettings
    {
        /// <summary>
        /// Initializes static members of the <see cref="CaseFileSettings"/> class.
        /// </summary>
        static CaseFileSettings()
        {
            // Default is set here and only ever replaced by a non-null parsed value, so the shown
            // code never leaves it null.
            Default = new CaseFileSettings();
        }

        /// <summary>
        /// Gets or sets the search information of EO variables.
        /// </summary>
        [DefaultValue(null)]
        public string EOSearchDialogSettings { get; set; }

        /// <summary>
        /// Gets or sets the EO variables Form information.
        /// </summary>
        [DefaultValue(null)]
        public string EOVariableFormSettings { get; set; }

        /// <summary>
        /// Gets or sets the StreamSummaryForm information of filtering settings and sorting settings.
        /// </summary>
        [DefaultValue(null)]
        public string StreamSummaryFormSettings { get; set; }

        /// <summary>
        /// Gets or sets the AOL temp folder path
        /// </summary>
        [DefaultValue(null)]
        public string AOLTempFolderPath { get; set; }

        /// <summary>
        /// Gets or sets the AOL temp project name
        /// </summary>
        [DefaultValue(null)]
        public string AOLTempProjectName { get; set; }

        /// <summary>
        /// Gets the default settings from the current environment.
        /// </summary>
        public static CaseFileSettings Default { get; private set; }

        /// <summary>
        /// Restore the default settings from the string.
        /// </summary>
        /// <param name="settings">The string that contains all info to restore the settings.</param>
        public static void RestoreDefault(string settings)
        {
            // Null or empty text keeps the current Default.
            if (string.IsNullOrEmpty(settings))
            {
                return;
            }

            // Any parse error is swallowed and Default stays as it was.
            try
            {
                var value = ParseSettings(settings);
                if (value != null)
                {
                    Default = value;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the settings written by <see cref="SaveDefault"/> into a new instance.
        /// </summary>
        /// <param name="settings">The saved settings text.</param>
        /// <returns>The restored settings, or null if the text does not describe settings.</returns>
        private static CaseFileSettings ParseSettings(string settings)
        {
            // DTDs are ignored and no resolver is set, so no external entity or reference is
            // loaded while reading.
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            XElement root;
            using (var stringReader = new StringReader(settings))
            using (var xmlReader = XmlReader.Create(stringReader, readerSettings))
            {
                root = XElement.Load(xmlReader);
            }

            string typeName = typeof(CaseFileSettings).Name;
            // The root's local name must be the class name, as XamlWriter writes it; otherwise
            // nothing is restored.
            if (root.Name.LocalName != typeName)
            {
                return null;
            }

            var result = new CaseFileSettings();
            foreach (XAttribute attribute in root.Attributes())
            {
                // xmlns declarations and prefixed attributes such as x: ones are skipped.
                if (attribute.IsNamespaceDeclaration || attribute.Name.Namespace != XNamespace.None)
                {
                    continue;
                }

                string text = attribute.Value;
                // In XAML attribute syntax "{}" escapes a literal value and a leading "{" starts a
                // markup extension: "{}{A}" restores "{A}", while "{x:Null}" is skipped and leaves
                // the property null.
                if (text.StartsWith("{}", StringComparison.Ordinal))
                {
                    text = text.Substring(2);
                }
                else if (text.StartsWith("{", StringComparison.Ordinal))
                {
                    continue;
                }

                SetStringProperty(result, attribute.Name.LocalName, text);
            }

            string prefix = typeName + ".";
            // Also reads property-element syntax, such as a CaseFileSettings.AOLTempFolderPath
            // element holding text; elements with children are ignored.
            foreach (XElement element in root.Elements())
            {
                string name = element.Name.LocalName;
                if (name.StartsWith(prefix, StringComparison.Ordinal) && !element.HasElements)
                {
                    SetStringProperty(result, name.Substring(prefix.Length), element.Value);
                }
            }

            return result;
        }

        /// <summary>
        /// Sets a public string property of the settings by name.
        /// </summary>
        /// <param name="target">The settings to update.</param>
        /// <param name="name">The property name.</param>
        /// <param name="value">The property value.</param>
        private static void SetStringProperty(CaseFileSettings target, string name, string value)
        {
            PropertyInfo property = typeof(CaseFileSettings).GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            // Only public writable string properties are set; unknown names and other types are
            // ignored, so a new non-string property would not be restored here.
            if (property != null && property.PropertyType == typeof(string) && property.CanWrite)
            {
                property.SetValue(target, value, null);
            }
        }

        /// <summary>
        /// Save the default settings as a string.
        /// </summary>
        /// <returns>The string that contains all info to restore the settings.</returns>
        public static string SaveDefault()
        {
            if (Default != null)
            {
                // XamlWriter omits properties equal to their DefaultValue, so unset (null)
                // settings do not appear in the text.
                return XamlWriter.Save(Default);
            }

            return null;
        }
    }
}
