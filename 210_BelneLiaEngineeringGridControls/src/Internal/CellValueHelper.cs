using System;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// Helper class for getting cell value from DataRow. It has special handle for 2-way databinding scenario.
    /// </summary>
    internal class CellValueHelper
    {
        #region Constructors

        /// <summary>
        /// Create a CellValueHelper instance.
        /// </summary>
        /// <param name="gc">The owner GridControl</param>
        public CellValueHelper(GridControl gc)
        {
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }

            _gc = gc;
        }

        #endregion

        #region Data types & Members

        private readonly GridControl _gc;
        #endregion

        #region Properties
        #endregion

        #region Events
        #endregion

        #region Methods

        /// <summary>
        /// Returns null when there is no data source, and also for a DBNull value read from the
        /// connector.
        /// </summary>
        public object GetCellValue(DataRow row, DataColumn column)
        {
            if (_gc.DataSource == null)
            {
                return null;
            }

            // If cell value has been loaded, use DataRow.this to get its value directly
            // Otherwise, use data connector to query data and prevent database queries to load all value at once
            if (row.IsDataLoaded(column))
            {
                return row[column].Value;
            }
            else
            {
                // DataRow.this triggers to load all cell values at once
                // In some cases we don't know whether the cell value has been loaded or not
                // Use DataConnector.GetDirectCellValue to avoid loading all cell values at once
                object value = _gc.DataSource.GetDirectCellValue(row, column);
                // DBNull from the connector is turned into null, so callers only ever have to test
                // for null.
                if (value == null || value == DBNull.Value)
                {
                    return null;
                }
                else
                {
                    return value;
                }
            }
        }

        #endregion
    }
}
