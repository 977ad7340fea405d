using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Arguments containing quick value data to be overriden during the retrieve process.
    /// </summary>
    public class DataRetrieverQuickValueData
    {
        /// <summary>
        /// The value to be displayed.
        /// </summary>
        public object Value
        {
            // A null CanEnter or IsDefaulted means the variable reported no value for that flag.
            get;
            set;
        }

        /// <summary>
        /// The entering flag.
        /// </summary>
        public bool? CanEnter
        {
            get;
            set;
        }

        /// <summary>
        /// The defaulted flag.
        /// </summary>
        public bool? IsDefaulted
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Base service class for MMScrollAreaMS data retrieve
    /// </summary>
    public abstract class ViewModelDataRetrieverBase : IMMScrollAreaMSDataRetriever, IServiceProvider, IDataRetrieverServiceViewHost
    {
        // _parentScrollArea.DataGrid can be null if MMScrollAreaMS.ApplyTemplate has been not yet applied
        // in this case _parentScrollArea is invalid object.
        private MMScrollAreaMS _parentScrollArea;

        /// <summary>
        /// Gets the cell value to be displayed.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>The cell value to be displayed.</returns>
        public abstract object GetCellValue(int rowIndex, int columnIndex);

        /// <summary>
        /// Determines if the retriever wants to take over the OnLoaded event.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if the retriever wants to handler this method. Otherwise, false.</returns>
        public abstract bool IgnoreCellOnLoaded(int rowIndex, int columnIndex);

        /// <summary>
        /// Determines if the retriever wants to handle the data pasting for a particular cell or not.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns></returns>
        public abstract bool IgnoreCellOnDataPasting(int rowIndex, int columnIndex);

        /// <summary>
        /// Determines whether the cell allows user entering for a particular cell.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if the cell can be entered by users. Otherwise, false.</returns>
        public abstract bool CanBeUserEntered(int rowIndex, int columnIndex);

        /// <summary>
        /// Determines whether the cell value is defaulted.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if the cell value is defaulted. Otherwise false.</returns>
        public abstract bool IsCellValueDefaulted(int rowIndex, int columnIndex);

        /// <summary>
        /// Updates cell value during the process of data pasting.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <param name="newValue">The value to be updated.</param>
        /// <param name="errorMessage">The error message in case that the value to be updated is not accepted.</param>
        /// <returns>True if success. Otherwise false.</returns>
        public abstract bool UpdateCellValueOnDataPasting(int rowIndex, int columnIndex, object newValue, out string errorMessage);

        /// <summary>
        /// MMScrollAreaMS sets this when the retriever is assigned to its DataRetriever property.
        /// GetVariableObject depends on it.
        /// </summary>
        MMScrollAreaMS IDataRetrieverServiceViewHost.ScrollAreaOwner { get => _parentScrollArea; set => _parentScrollArea = value; }

        /// <summary>
        /// Gets a service object by service type. Inherited classes can override this method and add more options.
        /// </summary>
        /// <param name="serviceType">The type of service object.</param>
        /// <returns></returns>
        public virtual object GetService(Type serviceType)
        {
            // Returning this is what lets the scroll area find the host interface and attach
            // itself. Overrides should call the base method to keep that working.
            if (serviceType == typeof(IDataRetrieverServiceViewHost))
            {
                return this;
            }

            return null;
        }

        /// <summary>
        /// Gets the variable object in the specified cell. 
        /// </summary>
        /// <remarks>
        /// This method is used in inherited classes to get variable object for a cell.
        /// </remarks>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index.</param>
        /// <returns>The variable object.</returns>
        protected object GetVariableObject(int rowIndex, int columnIndex)
        {
            GridControl grid = _parentScrollArea?.DataGrid;
            if (grid != null)
            {
                if (grid.DataSource is MMScrollAreaMSDataTable dt)
                {
                    // Precondition: indices must be in range, because they are used without a
                    // check. Returns null until the scroll area is attached and its template has
                    // supplied DataGrid.
                    return dt.GetVariableAt(dt.Rows[rowIndex], dt.Columns[columnIndex]);
                }
                else if (grid.DataSource is MMScrollAreaMSInversionDataTable invDt)
                {
                    // The inversion table stores records as columns, so the indices swap. Example:
                    // (row 2, column 5) reads invDt.Rows[5] and invDt.Columns[2].
                    return invDt.GetVariableAt(invDt.Rows[columnIndex], invDt.Columns[rowIndex]);
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Service class for displaying read-only data in MMScrollAreaMS
    /// </summary>
    public class ReadOnlyViewModelDataRetriever : ViewModelDataRetrieverBase
    {
        /// <summary>
        /// Gets the value to be displayed in the cell.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>The value to be displayed.</returns>
        public override object GetCellValue(int rowIndex, int columnIndex)
        {
            // Returns the raw quick value. Cells whose variable is not IQuickValueReadable show
            // null.
            if (GetVariableObject(rowIndex, columnIndex) is IQuickValueReadable variable)
            {
                return variable.QuickValue;
            }
            return null;
        }

        /// <summary>
        /// Determines whether the retriever wants to take over the OnLoaded event. For this retriever, it is ALWAYS false.
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <returns>True if the source event handler wants to take over. Otherwise, false.</returns>
        public override bool IgnoreCellOnLoaded(int rowIndex, int columnIndex)
        {
            return false;
        }

        /// <summary>
        /// Determines whether hanlde the data pasting for a particular cell or not. For this retriever, it is ALWAYS true.
        /// </summary>
        /// <param name="rowIndex">Row index</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if hanlde the data pasting for a particular cell. Otherwise false. </returns>
        public override bool IgnoreCellOnDataPasting(int rowIndex, int columnIndex)
        {
            // Returns a constant for every cell, whatever the variable holds.
            return true;
        }

        /// <summary>
        /// Determines whether the cell allows user entering for a particular cell. For this retriever, it is ALWAYS false.
        /// </summary>
        /// <param name="rowIndex">Row index</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if the cell can be entered by users. Otherwise, false.</returns>
        public override bool CanBeUserEntered(int rowIndex, int columnIndex)
        {
            return false;
        }

        /// <summary>
        /// Determines whether the cell value is defaulted. The data source variable is usually readonly, which can not be entered. 
        /// For this retriever, it is ALWAYS false.
        /// </summary>
        /// <param name="rowIndex">Row index</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if the cell value is defaulted. Otherwise false.</returns>
        public override bool IsCellValueDefaulted(int rowIndex, int columnIndex)
        {
            return false;
        }

        /// <summary>
        /// Update cell value on data pasting. For this retriever, it is ALWAYS false.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <param name="newValue">The value to be updated.</param>
        /// <param name="errorMessage">The error message in case that the value to be updated is not accepted. </param>
        /// <returns>True if success. Otherwise false.</returns>
        public override bool UpdateCellValueOnDataPasting(int rowIndex, int columnIndex, object newValue, out string errorMessage)
        {
            // Pasting never changes a value here. errorMessage stays null, so a false result
            // carries no message.
            errorMessage = null;
            return false;
        }
    }

    /// <summary>
    /// Service class for displaying data in MMScrollAreaMS. Classes inhergeted from this class are
    /// able to display data according to variable type. If a variable type is not supported, please use 
    /// display text service to display data.
    /// </summary>
    public class WritableViewModelDataRetriever : ViewModelDataRetrieverBase
    {
        /// <summary>
        /// Gets the cell value to be displayed.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>The cell value to be displayed.</returns>
        public sealed override object GetCellValue(int rowIndex, int columnIndex)
        {
            // This override is sealed. Subclasses adjust values through PreviewCellValueRetrieved
            // instead. Unlike the read-only retriever, it returns a DataRetrieverQuickValueData
            // wrapper rather than the raw value.
            if (GetVariableObject(rowIndex, columnIndex) is IQuickValueReadable variable)
            {
                object value = variable.GetQuickValue(out bool? canEnter, out bool? isDefaulted);

                var data = new DataRetrieverQuickValueData
                {
                    Value = value,
                    CanEnter = canEnter,
                    IsDefaulted = isDefaulted
                };

                // The hook runs after the wrapper is filled and before it is returned. Whatever
                // the hook leaves in data is what the grid receives. It is not called when the
                // variable is not IQuickValueReadable.
                PreviewCellValueRetrieved(data, rowIndex, columnIndex);

                return data;
            }
            return null;
        }

        /// <summary>
        /// A callback point before truly calling GetCellValue. Inherited classes can change cell values in this method.
        /// </summary>
        /// <param name="data">Cell value data to be overriden.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        protected virtual void PreviewCellValueRetrieved(DataRetrieverQuickValueData data, int rowIndex, int columnIndex)
        {
        }

        /// <summary>
        /// Determines whether the retriever wants to take over the OnLoaded event. For this retriever, it is ALWAYS false.
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <returns>True if the source event handler wants to take over. Otherwise, false.</returns>
        public override bool IgnoreCellOnLoaded(int rowIndex, int columnIndex)
        {
            return false;
        }

        /// <summary>
        /// Determines whether handle the data pasting for a particular cell or not. For this retriever, it is ALWAYS true.
        /// </summary>
        /// <param name="rowIndex">Row index</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if hanlde the data pasting for a particular cell. Otherwise false.</returns>
        public override bool IgnoreCellOnDataPasting(int rowIndex, int columnIndex)
        {
            // Returns a constant for every cell. Whether a paste succeeds depends on
            // UpdateCellValueOnDataPasting.
            return true;
        }

        /// <summary>
        /// Determines whether the cell allows user entering for a particular cell. For this retriever, it is ALWAYS true.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if the cell can be entered by users. Otherwise, false.</returns>
        public override bool CanBeUserEntered(int rowIndex, int columnIndex)
        {
            return true;
        }

        /// <summary>
        /// Determines whether the cell value is defaulted. The data source variable is usually readonly, which can not be entered. 
        /// For this retriever, it is ALWAYS false.
        /// </summary>
        /// <param name="rowIndex">Row index</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <returns>True if the cell value is defaulted. Otherwise false.</returns>
        public override bool IsCellValueDefaulted(int rowIndex, int columnIndex)
        {
            return false;
        }

        /// <summary>
        /// Update cell value on data pasting.
        /// </summary>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="columnIndex">Column index. Note that it doesn't include the row header column index. </param>
        /// <param name="newValue">The value to be updated.</param>
        /// <param name="errorMessage">The error message in case that the value to be updated is not accepted. </param>
        /// <returns>True if success. Otherwise false.</returns>
        public override bool UpdateCellValueOnDataPasting(int rowIndex, int columnIndex, object newValue, out string errorMessage)
        {
            // errorMessage is always null on return. A false result only means the variable is not
            // IQuickValueEditable, and an exception from QuickUpdate reaches the caller.
            errorMessage = null;

            if (GetVariableObject(rowIndex, columnIndex) is IQuickValueEditable variable)
            {
                variable.QuickUpdate(newValue);
                return true;
            }

            return false;
        }
    }
}
