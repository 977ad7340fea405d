using System;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// ValueChanged event arguments carrying the old and new value of a data cell.
    /// </summary>
    public class CellMetadataValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the old value of the data cell.
        /// </summary>
        public string OldValue { get; private set; }

        /// <summary>
        /// Gets the new value of the data cell.  
        /// </summary>
        public string NewValue { get; private set; }

        /// <summary>
        /// Initializes a new instance of the CellMetadataValueChangedEventArgs class
        /// </summary>
        /// <param name="oldValue">Old value of data cell</param>
        /// <param name="newValue">New value of data cell</param>
        public CellMetadataValueChangedEventArgs(string oldValue, string newValue)
        {
            // Either value may be null, as when a selection is cleared or first set; no check is
            // made.
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
