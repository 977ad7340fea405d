/*
 * Holds the two tube rupture flow coefficients, one per flow direction, as non-nullable doubles
 * stored as invariant-culture text, so 0.7 is written as "0.7" even where the user culture uses a
 * decimal comma.
 */
using System.Configuration;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class ExchangerTubeRuptureDefaultSection : AttributedSectionBase
    {
        [ConfigurationProperty("CCoefficientTubeToShell")]
        [PrefsDefaultValue("TubeRupture_FlowCoefficientToShell")]
        public double CCoefficientTubeToShell
        {
            // There is no empty check here: an empty value throws FormatException instead of
            // reading as null.
            get { return double.Parse(this["CCoefficientTubeToShell"].Value, CultureInfo.InvariantCulture); }
            set { this["CCoefficientTubeToShell"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        [ConfigurationProperty("CCoefficientShellToTube")]
        [PrefsDefaultValue("TubeRupture_FlowCoefficientToTube")]
        public double CCoefficientShellToTube
        {
            get { return double.Parse(this["CCoefficientShellToTube"].Value, CultureInfo.InvariantCulture); }
            set { this["CCoefficientShellToTube"].Value = value.ToString(CultureInfo.InvariantCulture); }
        }
    }
}
