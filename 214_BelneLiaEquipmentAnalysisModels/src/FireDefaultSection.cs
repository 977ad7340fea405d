/*
 * Exposes the fire scenario defaults as typed properties over string values in the base section,
 * each paired by attribute with a default key and, where given, a unit or percent tag. Doubles are
 * parsed and written in the invariant culture and need a value before they are read, while flags
 * and integer options are nullable and treat empty text as unset. The getters parse the text
 * afresh on each read and the setters overwrite it, so the section keeps no state of its own.
 */
using System.Configuration;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class FireDefaultSection : AttributedSectionBase
    {
        [ConfigurationProperty("AdequateDrainageAndFF")]
        [PrefsDefaultValue("Fire_IsAdequateDrainage")]
        public bool? AdequateDrainageAndFF
        {
            // bool.Parse throws on an empty value, so an empty stored value is read back as null
            // for every nullable bool in this section.
            get { string v = this["AdequateDrainageAndFF"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); }
            // Assigning null writes the empty string from Nullable.ToString, which the getter
            // above turns back into null; true writes "True".
            set { this["AdequateDrainageAndFF"].Value = value.ToString(); }
        }

        [ConfigurationProperty("EstimateLatentHeat")]
        [PrefsDefaultValue("Fire_CalculateLatentHeat")]
        public bool? EstimateLatentHeat
        {
            get { string v = this["EstimateLatentHeat"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); }
            set { this["EstimateLatentHeat"].Value = value.ToString(); }
        }

        /// <summary>
        /// The kJ_per_kg tag is only metadata here: the getter returns the stored number as
        /// written, with no unit conversion, so "2257.5" reads as 2257.5.
        /// </summary>
        [ConfigurationProperty("LatentHeatkJkg")]
        [PrefsDefaultValue("Fire_FluidLatentHeat")]
        [PrefsUnits("kJ_per_kg")]
        public double LatentHeatkJkg
        {
            // Unlike the nullable flags, an empty value throws FormatException here, so this key
            // needs a number before it is read.
            get { return double.Parse(this["LatentHeatkJkg"].Value, CultureInfo.InvariantCulture); }
            set { this["LatentHeatkJkg"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The percent tag does not scale anything in this accessor: a stored "10" reads as 10, not
        /// 0.1, and no range from 0 to 100 is enforced.
        /// </summary>
        [ConfigurationProperty("LatentHeatInitialPctVap")]
        [PrefsDefaultValue("Fire_InitialLatentHeatFraction")]
        [PrefsPercent]
        public double LatentHeatInitialPctVap
        {
            get { return double.Parse(this["LatentHeatInitialPctVap"].Value, CultureInfo.InvariantCulture); }
            set { this["LatentHeatInitialPctVap"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The initial and final percentages are separate keys read independently; the section does
        /// not compare them.
        /// </summary>
        [ConfigurationProperty("LatentHeatFinalPctVap")]
        [PrefsDefaultValue("Fire_FinalLatentHeatFraction")]
        [PrefsPercent]
        public double LatentHeatFinalPctVap
        {
            get { return double.Parse(this["LatentHeatFinalPctVap"].Value, CultureInfo.InvariantCulture); }
            set { this["LatentHeatFinalPctVap"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("LatentHeatIncludeSensibleHeat")]
        [PrefsDefaultValue("Fire_IncludeSensibleHeat")]
        public bool? LatentHeatIncludeSensibleHeat
        {
            get { string v = this["LatentHeatIncludeSensibleHeat"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); }
            set { this["LatentHeatIncludeSensibleHeat"].Value = value.ToString(); }
        }

        [ConfigurationProperty("MaxWallTemperatureC")]
        [PrefsDefaultValue("Fire_MaxAllowedWallTemperature")]
        [PrefsUnits("C")]
        public double MaxWallTemperatureC
        {
            get { return double.Parse(this["MaxWallTemperatureC"].Value, CultureInfo.InvariantCulture); }
            set { this["MaxWallTemperatureC"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// This value is tagged as a percent like the latent heat fractions, but the getter still
        /// returns the raw stored number.
        /// </summary>
        [ConfigurationProperty("AdditionalExposedAreaPct")]
        [PrefsDefaultValue("VesselExposedToFire_AdditionalAreaFraction")]
        [PrefsPercent]
        public double AdditionalExposedAreaPct
        {
            get { return double.Parse(this["AdditionalExposedAreaPct"].Value, CultureInfo.InvariantCulture); }
            set { this["AdditionalExposedAreaPct"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The value is in metres per the units tag and is returned as stored, with no clamping or
        /// conversion.
        /// </summary>
        [ConfigurationProperty("MaximumFlameHeightM")]
        [PrefsDefaultValue("VesselExposedToFire_MaxFlameHeight")]
        [PrefsUnits("m")]
        public double MaximumFlameHeightM
        {
            get { return double.Parse(this["MaximumFlameHeightM"].Value, CultureInfo.InvariantCulture); }
            set { this["MaximumFlameHeightM"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Unlike its neighbours it has no units or percent tag, so it is a bare number.
        /// </summary>
        [ConfigurationProperty("WettedAreaExponent")]
        [PrefsDefaultValue("Fire_WettedAreaExponent")]
        public double WettedAreaExponent
        {
            get { return double.Parse(this["WettedAreaExponent"].Value, CultureInfo.InvariantCulture); }
            set { this["WettedAreaExponent"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("CalculateDisengagement")]
        [PrefsDefaultValue("Fire_CalculateDisengagement")]
        public bool? CalculateDisengagement
        {
            get { string v = this["CalculateDisengagement"].Value; return string.IsNullOrEmpty(v) ? (bool?)null : bool.Parse(v); }
            set { this["CalculateDisengagement"].Value = value.ToString(); }
        }

        /// <summary>
        /// The two C0 coefficients are independent doubles. Which one applies is not chosen here,
        /// and both must hold a number before they are read.
        /// </summary>
        [ConfigurationProperty("C0Bubbly")]
        [PrefsDefaultValue("Fire_C0Bubbly")]
        public double C0Bubbly
        {
            get { return double.Parse(this["C0Bubbly"].Value, CultureInfo.InvariantCulture); }
            set { this["C0Bubbly"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("C0ChurnTurbulent")]
        [PrefsDefaultValue("Fire_C0ChurnTurbulent")]
        public double C0ChurnTurbulent
        {
            get { return double.Parse(this["C0ChurnTurbulent"].Value, CultureInfo.InvariantCulture); }
            set { this["C0ChurnTurbulent"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The regime is kept as an integer code. int.Parse uses the current culture, and an empty
        /// value reads as null.
        /// </summary>
        [ConfigurationProperty("DisengagementRegime")]
        [PrefsDefaultValue("Fire_DisengagementRegime")]
        public int? DisengagementRegime
        {
            get { string v = this["DisengagementRegime"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); }
            set { this["DisengagementRegime"].Value = value.ToString(); }
        }

        /// <summary>
        /// This follows the same nullable integer pattern as the regime: null is stored as empty
        /// text, and non-numeric text throws FormatException on read.
        /// </summary>
        [ConfigurationProperty("VesselModel")]
        [PrefsDefaultValue("Fire_VesselModel")]
        public int? VesselModel
        {
            get { string v = this["VesselModel"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); }
            set { this["VesselModel"].Value = value.ToString(); }
        }
    }
}
