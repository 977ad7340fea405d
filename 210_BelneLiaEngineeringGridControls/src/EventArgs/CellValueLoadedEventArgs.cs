namespace BelneLia.Engineering.GridControls.EventArgs
{
    using System;

    /// <summary>
    /// Provides data for the event indicating that a cell's value has been loaded.
    /// </summary>
    public class CellValueLoadedEventArgs : System.EventArgs
    {
        /// <summary>
        /// No null check, so handlers must allow a null cell.
        /// </summary>
        public IDataCell Cell { get; private set; }

        public CellValueLoadedEventArgs(IDataCell cell)
        {
            this.Cell = cell;
        }
    }
}
