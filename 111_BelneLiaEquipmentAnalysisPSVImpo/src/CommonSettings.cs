using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Settings shared by the import pages.
    /// </summary>
    public static class CommonSettings
    {
        /// <summary>
        /// The percent differences offered for highlighting orifice sizes; the wizard's default is 5.
        /// </summary>
        public static readonly List<double> ThresholdList = new List<double> { 1.0, 2.0, 5.0, 10.0, 20.0 };
    }
}
