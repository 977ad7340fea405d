/*
 * Looks up UI text by a "class|id" key in per-assembly XML translation files, searching the most
 * specific culture first, then its parents, then a master file, and finally returning a
 * caller-supplied default. Factory methods build instances that share one cached
 * AssemblyTranslations per assembly in a static dictionary. Every lookup funnels into the private
 * Get: it can register the default into the master table for Save to write back, searches the
 * culture chain, lets a LocaliseText handler override the result, and reports each miss once
 * through LocalisationNotFound. The WPF helpers build keys from the root element's type name and
 * the element's Name. The static switches are shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.Visualisation.Controls.Support.LocalSupport
{
    /// <summary>
    /// Methods to support UI localisation
    /// </summary>
    public class LocalSupport
    {
        /// <summary>
        /// Global keys use this prefix; because it holds the separator, Save writes global entries
        /// under a class element whose id is "$global".
        /// </summary>
        static readonly string GLOBAL_PREFIX = "$global|";
        /// <summary>
        /// These names fix the file layout: a translation root holding class elements, each with an
        /// id attribute, each holding item elements with an id and either a text attribute or one
        /// child element.
        /// </summary>
        static readonly XName _xmlRootElementName = "translation";
        static readonly XName _xmlClassElementName = "class";
        static readonly XName _xmlItemElementName = "item";
        static readonly XName _xmlIdAttributeName = "id";
        static readonly XName _xmlTextAttributeName = "text";

        /// <summary>
        /// Appended after the assembly file name minus its extension, with the culture name in
        /// between when one is given.
        /// </summary>
        const string _extension = ".atres.xml";
        /// <summary>
        /// Separates the class part of a key from the item part; Save splits at the first
        /// occurrence only, so the item part may itself hold separators.
        /// </summary>
        const char _separator = '|';

        /// <summary>
        /// A Callback action that you can subscribe to to be informed when a requested translation was not found.
        /// Note: Duplicate requests only happen once per session.
        /// </summary>
        public static event EventHandler<LocalisationNotFoundEventArgs> LocalisationNotFound;

        /// <summary>
        /// A Callback action that you can subscribe to to be informed when a requested translation is about to be returned.
        /// You can alter the text.
        /// </summary>
        public static event EventHandler<LocaliseTextEventArgs> LocaliseText;

        /// <summary>
        /// Whether to show incomplete internationalisation by pseudo-localising all found text
        /// </summary>
        public static bool CheckInternationalisation { get; set; }

        /// <summary>
        /// Whether the localised text can been saved out to the file system.
        /// </summary>
        public static bool BuildResourceFile { get; set; }

        /// <summary>
        /// If SingleAssembly is set then all LocalSupport requests will be for this assembly.  i.e. you can inhibit the search system
        /// </summary>
        public static System.Reflection.Assembly SingleAssembly { get; set; }

        /// <summary>
        /// Null means no explicit default, and the getter then falls back to the UI culture.
        /// </summary>
        static System.Globalization.CultureInfo _defaultCulture;

        /// <summary>
        /// Gets or sets the default culture to use for this application, uses the UI culture if not specified
        /// </summary>
        public static CultureInfo DefaultCulture
        {
            // CurrentUICulture is read on each get, so changes to it are seen until a culture is
            // set; setting null restores this fallback.
            get
            {
                return _defaultCulture ?? CultureInfo.CurrentUICulture;
            }

            set
            {
                _defaultCulture = value;
            }
        }

        /// <summary>
        /// Process-wide cache of loaded translations keyed by assembly; Create reads and fills it
        /// under a lock on the dictionary itself.
        /// </summary>
        static Assemblies _assemblies = new Assemblies();

        /// <summary>
        /// Ids already reported through LocalisationNotFound; it is static, so each id is reported
        /// once per process across all instances.
        /// </summary>
        static List<string> _problems;

        /// <summary>
        /// Null for instances made without Self behaviour, which then never find stored text and
        /// rely on the LocaliseText handler alone.
        /// </summary>
        AssemblyTranslations _assemblyTranslations;

        /// <summary>
        /// Kept so GetTranslation can build the culture-specific file path next to this assembly.
        /// </summary>
        System.Reflection.Assembly _assembly;

        /// <summary>
        /// Gets a LocalSupport instance for the calling assembly
        /// </summary>
        /// <returns></returns>
        public static LocalSupport GetMyLocalSupport()
        {
            // SingleAssembly, when set, takes precedence over whichever assembly
            // GetCallingAssembly reports.
            return Create(LocalSupport.SingleAssembly ?? System.Reflection.Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// Gets a LocalSupport instance for the specified assembly
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public static LocalSupport GetAssemblyLocalSupport(System.Reflection.Assembly assembly)
        {
            return Create(assembly);
        }

        /// <summary>
        /// Gets a LocalSupport instance for the specified assembly and behaviour.
        /// </summary>
        /// <param name="behaviour"></param>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public static LocalSupport GetAssemblyLocalSupport(LocalisationBehaviour behaviour, System.Reflection.Assembly assembly)
        {
            // Maps the behaviour to a factory call; the assembly argument is used only for Self
            // and for LocaliseTextCallbackOnly.
            switch (behaviour)
            {
                case LocalisationBehaviour.Self:
                    return Create(assembly);

                // Resolves through GetMyLocalSupport, so SingleAssembly wins when set, otherwise
                // the assembly is whatever GetCallingAssembly reports for that call.
                case LocalisationBehaviour.Default:
                    return GetMyLocalSupport();

                // With no SingleAssembly this behaves like Self; with one set it yields an
                // instance with no translation data, so text comes only from the LocaliseText
                // handler or the default.
                case LocalisationBehaviour.LocaliseTextCallbackOnly:
                    if (LocalSupport.SingleAssembly == null)
                    {
                        return Create(assembly);
                    }
                    else
                    {
                        return Create(assembly, LocalisationBehaviour.LocaliseTextCallbackOnly);
                    }
            }

            // Reached only for a behaviour value not handled above.
            return null;
        }

        /// <summary>
        /// Self behaviour loads and caches the assembly's translations.
        /// </summary>
        private static LocalSupport Create(System.Reflection.Assembly assembly)
        {
            return Create(assembly, LocalisationBehaviour.Self);
        }

        private static LocalSupport Create(System.Reflection.Assembly assembly, LocalisationBehaviour behaviour)
        {
            AssemblyTranslations assemblyData;

            // The lock makes the check-then-add on the shared cache atomic, so concurrent first
            // requests for one assembly load its master file once.
            lock (_assemblies)
            {
                if (behaviour == LocalisationBehaviour.Self)
                {
                    if (!_assemblies.TryGetValue(assembly, out assemblyData))
                    {
                        // The master file is the one without a culture name; if it is missing or
                        // has no root, an empty table is used so lookups and BuildResourceFile
                        // registration still work.
                        assemblyData = new AssemblyTranslations(DownloadTranslation(LoadPath(assembly, null)) ?? new Translations());
                        _assemblies.Add(assembly, assemblyData);
                    }
                }
                else
                {
                    // Non-Self instances skip the cache entirely and are not registered, so Save
                    // never writes for them.
                    assemblyData = null;
                }

                return new LocalSupport(assembly, assemblyData);
            }
        }

        private LocalSupport(System.Reflection.Assembly assembly, AssemblyTranslations assemblyData)
        {
            _assembly = assembly;
            _assemblyTranslations = assemblyData;
        }

        /// <summary>
        /// Saves all new text entries to disk
        /// </summary>
        public static void Save()
        {
            // Does nothing unless BuildResourceFile is set; only assemblies whose master table was
            // changed by Get are written.
            if (BuildResourceFile)
            {
                foreach (KeyValuePair<System.Reflection.Assembly, AssemblyTranslations> translation in _assemblies)
                {
                    if (translation.Value.IsDirty)
                    {
                        XElement root = new XElement(_xmlRootElementName);
                        XDocument xmlDoc = new XDocument(root);
                        Translations tree = translation.Value.Master;

                        // Case-insensitive sorting keeps all keys sharing a class prefix adjacent,
                        // so each class element is started once as the prefix changes.
                        List<string> keys = new List<string>(tree.Keys);
                        keys.Sort(StringComparer.OrdinalIgnoreCase);

                        string className = null;
                        XElement current = null;

                        foreach (string key in keys)
                        {
                            // Keys built by this class always contain the separator, because every
                            // path into the master table joins a class part and an item part with
                            // it.
                            int separator = key.IndexOf(_separator);

                            if (className != key.Substring(0, separator))
                            {
                                className = key.Substring(0, separator);
                                current = new XElement(_xmlClassElementName, new XAttribute(_xmlIdAttributeName, className));
                                root.Add(current);
                            }

                            string value = tree[key];
                            // Values that parse as an XML element are written as a child element
                            // rather than as a text attribute, matching how DownloadTranslation
                            // reads them back.
                            XElement xml = TryXml(value);

                            if (xml == null)
                            {
                                current.Add(new XElement(_xmlItemElementName,
                                    new XAttribute(_xmlIdAttributeName, key.Substring(separator + 1)),
                                    new XAttribute(_xmlTextAttributeName, value)));
                            }
                            else
                            {
                                current.Add(new XElement(_xmlItemElementName,
                                    new XAttribute(_xmlIdAttributeName, key.Substring(separator + 1)),
                                    xml));
                            }
                        }

                        XmlWriterSettings settings = new XmlWriterSettings();
                        settings.ConformanceLevel = ConformanceLevel.Document;
                        settings.Encoding = Encoding.UTF8;
                        settings.Indent = true;
                        settings.CloseOutput = true;

                        // Writes to the master file path beside the assembly, replacing any
                        // existing file with the full master table.
                        using (XmlWriter writer = XmlWriter.Create(LoadPath(translation.Key, null), settings))
                        {
                            xmlDoc.Save(writer);
                        }

                        // Cleared only after a successful write, so a failed save leaves the
                        // assembly marked for the next Save call.
                        translation.Value.IsDirty = false;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the specified global resource using the default culture
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string Global(string resourceName)
        {
            return this.Global(LocalSupport.DefaultCulture, resourceName);
        }

        /// <summary>
        /// Gets the specified global resource using the default culture
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string Global(string resourceName, string defaultValue)
        {
            return this.Global(LocalSupport.DefaultCulture, resourceName, defaultValue);
        }

        /// <summary>
        /// Gets the specified global resource using the supplied culture
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string Global(CultureInfo culture, string resourceName)
        {
            return this.Global(culture, resourceName, null);
        }

        /// <summary>
        /// Gets the specified global resource using the supplied culture
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string Global(CultureInfo culture, string resourceName, string defaultValue)
        {
            // For example, resource "Ok" becomes key "$global|Ok", looked up like any class entry.
            return this.Get(culture, GLOBAL_PREFIX + resourceName, defaultValue);
        }

        /// <summary>
        /// Gets the formatted specified global resource using the default culture
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string GlobalFormat(string resourceName, string defaultValue, params object[] data)
        {
            return GlobalFormat(LocalSupport.DefaultCulture, resourceName, defaultValue, data);
        }

        /// <summary>
        /// Gets the formatted specified global resource using the default culture
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string GlobalFormat(string resourceName, params object[] data)
        {
            // The resource name doubles as the default format string when no translation is found.
            return GlobalFormat(resourceName, resourceName, data);
        }

        /// <summary>
        /// Creates a formatted string using the specified global resource, format and culture
        /// </summary>
        /// <param name="cultureInfo"></param>
        /// <param name="resourceName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string GlobalFormat(System.Globalization.CultureInfo cultureInfo, string resourceName, params object[] data)
        {
            return GlobalFormat(cultureInfo, resourceName, resourceName, data);
        }

        /// <summary>
        /// Creates a formatted string using the specified global resource, format and culture
        /// </summary>
        /// <param name="cultureInfo"></param>
        /// <param name="resourceName"></param>
        /// <param name="defaultValue"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string GlobalFormat(System.Globalization.CultureInfo cultureInfo, string resourceName, string defaultValue, params object[] data)
        {
            // String.Format throws FormatException if the looked-up or default text refers to more
            // arguments than data supplies.
            return String.Format(cultureInfo, Global(cultureInfo, resourceName, defaultValue), data);
        }

        /// <summary>
        /// Gets the global resource identified by the supplied string.
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string GlobalTag(string resourceName)
        {
            return GlobalTag(LocalSupport.DefaultCulture, resourceName);
        }

        /// <summary>
        /// Gets the global resource identified by the supplied string with the supplied culture.
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string GlobalTag(System.Globalization.CultureInfo culture, string resourceName)
        {
            // The id is derived from the text itself, so GlobalTag("Save file") looks up
            // "$global|SaveFile" and returns "Save file" when nothing is found.
            return Global(culture, LocalSupport.BuildId(resourceName), resourceName);
        }

        /// <summary>
        /// Gets the formatted global resource identified by the supplied string.
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string GlobalTagFormat(string resourceName, params object[] data)
        {
            return GlobalTagFormat(LocalSupport.DefaultCulture, resourceName, data);
        }

        /// <summary>
        /// Gets the formatted global resource identified by the supplied string with the supplied culture.
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public string GlobalTagFormat(System.Globalization.CultureInfo culture, string resourceName, params object[] data)
        {
            return GlobalFormat(culture, LocalSupport.BuildId(resourceName), resourceName, data);
        }

        /// <summary>
        /// Converts the supplied string into a readable identifier.
        /// </summary>
        /// <param name="defaultValue"></param>
        /// <returns>The identifier for the string supplied</returns>
        public static string BuildId(string defaultValue)
        {
            // Rejects null, empty and whitespace-only input; text made only of punctuation passes
            // this check and yields an empty id.
            if (String.IsNullOrWhiteSpace(defaultValue))
            {
                throw new ArgumentNullException("defaultValue");
            }

            StringBuilder name = new StringBuilder();
            bool newWord = true;

            // Each run of letters and digits becomes one capitalised word and everything else is
            // dropped; for "hello world 2go" the result is "HelloWorld2go", since '2' starts a
            // word and upper-casing leaves it unchanged.
            foreach (char c in defaultValue)
            {
                if (char.IsLetterOrDigit(c))
                {
                    if (newWord)
                    {
                        name.Append(char.ToUpper(c, System.Globalization.CultureInfo.InvariantCulture));
                        newWord = false;
                    }
                    else
                    {
                        name.Append(char.ToLower(c, System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                else
                {
                    newWord = true;
                }
            }

            return name.ToString();
        }

        /// <summary>
        /// Sixteen-entry table indexed by a 4-bit nibble, used by HashId.
        /// </summary>
        private static int[] Crc16Table =
        {
            0, 52225, 55297, 5120, 61441, 15360, 10240, 58369, 40961, 27648, 30720, 46081, 20480, 39937, 34817, 17408
        };

        /// <summary>
        /// Converts the supplied text into a "unique" number that can be used for an identifier.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static int HashId(string text)
        {
            if (String.IsNullOrWhiteSpace(text))
            {
                throw new ArgumentNullException("text");
            }

            // Starts from 65535 and hashes the invariant upper-cased text, so the result ignores
            // letter case.
            int crc = 65535;
            string ucText = text.ToUpper(System.Globalization.CultureInfo.InvariantCulture);

            for (int i = 0; i < ucText.Length; ++i)
            {
                // A character above 255 after upper-casing makes Convert.ToByte throw
                // OverflowException.
                byte c = Convert.ToByte(ucText[i]);
                // Precedence makes each step ((crc >> 4) & 4095) XOR two table entries; the low
                // nibble of the character is folded in here and the high nibble on the next line.
                crc = crc >> 4 & 4095 ^ Crc16Table[crc & 15] ^ Crc16Table[c & 15];
                crc = crc >> 4 & 4095 ^ Crc16Table[crc & 15] ^ Crc16Table[c >> 4 & 15];
            }

            // Each step combines a value of at most 4095 with table entries below 65536, so the
            // result always lies between 0 and 65535.
            return crc;
        }

        private string Get(System.Globalization.CultureInfo culture, string resourceName, string defaultValue)
        {
            string text = null;

            // In build mode the first default seen for a key is recorded in the master table and
            // the assembly marked dirty; later defaults for the same key never replace it.
            if ((BuildResourceFile) && (defaultValue != null) && (_assemblyTranslations != null))
            {
                if (!_assemblyTranslations.Master.ContainsKey(resourceName))
                {
                    _assemblyTranslations.Master.Add(resourceName, defaultValue);
                    _assemblyTranslations.IsDirty = true;
                }
            }

            // The list holds the master table at index 0 followed by culture tables from least to
            // most specific, for example Master, fr, fr-CA for culture fr-CA.
            List<Translations> translation = GetTranslation(culture);
            bool found = false;

            // Searching from the end checks the most specific culture first, so for fr-CA the
            // order is fr-CA, then fr, then the master table.
            for (int i = translation.Count - 1; i >= 0; --i)
            {
                if (translation[i].TryGetValue(resourceName, out text))
                {
                    // In checking mode a found entry returns the pseudo-localised default (or the
                    // found text if the default is empty) and skips the LocaliseText handler; a
                    // miss falls through to the plain default.
                    if (CheckInternationalisation)
                    {
                        return PseudoLocalise(String.IsNullOrEmpty(defaultValue) ? text : defaultValue);
                    }
                    else
                    {
                        found = true;
                        break;
                    }
                }
            }

            // The handler is called on both hits and misses, receiving the found text or null.
            EventHandler<LocaliseTextEventArgs> callback = LocaliseText;

            if (callback != null) // Always call
            {
                LocaliseTextEventArgs args = new LocaliseTextEventArgs(culture, resourceName, found ? text : null, defaultValue);
                callback(this, args);

                // Only a handled call replaces the text; setting Text to null while handled turns
                // a hit into a miss.
                if (args.Handled)
                {
                    text = args.Text;
                }
            }

            // A non-null text here came from a translation table or the handler.
            if (text != null)
            {
                return text;
            }

            // Misses are tracked only while a LocalisationNotFound handler is subscribed.
            EventHandler<LocalisationNotFoundEventArgs> notFoundCallback = LocalisationNotFound;

            if (notFoundCallback != null)
            {
                // Log miss (if not already done in this session)

                if (_problems == null)
                {
                    _problems = new List<string>();
                }

                // An id already reported is not reported again, even from another instance or
                // culture.
                if (!_problems.Contains(resourceName))
                {
                    _problems.Add(resourceName);
                    notFoundCallback(this, new LocalisationNotFoundEventArgs(resourceName, defaultValue));
                }
            }

            // May be null when the caller supplied no default.
            return defaultValue;
        }

        /// <summary>
        /// Gets the translation for the supplied id (tag plus resource name) string
        /// with the supplied culture info and default value
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="tag"></param>
        /// <param name="resourceName"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public string Get(System.Globalization.CultureInfo culture, string tag, string resourceName, string defaultValue)
        {
            // The tag becomes the class part of the key and the resource name the item part.
            if (String.IsNullOrWhiteSpace(tag))
            {
                throw new ArgumentNullException("tag");
            }

            if (String.IsNullOrWhiteSpace(resourceName))
            {
                throw new ArgumentNullException("resourceName");
            }

            // Forms "tag|resourceName" and continues with the shared lookup.
            return Get(culture, tag + _separator + resourceName, defaultValue);
        }

        /// <summary>
        /// Gets the localised text based on root (object or type) and the default value to use (converted to id)
        /// by the current UI culture)
        /// </summary>
        public string LocaliseDefault(object rootParent, string defaultValue)
        {
            return LocaliseDefault(LocalSupport.DefaultCulture, rootParent, defaultValue);
        }

        /// <summary>
        /// Gets the localised text based on root (object or type) and the default value to use (converted to id)
        /// </summary>
        public string LocaliseDefault(System.Globalization.CultureInfo culture, object rootParent, string defaultValue)
        {
            // The id is built from the default text, so "Open file" under a root of type X looks
            // up "X|OpenFile".
            return Localise(culture, rootParent, BuildId(defaultValue), defaultValue);
        }

        /// <summary>
        /// Gets the localised text based on root (object or type), id and default value
        /// by the current UI culture)
        /// </summary>
        public string Localise(object rootParent, string id, string defaultValue)
        {
            return Localise(LocalSupport.DefaultCulture, rootParent, id, defaultValue);
        }

        public string LocaliseFormat(object rootParent, string id, string defaultValue, params object[] data)
        {
            return String.Format(LocalSupport.DefaultCulture, Localise(LocalSupport.DefaultCulture, rootParent, id, defaultValue), data);
        }

        public string LocaliseFormat(System.Globalization.CultureInfo culture, object rootParent, string id, string defaultValue, params object[] data)
        {
            return String.Format(culture, Localise(culture, rootParent, id, defaultValue), data);
        }

        /// <summary>
        /// Gets the localised text based on root (object or type), id and default value
        /// </summary>
        public string Localise(System.Globalization.CultureInfo culture, object rootParent, string id, string defaultValue)
        {
            if (String.IsNullOrWhiteSpace(id))
            {
                throw new ArgumentNullException("id");
            }

            if (rootParent == null)
            {
                throw new ArgumentNullException("rootParent");
            }

            // A Type argument is used directly, any other object contributes its runtime type, so
            // a type and its instances share keys; the key is the type's string form, the
            // separator and the id.
            return Get(culture, (rootParent is Type ? rootParent.ToString() : rootParent.GetType().ToString()) + _separator + id, defaultValue);
        }

        public void Localise(FrameworkElement root, FrameworkElement element, DependencyProperty property, string id)
        {
            Localise(LocalSupport.DefaultCulture, root, element, property, id);
        }

        public void Localise(System.Globalization.CultureInfo culture, FrameworkElement root, FrameworkElement element, DependencyProperty property, string id)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (property == null)
            {
                throw new ArgumentNullException("property");
            }

            // Only string values are localised; any other value, including null, leaves the
            // property untouched and skips the id and root checks.
            string text = element.GetValue(property) as string;
            if (text != null)
            {
                if (id == null)
                {
                    throw new ArgumentNullException("id");
                }

                if (root == null)
                {
                    throw new ArgumentNullException("root");
                }

                // The key is root type, separator, element Name, a dot and the id, and the current
                // property text serves as the default, so in build mode the design-time text
                // becomes the master entry.
                element.SetValue(property, Get(culture, root.GetType().ToString() + _separator + element.Name + "." + id, text));
            }
        }

        public void Localise(FrameworkElement root, TextBox textBox)
        {
            Localise(LocalSupport.DefaultCulture, root, textBox);
        }

        public void Localise(System.Globalization.CultureInfo culture, FrameworkElement root, TextBox textBox)
        {
            if (textBox != null)
            {
                // Text and tooltip are localised separately, each only when it currently holds a
                // non-empty string.
                if (!String.IsNullOrEmpty(textBox.Text))
                {
                    Localise(culture, root, textBox, TextBox.TextProperty, "Text");
                }

                if (!String.IsNullOrEmpty(textBox.GetValue(ToolTipService.ToolTipProperty) as string))
                {
                    Localise(culture, root, textBox, ToolTipService.ToolTipProperty, "ToolTip");
                }
            }
        }

        public void Localise(FrameworkElement root, TextBlock textBlock)
        {
            Localise(LocalSupport.DefaultCulture, root, textBlock);
        }

        public void Localise(System.Globalization.CultureInfo culture, FrameworkElement root, TextBlock textBlock)
        {
            if (textBlock != null)
            {
                if (!String.IsNullOrEmpty(textBlock.GetValue(ToolTipService.ToolTipProperty) as string))
                {
                    Localise(culture, root, textBlock, ToolTipService.ToolTipProperty, "ToolTip");
                }

                // Counts Run inlines localised individually; named runs keep their own keys.
                int runs = 0;

                if (textBlock.Inlines != null)
                {
                    foreach (Inline line in textBlock.Inlines)
                    {
                        Run run = line as Run;

                        if ((run != null) && Localise(culture, root, run))
                        {
                            runs++;
                        }
                    }
                }

                // Only when no run was localised and the block holds a single Run is the whole
                // Text property localised under the id "Text".
                if ((runs == 0) && (textBlock.Inlines.Count == 1) && (textBlock.Inlines.FirstInline is Run) && !String.IsNullOrEmpty(textBlock.Text))
                {
                    Localise(culture, root, textBlock, TextBlock.TextProperty, "Text");
                }
            }
        }

        public void Localise(FrameworkElement root, ContentControl content)
        {
            Localise(LocalSupport.DefaultCulture, root, content);
        }

        public void Localise(System.Globalization.CultureInfo culture, FrameworkElement root, ContentControl content)
        {
            if (content != null)
            {
                // Content is localised only when it is a non-empty string, so controls holding
                // nested elements are left alone.
                if (!String.IsNullOrEmpty(content.Content as string))
                {
                    Localise(culture, root, content, ContentControl.ContentProperty, "Content");
                }

                if (!String.IsNullOrEmpty(content.GetValue(ToolTipService.ToolTipProperty) as string))
                {
                    Localise(culture, root, content, ToolTipService.ToolTipProperty, "ToolTip");
                }
            }
        }

        public void Localise(FrameworkElement root, TabItem content)
        {
            Localise(LocalSupport.DefaultCulture, root, content);
        }

        public void Localise(System.Globalization.CultureInfo culture, FrameworkElement root, TabItem content)
        {
            if (content != null)
            {
                // The header is keyed as "Header" on the element, and only string headers are
                // localised.
                if (!String.IsNullOrEmpty(content.Header as string))
                {
                    Localise(culture, root, content, HeaderedContentControl.HeaderProperty, "Header");
                }

                if (!String.IsNullOrEmpty(content.GetValue(ToolTipService.ToolTipProperty) as string))
                {
                    Localise(culture, root, content, ToolTipService.ToolTipProperty, "ToolTip");
                }
            }
        }

        public void Localise(FrameworkElement root, UserControl control)
        {
            Localise(LocalSupport.DefaultCulture, root, control);
        }

        public void Localise(System.Globalization.CultureInfo culture, FrameworkElement root, UserControl control)
        {
            if (control != null)
            {
                // Only the tooltip is localised; the control's content is not touched here.
                if (!String.IsNullOrEmpty(control.GetValue(ToolTipService.ToolTipProperty) as string))
                {
                    Localise(culture, root, control, ToolTipService.ToolTipProperty, "ToolTip");
                }
            }
        }

        public bool Localise(FrameworkElement root, Run run)
        {
            return Localise(LocalSupport.DefaultCulture, root, run);
        }

        public bool Localise(System.Globalization.CultureInfo culture, FrameworkElement root, Run run)
        {
            if (run != null)
            {
                if (root == null)
                {
                    throw new ArgumentNullException("root");
                }

                // A run needs both text and a Name, since the Name forms the key; unnamed runs
                // return false so the TextBlock overload can try the whole text.
                if (!String.IsNullOrEmpty(run.Text) && !String.IsNullOrEmpty(run.Name))
                {
                    run.Text = Get(culture, root.GetType().ToString() + _separator + run.Name + ".Text", run.Text);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// To stop localisation scanners complaining about programmer using default string to localise.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string NoChange(string text)
        {
            // Returns the input unchanged.
            return text;
        }

        /// <summary>
        /// Attemps to convert x into the xml version of itself.  Will return null if string is null or whitespace, connot parse or
        /// does not first char == '<' ; last char == '>'.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        private static XElement TryXml(string x)
        {
            // Cheap checks reject strings that cannot be a single element before the parse is
            // attempted; any parse failure also yields null.
            if (String.IsNullOrWhiteSpace(x) || (!x.StartsWith("<")) || (!x.EndsWith(">")))
            {
                return null;
            }

            try
            {
                return XElement.Parse(x);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Takes in text and makes it odd and funny to make it possible to test the UI for hardcoded text.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string PseudoLocalise(string text)
        {
            if (!String.IsNullOrEmpty(text))
            {
                StringBuilder builder = new StringBuilder(text);
                string vowels = string.Empty;
                bool include = true;

                // Walking backwards lets inserted characters shift only text already processed, so
                // the index stays valid.
                for (int i = builder.Length - 1; i >= 0; --i)
                {
                    // Inside a tag every character is left as is until the opening '<' is met,
                    // which is also skipped.
                    if (!include)
                    {
                        if (builder[i] == '<') // Start tags again
                        {
                            include = true;
                        }

                        continue;
                    }

                    switch (builder[i])
                    {
                        // Met first because the walk runs backwards, so it marks the end of a tag.
                        case '>': // Stop at tags
                            include = false;
                            break;

                        case 'a':
                        case 'e':
                        case 'i':
                        case 'o':
                        case 'u':
                        case 'A':
                        case 'E':
                        case 'I':
                        case 'O':
                        case 'U':
                            char newChar;

                            switch (builder[i])
                            {
                                case 'a':
                                    newChar = 'â';
                                    break;

                                case 'A':
                                    newChar = 'Â';
                                    break;

                                case 'e':
                                    newChar = 'é';
                                    break;

                                case 'E':
                                    newChar = 'É';
                                    break;

                                case 'i':
                                    newChar = 'í';
                                    break;

                                case 'I':
                                    newChar = 'Í';
                                    break;

                                case 'o':
                                    newChar = 'ó';
                                    break;

                                case 'O':
                                    newChar = 'Ó';
                                    break;

                                case 'u':
                                    newChar = 'ü';
                                    break;

                                case 'U':
                                    newChar = 'Ü';
                                    break;

                                default:
                                    newChar = builder[i];
                                    break;
                            }

                            // Each distinct vowel is doubled at its last occurrence in the text
                            // and only accented elsewhere; "Open" becomes "ÓÓpééñ", as 'n' is
                            // replaced, 'e' doubled and 'O' doubled.
                            if (vowels.IndexOf(builder[i]) < 0)
                            {
                                vowels += builder[i];
                                builder[i] = newChar;
                                // Inserting at i puts the copy before the replaced character,
                                // leaving the characters still to be visited unchanged.
                                builder.Insert(i, newChar);
                            }
                            else
                            {
                                builder[i] = newChar;
                            }

                            break;

                        case 'n':
                            builder[i] = 'ñ';
                            break;

                        case 'N':
                            builder[i] = 'Ñ';
                            break;

                        case 'c':
                            builder[i] = 'ç';
                            break;

                        case 'C':
                            builder[i] = 'Ç';
                            break;

                        case '!':
                        case '?':
                        case ':':
                            // A space is inserted before these marks unless one is already there
                            // or the mark starts the text.
                            if ((i > 0) && (builder[i - 1] != ' '))
                            {
                                builder.Insert(i, ' ');
                            }

                            break;
                    }
                }

                // Untagged text is wrapped in the less-than-or-equal and greater-than-or-equal
                // signs so clipped or concatenated text shows its ends.
                if (text[0] != '<') // Not tagged text
                {
                    builder.Insert(0, '\u2264');
                    builder.Append('\u2265');
                }

                return builder.ToString();
            }

            // Null and empty strings are returned as given.
            return text;
        }

        private static string LoadPath(System.Reflection.Assembly assembly, string cultureId)
        {
            // A "file:" code base has its scheme and leading slashes stripped and forward slashes
            // turned into backslashes to give a local path.
            string codebase = assembly.CodeBase;

            if (codebase.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                codebase = codebase.Substring(5);

                while ((codebase.Length > 0) && (codebase[0] == '/'))
                {
                    codebase = codebase.Substring(1);
                }

                codebase = codebase.Replace('/', '\\');
            }

            // The last dot marks the assembly file's extension, which is replaced by the
            // translation suffix.
            int end = codebase.LastIndexOf('.');

            if (end == -1)
            {
                // An empty path makes File.Exists false, so no translation is loaded.
                return String.Empty;
            }

            if (String.IsNullOrEmpty(cultureId))
            {
                return codebase.Substring(0, end) + _extension;
            }

            // Keeps the dot and inserts the culture, so assembly Foo.dll with culture fr maps to
            // Foo.fr.atres.xml, while no culture gives Foo.atres.xml.
            return codebase.Substring(0, end + 1) + cultureId + _extension;
        }

        private Translations GetTranslation(string cultureId)
        {
            if (_assemblyTranslations == null)
            {
                return null;
            }

            Translations translation = null;

            // A cached null also counts as found, so a missing culture file is probed on disk only
            // once.
            if (_assemblyTranslations.Other.TryGetValue(cultureId, out translation))
            {
                return translation;
            }

            translation = DownloadTranslation(LoadPath(_assembly, cultureId));

            // For an empty culture id in build mode an empty table stands in for a missing file.
            if ((translation == null) && String.IsNullOrEmpty(cultureId) && BuildResourceFile)
            {
                translation = new Translations();
            }

            // Stored under the assembly's translations lock; a lookup racing with this store may
            // load the same file twice, with the last store kept.
            lock (_assemblyTranslations)
            {
                _assemblyTranslations.Other[cultureId] = translation;
            }

            return translation;
        }

        private static Translations DownloadTranslation(string path)
        {
            XElement root = null;

            // A missing file gives null, which callers treat as no translations for that path.
            if (File.Exists(path))
            {
                root = XDocument.Load(path).Root;
            }

            if (root != null)
            {
                Translations translation = new Translations();

                foreach (XElement resource in root.Elements(_xmlClassElementName))
                {
                    foreach (XElement id in resource.Elements(_xmlItemElementName))
                    {
                        // Items without a text attribute are read from their first child element,
                        // serialised unformatted; items with neither are skipped.
                        if (id.Attribute(_xmlTextAttributeName) == null)
                        {
                            if (id.HasElements)
                            {
                                // Matches how Save writes XML-like values, so such entries
                                // round-trip as markup text.
                                translation.Add(resource.Attribute(_xmlIdAttributeName).Value + _separator + id.Attribute(_xmlIdAttributeName).Value, id.Elements().First().ToString(SaveOptions.DisableFormatting));
                            }
                        }
                        else
                        {
                            // A key repeated in one file, compared without case, makes
                            // Dictionary.Add throw ArgumentException.
                            translation.Add(resource.Attribute(_xmlIdAttributeName).Value + _separator + id.Attribute(_xmlIdAttributeName).Value, id.Attribute(_xmlTextAttributeName).Value);
                        }
                    }
                }

                return translation;
            }

            return null;
        }

        /// <summary>
        /// Instances without translation data get an empty list, so Get finds nothing and relies on
        /// the handler and default.
        /// </summary>
        private List<Translations> GetTranslation(System.Globalization.CultureInfo culture)
        {
            if (_assemblyTranslations == null)
            {
                return new List<Translations>();
            }

            List<Translations> list = new List<Translations>(4);
            list.Add(_assemblyTranslations.Master);
            // A null culture means the current UI culture rather than DefaultCulture.
            culture = culture ?? System.Globalization.CultureInfo.CurrentUICulture;

            // Climbs through parent cultures until the invariant culture, whose name is empty and
            // which is never looked up itself.
            while (culture != null && !String.IsNullOrEmpty(culture.Name))
            {
                Translations translation = GetTranslation(culture.Name);

                if (translation != null)
                {
                    // Inserting each parent at index 1 pushes more specific cultures toward the
                    // end, where Get starts its search.
                    list.Insert(1, translation);
                }

                culture = culture.Parent;
            }

            return list;
        }
    }

    /// <summary>
    /// Arguments passed to for a missed translation in LocalSupport
    /// </summary>
    public class LocalisationNotFoundEventArgs : EventArgs
    {
        /// <summary>
        /// Id is the full key looked up, including the class part and separator.
        /// </summary>
        public string Id { get; private set; }

        public string Default { get; private set; }

        public LocalisationNotFoundEventArgs(string id, string defaultValue)
        {
            Id = id;
            Default = defaultValue;
        }
    }

    /// <summary>
    /// Passed to LocaliseText handlers on every lookup that reaches the handler stage.
    /// </summary>
    public class LocaliseTextEventArgs : EventArgs
    {
        public CultureInfo Culture { get; private set; }

        public string Id { get; private set; }

        public string Default { get; private set; }

        /// <summary>
        /// Starts as the found translation or null; a handler changes the result by setting this
        /// together with Handled.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Unless set to true, Text is ignored and the looked-up text is used.
        /// </summary>
        public bool Handled { get; set; }

        public LocaliseTextEventArgs(CultureInfo culture, string id, string text, string defaultValue)
        {
            Culture = culture;
            Id = id;
            Text = text;
            Default = defaultValue;
        }
    }
}
