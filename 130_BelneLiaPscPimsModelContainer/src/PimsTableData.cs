/*
 * Wraps a raw table array with import status. The constructor sets the import action to Update and
 * clears the processed flag and counts. Callers may change these later, while the array stays
 * fixed.
 */
using System;

namespace BelneLia.Psc.PimsModelContainer
{
    public class PimsTableData : ITableStatus
    {
        public PimsTableData(Array array)
        {
            TableData = array;
            ImportAction = DataImportAction.Update;
            IsProcessed = false;
            ErrorCount = 0;
            WarningCount = 0;
        }

        /// <summary>
        /// Private setter: only the constructor assigns the array.
        /// </summary>
        public Array TableData { get; private set; }
        public DataImportAction ImportAction { get; set; }
        public bool IsProcessed { get; set; }
        public int ErrorCount { get; set; }
        public int WarningCount { get; set; }
    }
}
