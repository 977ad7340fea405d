using System;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Class for manipulating selected records.
    /// </summary>
    public class MMScrollAreaSelectedRecord
    {
        /// <summary>
        /// Row index of the selected record.
        /// </summary>
        public int Index
        {
            // Data item index of the record, which does not change when the view is sorted or
            // filtered.
            get;
            set;
        }


        /// <summary>
        /// Index of the selected record as displayed.
        /// </summary>
        public int DisplayIndex
        {
            // Visible position in the grid, used to order selected cells as they are shown.
            get;
            set;
        }
    }
}
