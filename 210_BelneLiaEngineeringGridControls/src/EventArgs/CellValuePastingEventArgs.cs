namespace BelneLia.Engineering.GridControls.EventArgs
{
    using System;

    /// <summary>
    /// Provides data for the event indicating that you are possibly paste a piece of text to a
    /// cell and you might need to provide the value of the text explicitly.
    /// </summary>
    public class CellValuePastingEventArgs : System.EventArgs
    {
        private bool _tried;
        private object _pastingValue;

        /// <summary>
        /// Gets the cell that is being pasted.
        /// </summary>
        public IDataCell Cell { get; private set; }

        /// <summary>
        /// Gets the pasting text.
        /// </summary>
        public string PastingText { get; private set; }

        /// <summary>
        /// Gets or sets a value that indicates whether pasting has been handled.
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// Gets or sets the value of cell that indicates the value visualized by the cell
        /// after pasting. If a cell's editing is a TextBox, then the value of this property is
        /// the value of Text property of the cell when it loses focus.
        /// </summary>
        public object PastingValue
        {
            // Converted once on first read unless already set, and cached, including a null result, so later reads
            // give the same object.
            get
            {
                if (!_tried)
                {
                    _pastingValue = ConvertTextToValue();
                    _tried = true;
                }
                return _pastingValue;
            }
            set
            {
                _pastingValue = value;
                _tried = true;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellValuePastingEventArgs"/> class.
        /// </summary>
        /// <param name="cell">The cell that needs pasting.</param>
        /// <param name="pastngText">The text pending for pasting.</param>
        public CellValuePastingEventArgs(IDataCell cell, string pastngText)
        {
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }
            Cell = cell;
            PastingText = pastngText;
        }

        /// <summary>
        /// For double and int, text that does not parse gives null; for bool it gives false. Other
        /// types get the raw text. Parsing uses the current culture, so "1,5" reads differently by
        /// locale.
        /// </summary>
        private object ConvertTextToValue()
        {
            Type valueType = Cell.ValueType;
            if (valueType == typeof(double))
            {
                double result = 0;
                if (double.TryParse(PastingText, out result))
                {
                    return result;
                }
                return null;
            }
            if (valueType == typeof(int))
            {
                int result = 0;
                if (int.TryParse(PastingText, out result))
                {
                    return result;
                }
                return null;
            }
            if (valueType == typeof(bool))
            {
                bool result = false;
                if (bool.TryParse(PastingText, out result))
                {
                    return result;
                }
                return false;
            }
            return PastingText;
        }
    }
}
