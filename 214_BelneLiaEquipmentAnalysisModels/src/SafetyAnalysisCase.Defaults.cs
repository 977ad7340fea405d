using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Models
{
    public partial class SafetyAnalysisCase
    {
        /// <summary>Writes the case's default values to a defaults file.</summary>
        public void ExportDefaultsToFile(string path)
        {
            DefaultValuesImportExport.ExportDefaultsToFile(path, this);
        }

        /// <summary>Reads the case's default values from a defaults file; the sections not loaded and the messages
        /// come back in warningSections and warningMessages.</summary>
        public void ImportDefaultsFromFile(string path, ref string loadVersion, ref IEnumerable<string> warningSections, ref IEnumerable<string> warningMessages)
        {
            DefaultValuesImportExport.ImportDefaultsFromFile(path, this, ref loadVersion, out warningSections, out warningMessages);
        }
    }
}
