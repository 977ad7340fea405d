using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// Utility class to read stream report template files. 
    /// </summary>
    internal static class ReportTemplateReader
    {
        /// <summary>
        /// Extension for the ApSst file.
        /// </summary>
        private const string ApsstExtension = ".apsst";

        /// <summary>
        /// Extension for the ApCsv file.
        /// </summary>
        private const string ApcsvExtension = ".apcsv";

        /// <summary>
        /// Extension for the TFF files.
        /// </summary>
        private const string TffExtension = ".tff";

        /// <summary>
        /// All known stream's properties so the reader can find is a property is enabled
        /// in a TFF file. 
        /// 
        /// This list is used for the foreach block in TFF files (i.e.: Display RESID REMAIN).
        /// </summary>
        private static readonly List<string> AllStreamProperties = new List<string>
        {
            "moleflow", "massflow", "molefrac", "massfrac", "vlstdfr", "vlstd", "moleflmx",
            "massflmx", "volflmx", "vlstdmx", "temp", "pres", "vfrac", "lfrac", "sfrac",
            "hmx", "masshmx", "smx", "masssmx", "rhomx", "massrhom", "mwmx", "stcost",
            "D25:D75", "cmass_time", "cmole_time", "cvol_time", "cmass_cycle", "cmole_cycle",
            "cvol_cycle", "cycle_time", "oper_time", "ntrain", "mass_time", "mole_time", "vol_time",
            "enth_time", "mass_cycle", "mole_cycle", "vol_cycle", "enth_cycle"
        };

        /// <summary>
        /// List of new qualifiers (Qualifiers without the dash "-").
        /// </summary>
        private static readonly List<string> NewQualifiers = new List<string>
        {
            "DisplayName", "Comps", "Format", "Units", "Trace", "Trace-Label", "Scale", "Scale-Label",
            "PPM", "PPB", "Normalize", "Substream", "Phase", "Basis", "Base-Comp", "L2-Comps",
            "Temp", "Pres", "TB-Upper", "TB-Lower", "Comp-Group", "Base-Comp-Group", "Base-TB-Upper",
            "Base-TB-Lower", "Liq-Vol%"
        };

        /// <summary>
        /// Reads the template file and creates the <see cref="ReportTemplateItem"/> instance.
        /// </summary>
        /// <param name="file">File to be read.</param>
        /// <param name="unitsProvider">Provides the available units when they are defined in a file.</param>
        /// <returns>An instance of <see cref="ReportTemplateItem"/> or null.</returns>
        public static ReportTemplateItem Read(string file, IAdbUnitsProvider unitsProvider)
        {
            // A missing file or an unknown extension returns null and throws nothing.
            if (File.Exists(file))
            {
                // Extension matching is case-insensitive, so .APSST and .apsst both match.
                if (file.EndsWith(ApsstExtension, StringComparison.CurrentCultureIgnoreCase))
                {
                    return ApsstReader.Read(file, unitsProvider);
                }

                if (file.EndsWith(ApcsvExtension, StringComparison.CurrentCultureIgnoreCase))
                {
                    return ApcsvReader.Read(file, unitsProvider);
                }

                if (file.EndsWith(TffExtension, StringComparison.CurrentCultureIgnoreCase))
                {
                    return TffReader.Read(file, unitsProvider);
                }
            }

            return null;
        }
        
        /// <summary>
        /// Populate the given report template item with the contents of an APCSV file.
        /// </summary>
        /// <param name="rti">The template including the settings to be read.</param>
        /// <param name="apcsvXmlContent">A string containing the APCSV contents.</param>
        public static void PopulateCssTemplateSettings(ReportTemplateItem rti, string apcsvXmlContent)
        {
            // Parse errors are swallowed and handled as no content.
            XDocument doc = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(apcsvXmlContent))
                {
                    doc = XDocument.Parse(apcsvXmlContent);
                }
            }
            catch (Exception)
            {
                // Error parsing Xml string
            }

            if (doc != null)
            {
                // When the XML parses, every option starts off and only what the APCSV names is
                // turned on; apart from the scopes set below, a template that enables nothing
                // shows nothing.
                rti.Settings.InitializeAllOptions(false);
                // LikeExcel has Total, Substreams, PhaseForMixedSubstrem, Washed
                // If the template doesn't include information about scopes, set them by default
                rti.Settings.ScopeOptions.TotalStream = true;
                rti.Settings.ScopeOptions.Substreams = true;
                rti.Settings.ScopeOptions.PhasesForMixedSubstream = true;

                ApcsvReader.PopulateTemplateSettings(rti, doc.Root);
            }
            else
            {
                // Empty or unparsable content falls back to every option on.
                rti.Settings.InitializeAllOptions(true);
            }
        }

        /// <summary>
        /// Initializes an empty uneditable instance of <see cref="ReportTemplateItem"/>.
        /// It is uneditable because it doesn't contain a file location.
        /// </summary>
        /// <param name="name">Display name.</param>
        /// <returns>A new instance of <see cref="ReportTemplateItem"/>.</returns>
        private static ReportTemplateItem InitializeNewTemplate(string name)
        {
            return new ReportTemplateItem
            {
                Name = name,
                Type = ReportTemplateType.UserDefined,
                Settings =
                {
                    ScopeOptions =
                    {
                        // LikeExcel has Total, Substreams, PhaseForMixedSubstrem, Washed
                        // If the template doesn't include information about scopes, set them by default
                        TotalStream = true,
                        Substreams = true,
                        PhasesForMixedSubstream = true
                    }
                }
            };
        }

        /// <summary>
        /// Gets the value of the given attribute of an element.
        /// </summary>
        /// <param name="element">The element to evaluate.</param>
        /// <param name="attribute">The attribute name.</param>
        /// <returns>The attribute value or null if the attribute doesn't exist.</returns>
        private static string GetAttributeValue(XElement element, string attribute)
        {
            var xmlAttribute = element.Attribute(attribute);
            return xmlAttribute != null ? xmlAttribute.Value : null;
        }

        /// <summary>
        /// Enables the quick-access option that corresponds to the given engine name (if any).
        /// </summary>
        /// <param name="result">The template whose options are updated.</param>
        /// <param name="engineName">The property name.</param>
        /// <returns>True if the property is a quick-access option, false otherwise.</returns>
        private static bool TryUpdateQuickAcessProperties(ReportTemplateItem result, string engineName)
        {
            var generalOptions = result.Settings.GeneralOptions;
            var scopeOptions = result.Settings.ScopeOptions;

            // The list is rebuilt on every call because each action writes to the options of this
            // particular template.
            var quickAccessOptions = new List<Tuple<IStreamProperty, Action>>
            {
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.Temperature, () => generalOptions.Temperature = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.Pressure, () => generalOptions.Pressure = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MolarVaporFraction, () => generalOptions.MolarVaporFraction = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MolarLiquidFraction, () => generalOptions.MolarLiquidFraction = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MolarSolidFraction, () => generalOptions.MolarSolidFraction = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MassVaporFraction, () => generalOptions.MassVaporFraction = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MassLiquidFraction, () => generalOptions.MassLiquidFraction = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MassSolidFraction, () => generalOptions.MassSolidFraction = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MolarEnthalpy, () => generalOptions.MolarEnthalpy = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MassEnthalpy, () => generalOptions.MassEnthalpy = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.EnthalpyFlow, () => generalOptions.EnthalpyFlow = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MolarEntropy, () => generalOptions.MolarEntropy = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MassEntropy, () => generalOptions.MassEntropy = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MolarDensity, () => generalOptions.MolarDensity = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MassDensity, () => generalOptions.MassDensity = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.AverageMolecularWeight, () => generalOptions.AverageMolecularWeight = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MolarComponentFlows, () => scopeOptions.MoleFlows = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MassComponentFlows, () => scopeOptions.MassFlows = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.VolumetricFlow, () => scopeOptions.VolumeFlows = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MoleFractions, () => scopeOptions.MoleFractions = true),
                Tuple.Create<IStreamProperty, Action>(BasisStreamProperties.MassFractions, () => scopeOptions.MassFractions = true)
            };

            // The first matching option is enabled
            var match = quickAccessOptions.FirstOrDefault(option => Matches(option.Item1, engineName));
            // Only the first matching quick-access entry runs; its option flag is set and the
            // caller does not add a separate property item.
            if (match != null)
            {
                match.Item2();
                return true;
            }

            // Batch properties are checked only after the quick-access list, so a name in both
            // sets only the quick-access flag.
            if (BasisStreamProperties.FindBatchProperty(engineName) != null)
            {
                generalOptions.BatchProperties = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines if the given property has the given engine name (case insensitive).
        /// </summary>
        /// <param name="property">The property to evaluate.</param>
        /// <param name="engineName">The engine name.</param>
        /// <returns>True if the names are equal.</returns>
        private static bool Matches(IStreamProperty property, string engineName)
        {
            return string.Equals(property.EngineName, engineName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Class to read the APSST XML format.
        /// </summary>
        private static class ApsstReader
        {
            /// <summary>
            /// Reads an APSST file.
            /// </summary>
            /// <param name="file">The file to be read.</param>
            /// <param name="unitsProvider">Unused parameter.</param>
            /// <returns>The <see cref="ReportTemplateItem"/> or null it the file cannot be read.</returns>
            public static ReportTemplateItem Read(string file, IAdbUnitsProvider unitsProvider)
            {
                var result = ReportTemplatesManager.GenerateTemplateItemFromFile(file, ReportTemplateType.UserDefined);
                if (result != null)
                {
                    // The document is loaded a second time here after
                    // GenerateTemplateItemFromFile; a null document leaves the generated item
                    // without parsed settings.
                    var doc = ReportTemplatesManager.GetDocumentFromFile(file);
                    if (doc != null)
                    {
                        result.Settings.Parse(doc.Root);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Class to read the APCSV XML format.
        /// </summary>
        private static class ApcsvReader
        {
            /// <summary>
            /// This is the name for the template item that will contain the information
            /// for the hard-coded texts (Texts and Footnotes). 
            /// </summary>
            private const string FixedTextProperty = "Text";

            /// <summary>
            /// Reads the APCSV file and creates the <see cref="ReportTemplateItem"/> instance.
            /// </summary>
            /// <param name="file">File to be read.</param>
            /// <param name="unitsProvider">Unused parameter.</param>
            /// <returns>An instance of <see cref="ReportTemplateItem"/> or null.</returns>
            public static ReportTemplateItem Read(string file, IAdbUnitsProvider unitsProvider)
            {
                XDocument doc = null;
                // Load errors are not caught here, so a malformed APCSV file throws to the caller.
                using (var stream = File.OpenRead(file))
                {
                    doc = XDocument.Load(stream);
                }

                var result = InitializeNewTemplate(Path.GetFileNameWithoutExtension(file));

                ReadHeaderSection(result, doc.Root);
                ReadProperties(result, doc.Root);

                return result;
            }

            /// <summary>
            /// Populates the template settings with the given Xml element.
            /// </summary>
            /// <param name="rti">The template including the settings to be read.</param>
            /// <param name="apcsvXmlRoot">The root element of an APCSV document.</param>
            public static void PopulateTemplateSettings(ReportTemplateItem rti, XElement apcsvXmlRoot)
            {
                ReadHeaderSection(rti, apcsvXmlRoot);
                ReadProperties(rti, apcsvXmlRoot);
            }

            /// <summary>
            /// Reads the APCSV file header.
            /// </summary>
            /// <param name="result">Where to save this information.</param>
            /// <param name="root">The root element.</param>
            private static void ReadHeaderSection(ReportTemplateItem result, XElement root)
            {
                // Always include Source And Destination
                result.Settings.GeneralOptions.SourceAndDestination = true;
                // Phase label and source/destination default on; only an Option="No" header turns
                // them off.
                result.Settings.GeneralOptions.PhaseLabel = true;

                var apHeader = root.Element("APHeader");
                if (apHeader != null)
                {
                    // If From and To are not specified, keep it as true
                    bool addFrom = true;
                    bool addTo = true;
                    foreach (var header in apHeader.Elements("Header"))
                    {
                        var id = GetAttributeValue(header, "Id");
                        if (!string.IsNullOrEmpty(id))
                        {
                            var option = GetAttributeValue(header, "Option");
                            if (!string.IsNullOrEmpty(option))
                            {
                                if (string.Equals(option, "No", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (string.Equals(id, "Phase", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        result.Settings.GeneralOptions.PhaseLabel = false;
                                    }
                                    else if (string.Equals(id, "From", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        addFrom = false;
                                    }
                                    else if (string.Equals(id, "To", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        addTo = false;
                                    }
                                }
                            }
                        }
                    }

                    // Source and destination stay on unless both From and To are switched off, for
                    // example From=No alone still shows them.
                    result.Settings.GeneralOptions.SourceAndDestination = addFrom || addTo;
                }
            }

            /// <summary>
            /// Reads each defined property.
            /// It also discards all old style fixed-texts and footnotes.
            /// </summary>
            /// <param name="result">Where to save the information</param>
            /// <param name="root">The root element.</param>
            private static void ReadProperties(ReportTemplateItem result, XElement root)
            {
                foreach (var display in root.Elements("Display"))
                {
                    foreach (var property in display.Elements("Prop"))
                    {
                        var engineName = GetAttributeValue(property, "EngineName");

                        if (!string.IsNullOrEmpty(engineName))
                        {
                            if (string.Equals(engineName, FixedTextProperty, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // These are old style fixed-texts and footnotes, we will discard them
                                continue;
                            }

                            // Stream cost becomes the cost flow option and is never added as a
                            // property item.
                            if (string.Equals(engineName, BasisStreamProperties.StreamCost.EngineName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                result.Settings.GeneralOptions.CostFlow = true;
                            }
                            else
                            {
                                var tpi = new TemplatePropertyItem(new PhysicalProperty(engineName, null, null));
                                SetQualifiers(tpi, property);

                                // Does this property in the CSV template includes property-specific settings
                                // or is it one of the quick-access settings ?
                                if (HasValidCalculationSettings(tpi))
                                {
                                    result.Settings.Properties.Add(tpi);
                                }
                                else if (TryUpdateQuickAcessProperties(result, engineName))
                                {
                                    // If it's a quick access setting, let's try to include the 
                                    // DisplayOptions from the CSV
                                    var item = result.Settings.Properties.FirstOrDefault(
                                        x => x.StreamProperty.PropertyType == StreamPropertyType.StateConditionProperty &&
                                                string.Equals(x.EngineName, engineName, StringComparison.InvariantCultureIgnoreCase));
                                    
                                    if (item != null)
                                    {
                                        CopyDisplayOptions(tpi, item);
                                    }
                                }
                                else
                                {
                                    result.Settings.Properties.Add(tpi);
                                }
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// Copies display options from the given property into the destination property item.
            /// </summary>
            /// <param name="source">The source of the values.</param>
            /// <param name="destination">The destination for the values.</param>
            private static void CopyDisplayOptions(TemplatePropertyItem source, TemplatePropertyItem destination)
            {
                foreach (var item in source.Settings)
                {
                    // Calculation qualifiers and blank values are never copied, so only display
                    // settings move to the existing item.
                    if (!item.IsCalculationQualifier && !string.IsNullOrWhiteSpace(item.Value))
                    {
                        destination[item.Name] = item.Value;
                    }
                }
            }

            /// <summary>
            /// Determines if the given <see cref="TemplatePropertyItem"/> includes
            /// specific calculation settings (which are defined in CSV templates as
            /// Column attributes). If there is any Column attribute which is
            /// considered a specific calculation setting (and has a value)
            /// this method returns true.
            /// </summary>
            /// <param name="tpi">The instance to evaluate.</param>
            /// <returns>True if there are specific calculation settings included.</returns>
            private static bool HasValidCalculationSettings(TemplatePropertyItem tpi)
            {
                return tpi.Settings.Any(
                    s =>
                    {
                        if (!s.IsCalculationQualifier)
                        {
                            return false;
                        }

                        // "Comps" can change between APCSV and APSST versions.
                        if (string.Equals(s.Name, "Comps"))
                        {
                            return false;
                        }

                        // We know the substreams are always included as Quick-Access since
                        // CSV templates don't support saving Substreams configuration.
                        if (string.Equals(s.Name, "Substream"))
                        {
                            return false;
                        }

                        if (string.Equals(s.Name, "Phase"))
                        {
                            return false;
                        }

                        // Only Basis=Wet is ignored here; any other basis value counts as a
                        // calculation setting.
                        if (string.Equals(s.Name, "Basis") && string.Equals(s.Value, "Wet", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }

                        return true;
                    });
            }

            /// <summary>
            /// Populates the given item with all the qualifiers defined in the given element.
            /// </summary>
            /// <param name="tpi">The item to populate.</param>
            /// <param name="propertyElement">The element to read qualifiers.</param>
            private static void SetQualifiers(TemplatePropertyItem tpi, XElement propertyElement)
            {
                var name = GetAttributeValue(propertyElement, "Name");
                if (!string.IsNullOrEmpty(name))
                {
                    // The Name attribute becomes the DisplayName, and a Column named DisplayName
                    // later on replaces it.
                    tpi["DisplayName"] = name;
                }

                foreach (var column in propertyElement.Elements("Column"))
                {
                    var attribute = GetAttributeValue(column, "Name");
                    if (!string.IsNullOrEmpty(attribute))
                    {
                        var value = GetAttributeValue(column, "Value");
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (string.Equals(attribute, "Format", StringComparison.OrdinalIgnoreCase))
                            {
                                var format = FormatSpecification.ParseShortTermText(value);
                                // An unreadable Format value is dropped, and a readable one is
                                // stored in its normalised text form.
                                if (format != null)
                                {
                                    tpi[attribute] = format.ToString();
                                }
                            }
                            else
                            {
                                var csvUnits = GetAttributeValue(column, "Unit");
                                if (string.IsNullOrWhiteSpace(csvUnits))
                                {
                                    tpi[attribute] = value;
                                }
                                else
                                {
                                    // A unit given on the column is stored with the value as
                                    // metadata, and it is not checked against a units provider.
                                    tpi.SetMetadata(attribute, value, csvUnits);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Class to read the TFF (Text-File-Format) files.
        /// </summary>
        private static class TffReader
        {
            /// <summary>
            /// Loop Begin text.
            /// </summary>
            private const string BeginLoop = "BEGLOOP";

            /// <summary>
            /// Loop End text.
            /// </summary>
            private const string EndLoop = "ENDLOOP";

            /// <summary>
            /// Display text.
            /// </summary>
            private const string Display = "display";

            /// <summary>
            /// Property text.
            /// </summary>
            private const string Property = "prop";

            /// <summary>
            /// Display-Only keyword.
            /// </summary>
            private const string DisplayOnly = "only";

            /// <summary>
            /// Display-Remain keyword.
            /// </summary>
            private const string DisplayRemain = "remain";

            /// <summary>
            /// Display-All keyword.
            /// This is used on Loops.
            /// </summary>
            private const string DisplayAll = "all";

            /// <summary>
            /// Display Property-Label in TFF files.
            /// </summary>
            private const string PropertyLabel = "prop-label";

            /// <summary>
            /// Display Source Label in TFF files.
            /// </summary>
            private const string HeaderLabelSource = "source-label";

            /// <summary>
            /// Display Destination Label in TFF files.
            /// </summary>
            private const string HeaderLabelDestination = "dest-label";

            /// <summary>
            /// Display Phase Label in TFF files.
            /// </summary>
            private const string HeaderLabelPhase = "phase-label";

            /// <summary>
            /// Display ComponentAttributes option in TFF files.
            /// </summary>
            private const string ComponentAttributes = "comp-attr";

            /// <summary>
            /// Display Particle Size Distribution (SubstreamAttributes) option in TFF files.
            /// </summary>
            private const string SubstreamAttributes = "SUBS-ATTR";

            /// <summary>
            /// Display StreamCost option in TFF files.
            /// </summary>
            private const string StreamCost = "stcost";

            /// <summary>
            /// Reads a TFF file.
            /// </summary>
            /// <param name="file">The file to read.</param>
            /// <param name="unitsProvider">Used to check if the units are valid.</param>
            /// <returns>An instance of <see cref="ReportTemplateItem"/> or null if it could not be read.</returns>
            public static ReportTemplateItem Read(string file, IAdbUnitsProvider unitsProvider)
            {
                var result = InitializeNewTemplate(Path.GetFileNameWithoutExtension(file));

                // All lines are read twice below: once for the leading description comments and
                // once for the instructions, where comments are dropped.
                var originalLines = File.ReadAllLines(file);

                // Check if we can extract description
                string description = ReadDescription(originalLines);
                if (!string.IsNullOrEmpty(description))
                {
                    result.Description = description;
                }

                // GetValidLines is lazy; lines are joined and filtered only as the loop below
                // pulls them.
                var lines = GetValidLines(originalLines);

                // Create a collection containing loop substreams
                List<string> loopSubstreams = new List<string>();
                Dictionary<string, string> displayQualifiers = new Dictionary<string, string>();

                // We need to keep the properties defined with the format:
                // Prop <name>...
                // To avoid defining Display REMAIN after these lines
                List<string> definedStreamProperties = new List<string>();

                foreach (var line in lines)
                {
                    // BegLoop <identifier>
                    if (StartsWithWord(line, BeginLoop))
                    {
                        string substreams = TrimStartWord(line, BeginLoop);
                        // Substreams accumulate until ENDLOOP, so two BEGLOOP lines without an
                        // ENDLOOP between them merge their substream lists.
                        loopSubstreams.AddRange(GetLoopSubstreams(substreams));
                    }
                    else if (StartsWithWord(line, EndLoop))
                    {
                        // EndLoop <identifier>
                        // EndLoop is the end of the print out loop. We don't
                        // need to keep this information.
                        loopSubstreams.Clear();
                    }
                    // Display SOLIDS ONLY (Settings) 
                    else if (StartsWithWord(line, Display))
                    {
                        var displayText = TrimStartWord(line, Display);
                        if (StartsWithWord(displayText, DisplayOnly))
                        {
                            displayQualifiers = TransformQualifiers(SplitIntoDictionary(TrimStartWord(displayText, DisplayOnly)));
                        }
                        else if (StartsWithWord(displayText, DisplayRemain))
                        {
                            result.Settings.GeneralOptions.BatchProperties = true;

                            displayQualifiers = TransformQualifiers(SplitIntoDictionary(TrimStartWord(displayText, DisplayRemain)));
                            // Display REMAIN adds every known property not already named by a Prop
                            // line since the previous Display line; definedStreamProperties holds
                            // lower-cased converted names, so a mixed-case entry such as D25:D75
                            // is never excluded by it.
                            foreach (var item in AllStreamProperties.Except(definedStreamProperties))
                            {
                                if (string.Equals(item, ComponentAttributes, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    result.Settings.GeneralOptions.ComponentAttributes = true;
                                }
                                else if (string.Equals(item, SubstreamAttributes, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    result.Settings.GeneralOptions.ParticleSizeDistributions = true;
                                }
                                else if (string.Equals(item, StreamCost, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    result.Settings.GeneralOptions.CostFlow = true;
                                }
                                else
                                {
                                    // The converted name is lower-cased before lookup, so D25:D75
                                    // reaches AppendProperty as d25:d75.
                                    var propertyName = ConvertPropertyName(item).ToLowerInvariant();
                                    AppendProperty(result, propertyName, loopSubstreams, displayQualifiers, unitsProvider);
                                }
                            }
                        }
                        else if (StartsWithWord(displayText, DisplayAll))
                        {
                            displayQualifiers = TransformQualifiers(SplitIntoDictionary(TrimStartWord(displayText, DisplayAll)));
                        }
                        else
                        {
                            // A bare Display line with no ONLY, REMAIN or ALL keyword drops the
                            // qualifiers inherited from the previous Display line.
                            displayQualifiers.Clear();
                        }

                        // Each Display line starts a new block, so Prop names from earlier blocks
                        // no longer stop REMAIN from adding them again.
                        definedStreamProperties.Clear();
                    }
                    else if (StartsWithWord(line, Property))
                    {
                        var qualifiers = TrimStartWord(line, Property);
                        var engineName = GetNextWord(qualifiers);
                        if (!string.IsNullOrEmpty(engineName))
                        {
                            if (string.Equals(engineName, ComponentAttributes, StringComparison.CurrentCultureIgnoreCase))
                            {
                                result.Settings.GeneralOptions.ComponentAttributes = true;
                            }
                            else if (string.Equals(engineName, SubstreamAttributes, StringComparison.CurrentCultureIgnoreCase))
                            {
                                result.Settings.GeneralOptions.ParticleSizeDistributions = true;
                            }
                            else if (string.Equals(engineName, StreamCost, StringComparison.CurrentCultureIgnoreCase))
                            {
                                result.Settings.GeneralOptions.CostFlow = true;
                            }
                            else
                            {
                                var localQualifiers = TransformQualifiers(SplitIntoDictionary(TrimStartWord(qualifiers, engineName)));
                                // Qualifiers on the Prop line win over the ones inherited from the
                                // current Display line, for example Display ONLY Units=C plus Prop
                                // temp Units=K gives Units=K.
                                var mergeQualifiers = JoinDictionary(displayQualifiers, localQualifiers);

                                var propertyName = ConvertPropertyName(engineName).ToLowerInvariant();
                                AppendProperty(result, propertyName, loopSubstreams, mergeQualifiers, unitsProvider);

                                if (!definedStreamProperties.Contains(propertyName))
                                {
                                    definedStreamProperties.Add(propertyName);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other line is treated as header settings made of key=value pairs,
                        // such as source-label=yes.
                        var keyValuePairs = SplitIntoDictionary(line);
                        ReadHeaderInformation(result, keyValuePairs);
                    }
                }

                return result;
            }

            /// <summary>
            /// Evaluates the given dictionary (which is supposed to contains information about
            /// the header to be displayed) and including this information in the given
            /// result parameter.
            /// </summary>
            /// <param name="result">Where to save the header information.</param>
            /// <param name="dict">The information to be evaluated.</param>
            private static void ReadHeaderInformation(ReportTemplateItem result, IDictionary<string, string> dict)
            {
                foreach (var keyValuePair in dict)
                {
                    if (string.Equals(keyValuePair.Value, "yes", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (string.Equals(HeaderLabelSource, keyValuePair.Key, StringComparison.CurrentCultureIgnoreCase))
                        {
                            result.Settings.GeneralOptions.SourceAndDestination = true;
                        }
                        else if (string.Equals(HeaderLabelDestination, keyValuePair.Key, StringComparison.CurrentCultureIgnoreCase))
                        {
                            result.Settings.GeneralOptions.SourceAndDestination = true;
                        }
                        else if (string.Equals(HeaderLabelPhase, keyValuePair.Key, StringComparison.CurrentCultureIgnoreCase))
                        {
                            result.Settings.GeneralOptions.PhaseLabel = true;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Reads the initial lines of the file. If they match a specific pattern, it considers
            /// them valid comments, reads the description and skip these lines when defining the
            /// other instructions (lines).
            /// </summary>
            /// <param name="originalLines">The original lines on the file.</param>
            /// <returns>A string with the description or null.</returns>
            private static string ReadDescription(string[] originalLines)
            {
                // The description is made of the comment lines (beginning with ';') that follow
                // the last comment line whose text begins with '-' (i.e.: ';---').
                bool startDescription = false;
                var stringBuilder = new StringBuilder();

                foreach (var line in originalLines)
                {
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        // Trim the line but remove the white-spaces from the beginning and end.
                        var text = line.Trim();

                        // Look at the first char
                        var firstChar = text.FirstOrDefault();
                        switch (firstChar)
                        {
                            case '#':
                                // Preprocessor instruction, discard the entire line
                                break;
                            case ';':
                                if (text.Length > 1)
                                {
                                    // Remove beginning ';' and trim entire line
                                    string comment = text.Substring(1).Trim();

                                    // Every ';-' line clears what was collected, so only the
                                    // comment text after the last dash line before the first
                                    // instruction becomes the description.
                                    if (comment.StartsWith("-"))
                                    {
                                        // We found the begin or end of the description.
                                        // Discard all the text and set the flag.
                                        stringBuilder.Clear();
                                        startDescription = true;
                                    }
                                    else if (startDescription)
                                    {
                                        stringBuilder.AppendLine(comment);
                                    }
                                }
                                break;
                            default:
                                // Not a comment, end of iteration
                                if (stringBuilder.Length > 0)
                                {
                                    // The first non-comment line stops the scan, so comments
                                    // further down the file never reach the description.
                                    return stringBuilder.ToString().Trim();
                                }
                                
                                return null;
                        }
                    }
                }

                // If it reaches here, the content of the file contains just comments.
                return (stringBuilder.Length > 0) ? stringBuilder.ToString().Trim() : null;
            }

            /// <summary>
            /// Gets all the valid lines of a TFF file. The valid lines exclude all
            /// comment lines, preprocessor instructions, white-spaces lines, and
            /// instructions that span to different lines.
            /// </summary>
            /// <param name="originalLines">The original lines on the file.</param>
            /// <returns>A list of valid instructions (lines).</returns>
            private static IEnumerable<string> GetValidLines(string[] originalLines)
            {
                var sb = new StringBuilder();
                foreach (var line in originalLines)
                {
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        // Comment or preprocessor lines are not valid
                        // Trim the line but remove the white-spaces from the beginning and end.
                        var text = line.Trim();

                        // Look at the first char
                        var firstChar = text.FirstOrDefault();
                        switch (firstChar)
                        {
                            case ';':
                                // Comment text, to be ignored
                                break;
                            case '#':
                                // Preprocessor instruction, ignore
                                break;
                            default:
                                // If the last char is '&', it means the following
                                // lines are part of this instruction -> Don't return yet
                                var lastChar = text.LastOrDefault();
                                // A trailing '&' joins this line with the next valid line,
                                // separated by one space; comment lines in between are skipped and
                                // do not break the join.
                                if (lastChar == '&')
                                {
                                    sb.Append(text.Substring(0, text.Length - 1)).Append(' ');
                                }
                                else
                                {
                                    // A pending joined instruction with no closing line at end of
                                    // file is never returned.
                                    if (sb.Length > 0)
                                    {
                                        sb.Append(text);
                                        yield return sb.ToString().Trim();
                                        sb.Clear();
                                    }
                                    else
                                    {
                                        yield return text;
                                    }
                                }

                                break;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Evaluates if the given text begins with the desired word.
            /// </summary>
            /// <param name="text">The text to be evaluated.</param>
            /// <param name="word">The desired text.</param>
            /// <returns>True if it starts with and the next char is null or empty, false otherwise.</returns>
            private static bool StartsWithWord(string text, string word)
            {
                if (text.StartsWith(word, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (text.Length == word.Length)
                    {
                        return true;
                    }
                    
                    // Requiring whitespace after the word keeps prop from matching prop-label and
                    // display from matching displayname.
                    return char.IsWhiteSpace(text, word.Length);
                }

                return false;
            }

            /// <summary>
            /// Trims the given line if this first word matches with the given word parameter.
            /// </summary>
            /// <param name="line">The line to be evaluated.</param>
            /// <param name="word">The desired word to find.</param>
            /// <returns>A string with the text without this word.</returns>
            private static string TrimStartWord(string line, string word)
            {
                // Callers only pass a line that starts with the word, so cutting word.Length
                // characters removes exactly that word.
                if (line.Length > word.Length)
                {
                    return line.Substring(word.Length).Trim();
                }

                return string.Empty;
            }

            /// <summary>
            /// Gets the loop substreams defined on a given string.
            /// </summary>
            /// <param name="beginLoopLine">The line to be evaluated.</param>
            /// <returns>A list of substreams or an empty list.</returns>
            private static IEnumerable<string> GetLoopSubstreams(string beginLoopLine)
            {
                // Optional - Loops consist of a begloop and endloop line.
                var iEqual = beginLoopLine.IndexOf('=');
                // Text before '=' is ignored, and a line without '=' or starting with '=' yields
                // no substreams.
                if (iEqual > 0)
                {
                    var dataset = beginLoopLine.Substring(iEqual + 1).Trim();
                    // A dataset of ALL yields nothing, while $total is turned into ALL; both cases
                    // are case-insensitive.
                    if (!dataset.Equals(DisplayAll, StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dataset.Equals("$total", StringComparison.CurrentCultureIgnoreCase))
                        {
                            yield return "ALL";
                        }
                        else
                        {
                            // must loop through all elements, type: LIQUID1 VAPOR SLURRY
                            var splittedStreams = dataset.Split(' ');
                            foreach (var item in splittedStreams)
                            {
                                if (!string.IsNullOrWhiteSpace(item))
                                {
                                    yield return item.Trim();
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Creates a new dictionary (Key-Value pair) from the given text.
            /// </summary>
            /// <param name="text">The text to be split. Each key/pair must be included on double quotes, as shown on the TFF file.</param>
            /// <returns>A new dictionary instance with the filled information.</returns>
            private static IDictionary<string, string> SplitIntoDictionary(string text)
            {
                var result = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(text))
                {
                    // All the spaces between strings are delimiters, but not if
                    // they are inside quoted strings.

                    int? indexStart = null;
                    int? indexEnd = null;

                    // This flag is used to know when we are including whitespaces
                    bool useQuotes = false;

                    var arguments = new List<string>();

                    for (int i = 0; i < text.Length; i++)
                    {
                        var currentChar = text[i];

                        if (currentChar == '"')
                        {
                            // This flag is used to know when we are including whitespaces
                            useQuotes = !useQuotes;

                            // If we began define the last argument , save the ending index.
                            if (!useQuotes)
                            {
                                if (indexStart != null)
                                {
                                    indexEnd = i - 1;
                                }
                            }
                        }
                        else if (char.IsWhiteSpace(currentChar))
                        {
                            // We don't care whitespace if between double-quotes.
                            if (!useQuotes)
                            {
                                // We are on the first whitespace.
                                // If we began defining an argument, this is the last char of the argument.
                                if (indexStart != null)
                                {
                                    indexEnd = i - 1;
                                }
                            }
                        }
                        else
                        {
                            // If the start index is not defined, set it.
                            if (indexStart == null)
                            {
                                indexStart = i;
                            }
                            else
                            {
                                // If we arrived at the end of the string, set this index as end index.
                                if (i == text.Length - 1)
                                {
                                    indexEnd = i;
                                }
                            }
                        }

                        // An argument is emitted as soon as both indices are known; an argument
                        // ending right before a closing quote and then whitespace is not emitted
                        // twice, because both indices are reset after the add.
                        if (indexStart != null && indexEnd != null)
                        {
                            // Substring length is end minus start plus one; quotes are never part
                            // of the slice because a closing quote sets the end to the character
                            // before it, so "\"a b\"" yields a b.
                            arguments.Add(text.Substring(indexStart.Value, indexEnd.Value + 1 - indexStart.Value));

                            indexEnd = null;
                            indexStart = null;
                        }
                    }

                    // Collect argument values
                    foreach (var item in arguments)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            // Make sure the text is valid text and contains 2 elements (Key-Value pair)
                            var words = item.Split('=');
                            // Pairs with more or fewer than one '=' are dropped silently, so a
                            // value that itself contains '=' is lost, and so is a bare word like
                            // ONLY.
                            if (words.Length == 2)
                            {
                                char[] quote = {'"'};
                                var key = words[0].Trim(quote).Trim();
                                var value = words[1].Trim(quote).Trim();

                                // A repeated key keeps the last value seen on the line.
                                result[key] = value;
                            }
                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// Gets the next word of a given line. If there is no whitespace, this method
            /// will return the entire string as is.
            /// </summary>
            /// <param name="line">The line to be evaluated.</param>
            /// <returns>The next word, ignoring whitespaces.</returns>
            private static string GetNextWord(string line)
            {
                for (int i = 0; i < line.Length; i++)
                {
                    if (char.IsWhiteSpace(line[i]))
                    {
                        // Leading whitespace is not skipped, so the caller must pass trimmed text;
                        // TrimStartWord already trims.
                        return line.Substring(0, i).Trim();
                    }
                }

                return line;
            }

            /// <summary>
            /// Transforms all the qualifiers parameters from a dictionary to
            /// its "New" version.
            /// </summary>
            /// <param name="dict">
            /// The dictionary to be converted. This dictionary comes from <see cref="SplitIntoDictionary"/>.
            /// </param>
            /// <returns>A new dictionary with qualifiers in the "new" format.</returns>
            private static Dictionary<string, string> TransformQualifiers(IDictionary<string, string> dict)
            {
                var newDict = new Dictionary<string, string>();
                foreach (var pair in dict)
                {
                    var key = TransformPropertyKey(pair.Key);
                    var value = pair.Value;

                    // Keys not in NewQualifiers are dropped, so any qualifier with an unknown name
                    // is lost silently.
                    var newQualifier = NewQualifiers.FirstOrDefault(x => string.Equals(x, key, StringComparison.CurrentCultureIgnoreCase));
                    if (!string.IsNullOrEmpty(newQualifier))
                    {
                        if (string.Equals(newQualifier, "DisplayName", StringComparison.OrdinalIgnoreCase))
                        {
                            if (!string.IsNullOrEmpty(value))
                            {
                                // The display name could include the stream name, we need to discard the text after '@'
                                var idx = value.IndexOf('@');
                                // The check is idx > 0, so a value starting with '@' is kept
                                // whole.
                                if (idx > 0)
                                {
                                    value = value.Substring(0, idx).Trim();
                                }

                                newDict[newQualifier] = value;
                            }
                        }
                        else if (string.Equals(newQualifier, "Substream", StringComparison.OrdinalIgnoreCase))
                        {
                            // What was removed from the "Property" qualifiers is now defined in a new qualifier.
                            if (string.Equals(value, "$total", StringComparison.CurrentCultureIgnoreCase))
                            {
                                newDict[newQualifier] = "ALL";
                            }
                            else if (!string.Equals(value, DisplayAll, StringComparison.CurrentCultureIgnoreCase))
                            {
                                newDict[newQualifier] = value;
                            }
                        }
                        else if (string.Equals(newQualifier, "Phase", StringComparison.OrdinalIgnoreCase))
                        {
                            // In older templates, Phase is in form of V,L,L1,L2,S
                            var phase = TransformPhase(value);
                            // Phase codes other than V, L, L1, L2, S and T are dropped.
                            if (!string.IsNullOrEmpty(phase))
                            {
                                newDict[newQualifier] = phase;
                            }
                        }
                        else if (string.Equals(newQualifier, "Format", StringComparison.OrdinalIgnoreCase))
                        {
                            // Let's normalize the format
                            var format = FormatSpecification.ParseShortTermText(value);
                            // A format that ParseShortTermText cannot read is dropped, not kept as
                            // raw text.
                            if (format != null)
                            {
                                newDict[newQualifier] = format.ToString();
                            }
                        }
                        else
                        {
                            newDict[newQualifier] = value;
                        }
                    }
                }

                return newDict;
            }

            /// <summary>
            /// Transforms the property key into the "New" version if any.
            /// </summary>
            /// <param name="propertyKey">The qualifier to be evaluated.</param>
            /// <returns>A new qualifier name (if any).</returns>
            private static string TransformPropertyKey(string propertyKey)
            {
                // Prop-Label became DisplayName
                if (string.Equals(propertyKey, PropertyLabel, StringComparison.CurrentCultureIgnoreCase))
                {
                    return "DisplayName";
                }

                return propertyKey;
            }

            /// <summary>
            /// Transforms the "Phase" qualifier value.
            /// </summary>
            /// <param name="phase">The phase to be transformed.</param>
            /// <returns>The new qualifier value.</returns>
            private static string TransformPhase(string phase)
            {
                // ToUpper uses the current culture, so the match depends on it for letters like
                // 'i'; none of the codes here contain one.
                switch (phase.ToUpper())
                {
                    case "V":
                        return "Vapor";
                    case "L":
                        return "Liquid";
                    case "L1":
                        return "Liquid1";
                    case "L2":
                        return "Liquid2";
                    case "S":
                        return "Solid";
                    case "T":
                        return "Total";
                    default:
                        return null;
                }
            }

            /// <summary>
            /// Joins two dictionaries into one. The key of the second dictionary
            /// will override the same key with the same value.
            /// </summary>
            /// <param name="displayQualifiers">The first dictionary.</param>
            /// <param name="localQualifiers">The second dictionary which will override any duplicated key.</param>
            /// <returns>The 'merge' dictionary (union).</returns>
            private static IDictionary<string, string> JoinDictionary(IDictionary<string, string> displayQualifiers, IDictionary<string, string> localQualifiers)
            {
                var result = new Dictionary<string, string>();
                foreach (var item in displayQualifiers)
                {
                    result[item.Key] = item.Value;
                }

                foreach (var item in localQualifiers)
                {
                    result[item.Key] = item.Value;
                }

                return result;
            }

            /// <summary>
            /// Some stream names are different on were the engine is modern
            /// vs. where the engine has heritage code. Let's convert them.
            /// </summary>
            /// <param name="name">The stream name.</param>
            /// <returns>A valid stream name.</returns>
            private static string ConvertPropertyName(string name)
            {
                // The key is lower-cased but the output keeps the legacy name's case only for
                // mapped names; the caller lower-cases it again anyway.
                switch (name.ToLower())
                {
                    case "hmx_mass":
                        return "masshmx";
                    case "hmx_flow":
                        return "hflmx";
                    case "smx_mass":
                        return "masssmx";
                    case "rhomx_mass":
                        return "massrhom";
                    case "d25d75":
                        return "D25:D75";
                }

                return name;
            }

            /// <summary>
            /// Appends a property into the given result Template Item.
            /// If the property is valid and if the qualifiers are valid, they
            /// will be appended into the given result original property.
            /// </summary>
            /// <param name="result">The template item where the result will be appended.</param>
            /// <param name="engineName">The property name.</param>
            /// <param name="substreams">The list of displayed Substreams.</param>
            /// <param name="combinedQualifiers">The qualifiers to be appended to the engine name property.</param>
            /// <param name="unitsProvider">Used to check if the units are valid.</param>
            private static void AppendProperty(ReportTemplateItem result, string engineName, IEnumerable<string> substreams, IDictionary<string, string> combinedQualifiers, IAdbUnitsProvider unitsProvider)
            {
                // A quick-access property only sets an option flag; its qualifiers go onto an
                // existing state-condition item if one is already listed, and no new item is ever
                // added for it.
                if (TryUpdateQuickAcessProperties(result, engineName))
                {
                    // Find the property built in previous calls
                    var item = result.Settings.Properties.FirstOrDefault(x => string.Equals(x.EngineName, engineName, StringComparison.CurrentCultureIgnoreCase));
                    if (item != null)
                    {
                        foreach (var qualifier in combinedQualifiers)
                        {
                            // Units go through CheckPropertyUnits so that only units the provider
                            // accepts for this property are stored.
                            if (string.Equals(qualifier.Key, "Units"))
                            {
                                CheckPropertyUnits(item, qualifier.Value, unitsProvider);
                            }
                            else
                            {
                                item[qualifier.Key] = qualifier.Value;
                            }
                        }

                        // Calculation qualifiers are stripped from quick-access items since those
                        // items keep only display options.
                        RemoveCalculationQualifiers(item);
                    }
                }
                else
                {
                    // Substream is a mandatory setting for any property
                    var item = new TemplatePropertyItem(new PhysicalProperty(engineName, null, null));

                    // Substream is set before the qualifier loop, so a Substream qualifier from
                    // the file replaces the loop list.
                    item.SetMetadata("Substream", substreams);

                    foreach (var qualifier in combinedQualifiers)
                    {
                        // Unit qualifier is defined on older templates
                        if (string.Equals(qualifier.Key, "Units"))
                        {
                            CheckPropertyUnits(item, qualifier.Value, unitsProvider);
                        }
                        else
                        {
                            item[qualifier.Key] = qualifier.Value;
                        }
                    }

                    result.Settings.Properties.Add(item);
                }
            }

            /// <summary>
            /// Verifies if the given property has accepted units.
            /// </summary>
            /// <param name="tpi">The property to verify.</param>
            /// <param name="units">The units defined on the TFF template.</param>
            /// <param name="unitsProvider">Used to query what units are available for properties.</param>
            private static void CheckPropertyUnits(TemplatePropertyItem tpi, string units, IAdbUnitsProvider unitsProvider)
            {
                // Make sure there is a value and the template is a valid property
                if (!string.IsNullOrWhiteSpace(units) && tpi.StreamProperty.IsValid)
                {
                    // Get the accepted values for the template property. 
                    var accepted = unitsProvider.XGetPropertyUnitsList(tpi.StreamProperty).ToListAnyway();
                    var acceptedUnits = new List<string>();

                    // With no accepted units for the property, nothing is stored and the Units
                    // qualifier is dropped.
                    if (accepted.Count > 0)
                    {
                        // If the TFF units is formatted as "C,K,F", the following loop eliminate invalid segments
                        var splittedValues = units.Split(',');
                        foreach (var segment in splittedValues)
                        {
                            if (!string.IsNullOrWhiteSpace(segment))
                            {
                                // Query for a valid value
                                var found = accepted.FirstOrDefault(x => string.Equals(x, segment.Trim(), StringComparison.CurrentCultureIgnoreCase));
                                if (found != null)
                                {
                                    if (!acceptedUnits.Contains(found))
                                    {
                                        acceptedUnits.Add(found);
                                    }
                                }
                            }
                        }
                    }

                    // Update the template accepted units.
                    if (acceptedUnits.Count > 0)
                    {
                        tpi.SetMetadata("Units", acceptedUnits);
                    }
                }
            }

            /// <summary>
            /// Removes all the calculation qualifiers from the given <see cref="TemplatePropertyItem"/>.
            /// </summary>
            /// <param name="tpi">The object to remove elements</param>
            private static void RemoveCalculationQualifiers(TemplatePropertyItem tpi)
            {
                // Enumerate all the options to find calculation qualifiers
                foreach (var setting in tpi.Settings.Where(x => x.IsCalculationQualifier).ToList())
                {
                    tpi.Settings.Remove(setting);
                }
            }
        }
    }
}
