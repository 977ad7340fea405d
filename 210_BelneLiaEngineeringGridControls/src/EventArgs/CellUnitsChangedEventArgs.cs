namespace BelneLia.Engineering.GridControls.EventArgs
{
    using System;

    /// <summary>
    /// Provides data for the event indicating that a cell's units have been changed.
    /// </summary>
    public class CellUnitsChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets the cell whose units have been modified.
        /// </summary>
        public IDataCell Data { get; private set; }

        /// <summary>
        /// Gets the original value of the cell's units.
        /// </summary>
        public string OldUnits { get; private set; }

        /// <summary>
        /// Gets the current value of the cell's units.
        /// </summary>
        public string NewUnits { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellUnitsChangedEventArgs"/> class.
        /// </summary>
        /// <param name="data">The cell whose units have been changed.</param>
        /// <param name="oldUnits">The old value of the units.</param>
        /// <param name="newUnits">The new value of the units.</param>
        public CellUnitsChangedEventArgs(IDataCell data, string oldUnits, string newUnits)
        {
            // The cell is required; either units string may be null.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            Data = data;
            OldUnits = oldUnits;
            NewUnits = newUnits;
        }
    }
}
