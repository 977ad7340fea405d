using System.Collections.Generic;

namespace BelneLia.Psc.PimsModelContainer
{
    /// <summary>
    /// One table set per model within a case; ModelTables starts empty and is keyed and ordered by
    /// table name.
    /// </summary>
    public class PimsModelCaseData
    {
        /// <summary>
        /// Model name ("Both", "APPLE", "BANANA")
        /// </summary>
        public string ModelName;

        /// <summary>
        /// Pims case number - "0" is base case 
        /// </summary>
        public int ModelCaseNumber;

        /// <summary>
        /// Model Case Tables
        /// </summary>
        public SortedDictionary<string, PimsCaseTable> ModelTables = new SortedDictionary<string, PimsCaseTable>();
    }
}
