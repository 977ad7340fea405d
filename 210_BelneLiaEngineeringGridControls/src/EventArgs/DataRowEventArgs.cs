namespace BelneLia.Engineering.GridControls.EventArgs
{
	using System;

	/// <summary>
	/// Provides data for the event that you want to get the row.
	/// </summary>
	public class DataRowEventArgs : System.EventArgs
	{
        /// <summary>
        /// Gets the row.
        /// </summary>
        public DataRow Row { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="DataRowEventArgs"/> class.
		/// </summary>
		/// <param name="row">The row.</param>
		public DataRowEventArgs(DataRow row)
		{
            // The row is required.
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }
            Row = row;
		}
	}
}
