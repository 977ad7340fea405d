/*
 * Holds one name, value and unit setting of a stream report property, raising change notices as
 * each part is set, and turns it into tooltip text and value arrays. Two lazily built static
 * tables serve all instances: one set of calculation qualifier names and one case-insensitive map
 * from setting names to localized column headings. Value holds a serialized string list, so
 * ResolvedValues and Equals read it through StringArraySerializer rather than comparing it as
 * text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.GridForms.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class SettingItem : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Built on first read and then shared by every instance; IsCalculationQualifier matches
        /// against it ignoring case, so "temp" and "TEMP" both count.
        /// </summary>
        private static List<string> CalculationQualifiers
        {
            get
            {
                if (_calculationQualifiers == null)
                {
                    _calculationQualifiers = new List<string>
                    {
                        "Comps",
                        "Substream",
                        "Phase",
                        "Basis",
                        "Base-Comp",
                        "L2-Comps",
                        "Temp",
                        "Pres",
                        "TB-Upper",
                        "TB-Lower",
                        "Comp-Group",
                        "Base-Comp-Group",
                        "Base-TB-Upper",
                        "Base-TB-Lower",
                        "Liq-Vol%"
                    };
                }
                return _calculationQualifiers;
            }
        }

        /// <summary>
        /// Maps each setting name to a localized column heading; the resource strings are read
        /// once, when the map is first built. It covers more names than the qualifier list, such as
        /// Format, Units and Normalize.
        /// </summary>
        private static Dictionary<string, string> DisplayNames
        {
            get
            {
                if (_displayNames == null)
                {
                    _displayNames = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase)
                    {
                        { "Format", GridFormsResources.ColumnNameOfFormat },
                        { "Units", GridFormsResources.ColumnNameOfUnits },
                        { "Trace", GridFormsResources.ColumnNameOfTrace },
                        { "Trace-Label", GridFormsResources.ColumnNameOfTraceLabel },
                        { "Scale", GridFormsResources.ColumnNameOfScale },
                        { "Scale-Label", GridFormsResources.ColumnNameOfScaleLabel },
                        { "PPM", GridFormsResources.ColumnNameOfPPM },
                        { "PPB", GridFormsResources.ColumnNameOfPPB },
                        { "Normalize", GridFormsResources.ColumnNameOfNormalize },
                        { "Comps", GridFormsResources.ColumnNameOfComponents },
                        { "Substream", GridFormsResources.ColumnNameOfSubstream },
                        { "Phase", GridFormsResources.ColumnNameOfPhase },
                        { "Basis", GridFormsResources.ColumnNameOfBasis },
                        { "Base-Comp", GridFormsResources.ColumnNameOfBaseComponent },
                        { "L2-Comps", GridFormsResources.ColumnNameOfSecondLiqKeyComponents },
                        { "Temp", GridFormsResources.ColumnNameOfTemperature },
                        { "Pres", GridFormsResources.ColumnNameOfPressure },
                        { "TB-Upper", GridFormsResources.ColumnNameOfTBUpper },
                        { "TB-Lower", GridFormsResources.ColumnNameOfTBLower },
                        { "Comp-Group", GridFormsResources.ColumnNameOfCompGroup },
                        { "Base-Comp-Group", GridFormsResources.ColumnNameOfBaseCompGroup },
                        { "Base-TB-Upper", GridFormsResources.ColumnNameOfBaseTBUpper },
                        { "Base-TB-Lower", GridFormsResources.ColumnNameOfBaseTBLower },
                        { "Liq-Vol%", GridFormsResources.ColumnNameOfLiqVol },
                    };
                }
                return _displayNames;
            }
        }
        public string Name
        {
            get { return _name; }
            set { SetPropertyValue("Name", ref _name, value); }
        }

        public string Value
        {
            get { return _value; }
            set { SetPropertyValue("Value", ref _value, value); }
        }

        public string Unit
        {
            get { return _unit; }
            set { SetPropertyValue("Unit", ref _unit, value); }
        }

        // The name is one of the special calculation qualifier names
        public bool IsCalculationQualifier
        {
            // A null Name gives false, since the ignore-case comparer matches null only against
            // null and the list holds none.
            get { return CalculationQualifiers.Contains(Name, System.StringComparer.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// Temp and Pres get reference tooltip texts instead of their column headings; any other
        /// name uses its heading, or the raw name if unmapped. Callers must pass a non-null Name,
        /// because Dictionary.ContainsKey throws on a null key; CreateTooltip checks Name first.
        /// </summary>
        private string ResolvedTooltipName
        {
            get
            {
                if (string.Equals(Name, "Temp", System.StringComparison.OrdinalIgnoreCase)) return GridFormsResources.Tootip_ReferenceTemperature;
                if (string.Equals(Name, "Pres", System.StringComparison.OrdinalIgnoreCase)) return GridFormsResources.Tootip_ReferencePressure;
                if (DisplayNames.ContainsKey(Name)) return DisplayNames[Name];
                return Name;
            }
        }

        public string[] ResolvedValues
        {
            // Builds a new array from the serialized Value on every read, so changes to the array
            // are not written back.
            get { return StringArraySerializer.Deserialize(Value).ToArray(); }
        }

        // True when this item should not be output, even if a template is specified by the user
        public bool IsValueDefaulted
        {
            get
            {
                // Whitespace-only counts as missing, so a Value of "  " is never saved.
                if (string.IsNullOrWhiteSpace(Name)) return true; // No name
                if (string.IsNullOrWhiteSpace(Value)) return true; // No content
                return false;
            }
        }

        // Create a message to display while moving the mouse over the text box
        // Return null if there is no message
        public string CreateTooltip()
        {
            // Example: Name "temp", Value "25", Unit "C" gives the reference temperature text,
            // then ": 25 C". A blank Unit leaves out the trailing space and unit, and a blank Name
            // or Value gives null.
            if (!string.IsNullOrWhiteSpace(Name))
            {
                if (!string.IsNullOrWhiteSpace(Value))
                {
                    var sb = new StringBuilder();
                    sb.Append(ResolvedTooltipName);
                    sb.Append(':').Append(' ');
                    sb.Append(Value);
                    if(!string.IsNullOrWhiteSpace(Unit))
                       sb.Append(' ').Append(Unit);
                    return sb.ToString();
                }
            }
            else
            {
                return null;
            }
            return null;
        }

        public override bool Equals(object obj)
        {
            var other = obj as SettingItem;
            if (other == null) return false;
            // Name and Unit compare case-sensitively, although lookups by name elsewhere ignore
            // case, so "Units" and "units" are different items here.
            if (!string.Equals(Name, other.Name, System.StringComparison.InvariantCulture)) return false;
            if (!string.Equals(Unit, other.Unit, System.StringComparison.InvariantCulture)) return false;
            // Value is compared as a serialized list, not as plain text.
            if (!SameValue(Value, other.Value)) return false;
            return true;
        }

        private static bool SameValue(string first, string second)
        {
            // Needed because we need to ignore the ordering of certain properties.
            return StringArraySerializer.ArrayEquals(first, second);
        }

        /// <summary>
        /// Backing stores for the lazy static tables; they stay null until first read.
        /// </summary>
        private static List<string> _calculationQualifiers;
        private static Dictionary<string, string> _displayNames;
        private string _name;
        private string _value;
        private string _unit;
    }
}
