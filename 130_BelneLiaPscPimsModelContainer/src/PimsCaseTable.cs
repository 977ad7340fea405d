/*
 * Holds one case table's raw array, its replace flags and import action, plus the ITableStatus
 * processing state. The constructor always clears that state: not processed, zero errors, zero
 * warnings.
 */
using System;

namespace BelneLia.Psc.PimsModelContainer
{
    public class PimsCaseTable : ITableStatus
    {
        public bool Replace;
        public bool ReplaceAll;
        public DataImportAction ImportAction;
        public Array TableData;

        /// <summary>
        /// importAction is Update unless the caller passes another value.
        /// </summary>
        public PimsCaseTable(bool replace, bool replaceAll, Array tableData, DataImportAction importAction = DataImportAction.Update)
        {
            ReplaceAll = replaceAll;
            Replace = replace;
            ImportAction = importAction;
            TableData = tableData;
            IsProcessed = false;
            ErrorCount = 0;
            WarningCount = 0;
        }

        public bool IsProcessed { get; set; }
        public int ErrorCount { get; set; }
        public int WarningCount { get; set; }

    }
}
