using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Contains event data for the <see cref="GridControl.PreparingCellValuesEvent"/> event.
    /// </summary>
    public class PreparingCellValuesEventArgs: System.EventArgs
    {
        /// <summary>
        /// This is created on first access to Values, and stays null while no handler reads it.
        /// </summary>
        private Dictionary<DataCellInfo, Object> _values;

        /// <summary>
        /// Gets a read only collection of <see cref="DataCellInfo"/>s that should prepare cell values.
        /// </summary>
        public ReadOnlyCollection<DataCellInfo> Cells { get; private set; }

        /// <summary>
        /// Gets a dictionary to store the updated values calculated from <see cref="Cells"/> to update internally.
        /// The dictionary's key is the <see cref="DataCellInfo"/> and the value is the updated value.
        /// </summary>
        public Dictionary<DataCellInfo, Object> Values
        {
            get
            {
                // The first get creates the dictionary, and every later get returns that same
                // instance for handlers to fill.
                if (_values == null)
                {
                    _values = new Dictionary<DataCellInfo, object>();
                }
                return _values;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreparingCellValuesEventArgs"/> class.
        /// </summary>
        /// <param name="cells">The cells.</param>
        public PreparingCellValuesEventArgs(IEnumerable<DataCellInfo> cells)
        {
            if (cells == null)
            {
                throw new ArgumentNullException("cells");
            }

            // The cells are copied once, so changes to the passed sequence after construction are
            // not seen.
            this.Cells = new ReadOnlyCollection<DataCellInfo>(cells.ToList());
        }
    }
}
