using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    /// <summary>
    /// Analyzes report template and figures out:
    /// 1. the list of properties need to be displayed in the result
    /// 2. the list of properties need to be calculated thru unit set (mainly for level-1 properties)
    /// </summary>
    public class ReportTemplateAnalyzer
    {
        private IUnityContainer UnityContainer { get; }
        private ReportTemplateItem ReportTemplate { get; }

        /// <summary>
        /// Initializes a new instance of <see cref="ReportTemplateAnalyzer"/>.
        /// </summary>
        /// <param name="unityContainer">
        /// unity application container
        /// </param>
        /// <param name="reportTemplate">
        /// stream report template
        /// </param>
        public ReportTemplateAnalyzer(IUnityContainer unityContainer, ReportTemplateItem reportTemplate)
        {
            // The ArgumentNullException names the parameter, so a missing container fails here
            // rather than at first use.
            UnityContainer = unityContainer ?? throw new ArgumentNullException("unityContainer");
            ReportTemplate = reportTemplate ?? throw new ArgumentNullException("reportTemplate");
        }

        /// <summary>
        /// Extract all properties need to be displayed in the universe,
        /// including stream properties, basis/analysis properties, calculator properties and etc.
        /// </summary>
        /// <returns>
        /// a collection of the properties need to be displayed in the result.
        /// </returns>
        public IEnumerable<TemplatePropertyItem> ExtractPropertiesToDisplay()
        {
            // This is an iterator, so nothing runs until the caller enumerates. Each enumeration
            // re-reads ReportTemplate.Settings.Properties, and output follows template order.
            foreach (var udtpi in ReportTemplate.Settings.Properties)
            {
                // Invalid user-defined properties produce no output at all.
                if (udtpi.StreamProperty.PropertyType == StreamPropertyType.UserDefined)
                {
                    // Do the following filter only if the property is valid
                    if (udtpi.StreamProperty.IsValid)
                    {
                        // If the user defined property is a group engine property, add all engine properties of the group to the display list
                        if (PhysicalProperty.GroupEngineProperties.ContainsKey(udtpi.StreamProperty.EngineName))
                        {
                            // A group entry becomes one item per member engine property. Each item
                            // gets the group's engine name as the third argument and a copy of the
                            // group entry's settings.
                            foreach (string propertyName in PhysicalProperty.GroupEngineProperties[udtpi.StreamProperty.EngineName])
                            {
                                var tpi = CreateTemplatePropertyItem(new PhysicalProperty(
                                    propertyName, null, udtpi.StreamProperty.EngineName));
                                foreach (var setting in udtpi.Settings)
                                {
                                    tpi.Settings.Add(setting);
                                }
                                yield return tpi;
                            }
                        }
                        else
                        {
                            // A non-group user-defined item is yielded as the same instance from
                            // the template, not a copy.
                            yield return udtpi;
                        }
                    }
                }
                else
                {
                    // Batch properties are dropped whenever ResultContext reports no batch
                    // properties.
                    if (udtpi.StreamProperty.PropertyType == StreamPropertyType.BatchProperty && !ResultContext.HasBatchProperties)
                    {
                        continue;
                    }
                    // A fresh item is built so that the substream and phase metadata come from the
                    // property's allowed values. The template settings are added afterwards.
                    TemplatePropertyItem tpi = CreateTemplatePropertyItem(udtpi.StreamProperty);
                    foreach (SettingItem setting in udtpi.Settings)
                    {
                        tpi.Settings.Add(setting);
                    }
                    yield return tpi;
                }
            }
        }

        /// <summary>
        /// Extract all level-1 properties from the template and extend it to 
        /// include all properties potentially need for its calculation. For example,
        /// MW need to be extended to add H,C and N for sepecific phase or InCC for total phase.
        /// </summary>
        /// <returns>
        /// a collection of the properties need for calculation
        /// </returns>
        public IEnumerable<TemplatePropertyItem> ExtractPropertiesToCalculate()
        {
            // Both lists are local to the iterator body, so each new enumeration starts with empty
            // lists.
            var checkedEngineNamesForMixture = new List<string>();
            var checkedList = new List<TemplatePropertyItem>();
            // unitsProvider is only used when a calculation setting is named Temp or Pres.
            var unitsProvider = UnityContainer.TryResolve<IAdbUnitsProvider>();

            foreach (var udtpi in ReportTemplate.Settings.Properties)
            {
                // Only user-defined properties are considered here. Every other property type
                // yields nothing from this method.
                if (udtpi.StreamProperty.PropertyType == StreamPropertyType.UserDefined)
                {
                    // Do the following filter only if the property is valid
                    if (udtpi.StreamProperty.IsValid)
                    {
                        // check if the property already exist in the check list
                        if (checkedList.Any(x => x.HasSameOptions(udtpi)))
                        {
                            continue;
                        }
                        // If the user defined property is a group engine property, add all engine properties of the group to the display list
                        if (PhysicalProperty.GroupEngineProperties.ContainsKey(udtpi.StreamProperty.EngineName))
                        {
                            // need to expand the calculation units of GROUP properties, 
                            // for example, the XR stream propependy creates HXR and CXR internally 
                            foreach (string propertyName in PhysicalProperty.GroupEngineProperties[udtpi.StreamProperty.EngineName])
                            {
                                var tpi = CreateTemplatePropertyItem(new PhysicalProperty(
                                    propertyName, null, udtpi.StreamProperty.EngineName));
                                foreach (var setting in udtpi.Settings)
                                {
                                    tpi.Settings.Add(setting);
                                }
                                yield return CreateCalculationPropertyItem(tpi, unitsProvider);
                            }
                        }
                        else
                        {
                            // A non-basis property is always calculated. A basis property is
                            // calculated only when it has a qualifying setting or a specific phase
                            // on the total stream.
                            if (BasisStreamProperties.Find(udtpi.EngineName) == null)
                            {
                                yield return CreateCalculationPropertyItem(udtpi, unitsProvider);
                                var mixtureItem = CreateMixturePropertyItem(udtpi);
                                if (mixtureItem != null)
                                {
                                    yield return mixtureItem;
                                }
                            }
                            else if (HasValidCalculationSettings(udtpi) ||
                                StreamReportDataFiller.HasSpecificPhaseOnTotalStream(udtpi))
                            {
                                yield return CreateCalculationPropertyItem(udtpi, unitsProvider);
                                var mixtureItem = CreateMixturePropertyItem(udtpi);
                                if (mixtureItem != null)
                                {
                                    yield return mixtureItem;
                                }
                            }
                            // The entry is recorded even when a basis property yielded nothing. A
                            // later entry with the same options is then skipped too.
                            checkedList.Add(udtpi);
                        }
                    }
                }
            }

            // Returns the mixture counterpart at most once per engine name. It returns null if
            // there is no counterpart or if the user already added it.
            TemplatePropertyItem CreateMixturePropertyItem(TemplatePropertyItem tpi)
            {
                if (!PhysicalProperty.CorrespondingEngineNames.ContainsKey(tpi.EngineName))
                {
                    return null;
                }

                if (checkedEngineNamesForMixture.Contains(tpi.EngineName))
                {
                    return null;
                }

                // The name is marked as checked before the user-added test. A counterpart skipped
                // once is therefore never produced by a later entry either.
                checkedEngineNamesForMixture.Add(tpi.EngineName);
                var mxEngineName = PhysicalProperty.CorrespondingEngineNames[tpi.EngineName];
                // The engine-name match ignores case.
                if (ReportTemplate.Settings.UserAddedProperties.Any(x =>
                    string.Equals(x.EngineName, mxEngineName, StringComparison.InvariantCultureIgnoreCase)))
                {
                    return null;
                }
                return CreateCalculationPropertyItem(new TemplatePropertyItem(
                    new PhysicalProperty(mxEngineName, null, null)), unitsProvider);
            }
        }

        /// <summary>
        /// Returns true if any calculation qualifier is present other than Comps, Substream, Phase
        /// or Basis=Wet. Setting names are compared ordinally and case-sensitively, but the Wet
        /// value ignores case. For example, {Phase, Temp} gives true, while {Phase, Basis=wet}
        /// gives false.
        /// </summary>
        private static bool HasValidCalculationSettings(TemplatePropertyItem tpi)
        {
            // Ignore the following settings:
            // 1. Comps
            // 2. SubStream
            // 3. Phase
            // 4. Basis="Wet"
            return tpi.Settings.Any(s => {
                if (!s.IsCalculationQualifier)
                {
                    return false;
                }
                if (string.Equals(s.Name, "Comps"))
                {
                    return false;
                }
                if (string.Equals(s.Name, "Substream"))
                {
                    return false;
                }
                if (string.Equals(s.Name, "Phase"))
                {
                    return false;
                }
                if (string.Equals(s.Name, "Basis") &&
                    string.Equals(s.Value, "Wet", StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }
                return true;
            });
        }

        private static TemplatePropertyItem CreateTemplatePropertyItem(IStreamProperty property)
        {
            var tpi = new TemplatePropertyItem(property);
            // A null unit is passed, so the allowed substreams and phases become the default
            // metadata values.
            tpi.SetMetadata("Substream", property.AllowedSubstreams, null);
            tpi.SetMetadata("Phase", property.AllowedPhases, null);
            return tpi;
        }

        /// <summary>
        /// Only settings that are calculation qualifiers are copied. Temp and Pres values are
        /// rewritten in the SI unit, and all other values are kept as they are.
        /// </summary>
        private static TemplatePropertyItem CreateCalculationPropertyItem(TemplatePropertyItem udtpi, IAdbUnitsProvider unitsProvider)
        {
            var tpi = new TemplatePropertyItem(udtpi.StreamProperty);
            foreach (var setting in udtpi.Settings)
            {
                if (setting.IsCalculationQualifier)
                {
                    string name = setting.Name;
                    string strValue = setting.Value;
                    string unit = setting.Unit;

                    // Temperature conversion
                    if (string.Equals(name, "Temp", StringComparison.CurrentCultureIgnoreCase))
                    {
                        string siUnit = unitsProvider.GetTemperatureSIUnit();
                        // If the unit already matches the SI unit, ignoring case, the original
                        // string is kept unchanged.
                        if (!string.Equals(unit, siUnit, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The conversion works from ResolvedValues, not from setting.Value, so
                            // a multi-value setting is converted entry by entry.
                            strValue = ConvertSettingValueIntoSI(unitsProvider, setting.ResolvedValues, unit, siUnit, AdbUnitsProviderExtensions.TemperatureUnitRow);
                            unit = siUnit;
                        }
                    }
                    // Pressure conversion
                    else if (string.Equals(name, "Pres", StringComparison.CurrentCultureIgnoreCase))
                    {
                        string siUnit = unitsProvider.GetPressureSIUnit();
                        if (!string.Equals(unit, siUnit, StringComparison.CurrentCultureIgnoreCase))
                        {
                            strValue = ConvertSettingValueIntoSI(unitsProvider, setting.ResolvedValues, unit, siUnit, AdbUnitsProviderExtensions.PressureUnitRow);
                            unit = siUnit;
                        }
                    }

                    tpi.SetMetadata(name, strValue, unit);
                }
            }
            EnsureSubstreamAndPhaseIntialized(tpi);
            return tpi;
        }

        /// <summary>
        /// Returns the values joined with commas. Returns null if svalues is null, and an empty
        /// string if it is empty.
        /// </summary>
        private static string ConvertSettingValueIntoSI(IAdbUnitsProvider unitsProvider, string[] svalues, string sunit, string siUnit, int unitRow)
        {
            if (svalues == null)
            {
                return null;
            }
            var sb = new StringBuilder();
            foreach (var sval in svalues)
            {
                if (sb.Length > 0)
                {
                    sb.Append(',');
                }
                double nval = 0;
                // Parsing uses the current culture, but output uses the invariant culture. For
                // example, "1,5" under a comma-decimal culture parses as 1.5 and is written out as
                // "1.5" after conversion.
                if (double.TryParse(sval, out nval))
                {
                    double? siValue = unitsProvider.XConvert(unitRow, nval, sunit, siUnit);
                    // A null conversion result is written as 0. So ["25","x"] becomes "0,x" if
                    // XConvert returns null for 25.
                    sb.Append((siValue ?? 0).ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    // Entries that do not parse as numbers are passed through unconverted.
                    sb.Append(sval);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ensure the substream and phase columns are initialized from stream property 
        /// by retrieving values from its allowed substreams and phases.
        /// </summary>
        private static void EnsureSubstreamAndPhaseIntialized(TemplatePropertyItem tpi)
        {
            // Only empty columns are filled, so substream and phase values that came from the
            // settings are left as they are.
            if (string.IsNullOrEmpty(tpi["Substream"]))
            {
                var substreams = tpi.StreamProperty.AllowedSubstreams;
                // If the property has no allowed substreams, the column stays empty.
                if (substreams != null)
                {
                    tpi.SetMetadata("Substream", substreams, null);
                }
            }

            if (string.IsNullOrEmpty(tpi["Phase"]))
            {
                var phases = tpi.StreamProperty.AllowedPhases;
                if (phases != null)
                {
                    tpi.SetMetadata("Phase", phases, null);
                }
            }
        }
    }
}
