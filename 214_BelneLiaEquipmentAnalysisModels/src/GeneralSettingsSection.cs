/*
 * Exposes general case settings as typed properties over string values in the base section. Most
 * are tagged with a case configuration name, and one, the built-up back pressure in bar, is tagged
 * with a default key instead. Percent, pressure and other doubles are parsed in the invariant
 * culture and must be present, while editions, selections and flags are nullable and read empty
 * text as null. Each read parses the current text and each write replaces it, so values hold no
 * cached state.
 */
using System.Configuration;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class GeneralSettingsSection : AttributedSectionBase
    {
        [ConfigurationProperty("DisplayStabilityWarning")]
        [PrefsCaseConfiguration("PsvStabilityWarningDisplayed")]
        public bool? DisplayStabilityWarning
        {
            // Assigning null stores an empty string, which the next read returns as null.
            get { string v = this["DisplayStabilityWarning"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); }
            // Writing true stores "True", and bool.Parse reads it back regardless of case.
            set { this["DisplayStabilityWarning"].Value = value.ToString(); }
        }

        /// <summary>
        /// A percent value is held as written: "5" reads as 5.0, and the PrefsPercent tag does not
        /// divide it by 100 in this getter.
        /// </summary>
        [ConfigurationProperty("StabilityPctRatedFlow")]
        [PrefsCaseConfiguration("PsvStabilityRatedFlowFraction")]
        [PrefsPercent]
        public double StabilityPctRatedFlow
        {
            get { return double.Parse(this["StabilityPctRatedFlow"].Value, CultureInfo.InvariantCulture); }
            set { this["StabilityPctRatedFlow"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// This is marked as absolute pressure, unlike VarSuperimposedDPBarG in the defaults
        /// section, which carries the gauge tag. Both getters return the stored bar value without
        /// adding or subtracting anything.
        /// </summary>
        [ConfigurationProperty("BarometricPressureBarA")]
        [PrefsCaseConfiguration("AmbientPressure")]
        [PrefsUnits("bar")]
        [PrefsAbsolutePressure]
        public double BarometricPressureBarA
        {
            get { return double.Parse(this["BarometricPressureBarA"].Value, CultureInfo.InvariantCulture); }
            set { this["BarometricPressureBarA"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// This percentage of set pressure and the bar value further down are separate keys.
        /// Nothing here derives one from the other, and the nullable source option beside them is
        /// not consulted.
        /// </summary>
        [ConfigurationProperty("BuiltUpBackPressurePctOfSet")]
        [PrefsCaseConfiguration("DefaultBuiltUpBackpressureFractionOfSet")]
        [PrefsPercent]
        public double BuiltUpBackPressurePctOfSet
        {
            get { return double.Parse(this["BuiltUpBackPressurePctOfSet"].Value, CultureInfo.InvariantCulture); }
            set { this["BuiltUpBackPressurePctOfSet"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("BuiltUpBackPressureSource")]
        [PrefsCaseConfiguration("BuiltUpBackpressureSource")]
        public int? BuiltUpBackPressureSource
        {
            // Integer options such as this one are parsed without a culture. An empty value
            // reads as null, just as the nullable bool properties do.
            get { string v = this["BuiltUpBackPressureSource"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); }
            set { this["BuiltUpBackPressureSource"].Value = value.ToString(); }
        }

        /// <summary>
        /// This is the only property in this section tagged with a default key instead of a case
        /// configuration name.
        /// </summary>
        [ConfigurationProperty("BuiltUpBackPressureBar")]
        [PrefsDefaultValue("PrdConstraintsDefinition_BuiltUpBackpressure")]
        [PrefsUnits("bar")]
        public double BuiltUpBackPressureBar
        {
            get { return double.Parse(this["BuiltUpBackPressureBar"].Value, CultureInfo.InvariantCulture); }
            set { this["BuiltUpBackPressureBar"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The single, multiple and fire overpressure percentages are three independent keys, and
        /// each needs a number before it is read; an empty value throws FormatException.
        /// </summary>
        [ConfigurationProperty("SingleValveOverpressurePct")]
        [PrefsCaseConfiguration("SingleValveOverpressureFraction")]
        [PrefsPercent]
        public double SingleValveOverpressurePct
        {
            get { return double.Parse(this["SingleValveOverpressurePct"].Value, CultureInfo.InvariantCulture); }
            set { this["SingleValveOverpressurePct"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("MultipleValveOverpressurePct")]
        [PrefsCaseConfiguration("MultiValveOverpressureFraction")]
        [PrefsPercent]
        public double MultipleValveOverpressurePct
        {
            get { return double.Parse(this["MultipleValveOverpressurePct"].Value, CultureInfo.InvariantCulture); }
            set { this["MultipleValveOverpressurePct"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("FireOverpressurePct")]
        [PrefsCaseConfiguration("FireOverpressureFraction")]
        [PrefsPercent]
        public double FireOverpressurePct
        {
            get { return double.Parse(this["FireOverpressurePct"].Value, CultureInfo.InvariantCulture); }
            set { this["FireOverpressurePct"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("CpCvSelection")]
        [PrefsCaseConfiguration("CpCvSelection")]
        public int? CpCvSelection
        {
            get { string v = this["CpCvSelection"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); }
            set { this["CpCvSelection"].Value = value.ToString(); }
        }

        /// <summary>
        /// Edition numbers are nullable integers: null clears the key to empty text, and a
        /// non-numeric value throws FormatException on read.
        /// </summary>
        [ConfigurationProperty("Api526Edition")]
        [PrefsCaseConfiguration("Api526Edition")]
        public int? Api526Edition
        {
            get { string v = this["Api526Edition"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); }
            set { this["Api526Edition"].Value = value.ToString(); }
        }

        /// <summary>
        /// This follows the same nullable flag pattern as DisplayStabilityWarning; any text other
        /// than true or false, in any casing, throws FormatException.
        /// </summary>
        [ConfigurationProperty("IncludeLightweightFlanges")]
        [PrefsCaseConfiguration("IncludeLightweightFlanges")]
        public bool? IncludeLightweightFlanges
        {
            get { string v = this["IncludeLightweightFlanges"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); }
            set { this["IncludeLightweightFlanges"].Value = value.ToString(); }
        }

        [ConfigurationProperty("Api520Part1Edition")]
        [PrefsCaseConfiguration("Api520Part1Edition")]
        public int? Api520Part1Edition
        {
            get { string v = this["Api520Part1Edition"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); }
            set { this["Api520Part1Edition"].Value = value.ToString(); }
        }

        /// <summary>
        /// This is another nullable flag. An unset value reads as null rather than false, so null
        /// has to be handled apart from false.
        /// </summary>
        [ConfigurationProperty("StoreCompositionsForStepFireCalculations")]
        [PrefsCaseConfiguration("StoreCompositionsForStepFireCalculations")]
        public bool? StoreCompositionsForStepFireCalculations
        {
            get { string v = this["StoreCompositionsForStepFireCalculations"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); }
            set { this["StoreCompositionsForStepFireCalculations"].Value = value.ToString(); }
        }
    }
}
