namespace BelneLia.Engineering.GridControls.EventArgs
{
    using System;

    /// <summary>
    /// Provides data for the event that you need to provide the object of <see cref="IDataCell"/>.
    /// </summary>
    public class CellValueQueriedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets the object <see cref="DataRow"/> that is being queried.
        /// </summary>
        public DataRow Row { get; private set; }

        /// <summary>
        /// Gets the column that the cell belongs to.
        /// </summary>
        public DataColumn Column { get; private set; }

        /// <summary>
        /// Gets or sets the object of <see cref="IDataCell"/>.
        /// </summary>
        public IDataCell Data { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellValueQueriedEventArgs"/> class.
        /// </summary>
        /// <param name="row">The row which is being queried.</param>
        /// <param name="column">The column that the cell belongs to.</param>
        public CellValueQueriedEventArgs(DataRow row, DataColumn column)
        {
            // Both row and column are required; Data starts null until a handler sets it.
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }
            Row = row;
            Column = column;
        }
    }
}
