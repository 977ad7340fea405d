using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Turns the texts stored in a PSVPlus database into the names the PSV models use.
    /// </summary>
    public static class ImportTranslations
    {
        /// <summary>
        /// PSVPlus stores the scenario type with the same wording as PSVDictionaries; only the
        /// surrounding blanks are dropped. Null becomes empty.
        /// </summary>
        public static string TranslateScenarioType(this string scenarioType)
        {
            return (scenarioType ?? string.Empty).Trim();
        }

        /// <summary>
        /// The PSVPlus "Phase" text ("Vapor", "Mixed (A)", "Mixed - Direct", ...) gives the orifice
        /// sizing method.
        /// </summary>
        public static OrificeSizingMethod TranslateCalculationMethod(this string phase)
        {
            return PSVDictionaries.LookUpSizingMethod((phase ?? string.Empty).Trim());
        }
    }
}
