using System;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Arguments that the caller gets in a row double click event.
    /// </summary>
    public class RowDoubleClickEventArgs : EventArgs
    {
        /// <summary>
        /// Identifies the double-clicked row; the raising code decides which id it is.
        /// </summary>
        public int RowId
        {
            get;
            set;
        }

        public object DataItem
        {
            get;
            set;
        }

    }
}
