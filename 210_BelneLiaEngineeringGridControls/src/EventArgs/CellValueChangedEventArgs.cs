namespace BelneLia.Engineering.GridControls.EventArgs
{
    using System;

    /// <summary>
    /// Provides data for the event indicating that a cell's value has been changed.
    /// </summary>
    public class CellValueChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets the cell whose value has been changed.
        /// </summary>
        public IDataCell Data { get; private set; }

        /// <summary>
        /// Gets the original value of the cell.
        /// </summary>
        public object OldValue { get; private set; }

        /// <summary>
        /// Gets the current value of the cell.
        /// </summary>
        public object NewValue { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellValueChangedEventArgs"/> class.
        /// </summary>
        /// <param name="data">The cell whose value has been changed.</param>
        /// <param name="oldValue">The old value of the cell.</param>
        /// <param name="newValue">The new value of the cell.</param>
        public CellValueChangedEventArgs(IDataCell data, object oldValue, object newValue)
        {
            // The cell is required; old and new values may be null.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            Data = data;
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
