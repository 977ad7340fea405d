namespace BelneLia.Engineering.GridControls.EventArgs
{
	using System;

	/// <summary>
	/// Provides data for the event that you want to get the column.
	/// </summary>
	public class DataColumnEventArgs : System.EventArgs
	{
        /// <summary>
        /// Gets the column.
        /// </summary>
        public DataColumn Column { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="DataColumnEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public DataColumnEventArgs(DataColumn column)
		{
            // The column is required.
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }
            Column = column;
		}
	}
}
