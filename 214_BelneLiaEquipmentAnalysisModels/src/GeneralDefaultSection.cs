/*
 * Exposes general relief defaults as typed properties over string values in the base section. Two
 * pressures are invariant-culture doubles, a text setting passes through untouched, and a nullable
 * integer design code reads empty text as null.
 */
using System.Configuration;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class GeneralDefaultSection : AttributedSectionBase
    {
        [ConfigurationProperty("ConstSuperimposedBPBarA")]
        [PrefsDefaultValue("DischargeLocation_ConstantSuperimposedBackpressure")]
        [PrefsUnits("bar")]
        public double ConstSuperimposedBPBarA
        {
            get { return double.Parse(this["ConstSuperimposedBPBarA"].Value, CultureInfo.InvariantCulture); }
            set { this["ConstSuperimposedBPBarA"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The stored key keeps the name VarSuperimposedDPBar while the property name adds a G.
        /// Renaming the property leaves the key unchanged, but changing the string would stop
        /// existing stored values from being found.
        /// </summary>
        [ConfigurationProperty("VarSuperimposedDPBar")]
        [PrefsDefaultValue("PrdConstraintsDefinition_SuperimposedVariableBackpressure")]
        [PrefsUnits("bar")]
        [PrefsGaugePressure]
        public double VarSuperimposedDPBarG
        {
            get { return double.Parse(this["VarSuperimposedDPBar"].Value, CultureInfo.InvariantCulture); }
            set { this["VarSuperimposedDPBar"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("NonCalculatedRelievingTemperatureSetting")]
        [PrefsDefaultValue("ReliefLoad_ReliefTemperatureSource")]
        public string NonCalculatedRelievingTemperatureSetting
        {
            // The value is returned and assigned as raw text with no parsing, so any string,
            // including an empty one, round-trips unchanged.
            get { return this["NonCalculatedRelievingTemperatureSetting"].Value; }
            set { this["NonCalculatedRelievingTemperatureSetting"].Value = value; }
        }

        [ConfigurationProperty("DefaultDesignCode")]
        [PrefsDefaultValue("PressureProtectionRequirement_DesignCode")]
        public int? DefaultDesignCode
        {
            get { string v = this["DefaultDesignCode"].Value; return string.IsNullOrEmpty(v) ? (int?)null : int.Parse(v); }
            set { this["DefaultDesignCode"].Value = value.ToString(); }
        }
    }
}
