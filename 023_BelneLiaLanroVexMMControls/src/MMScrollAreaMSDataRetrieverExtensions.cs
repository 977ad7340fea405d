/*
 * Extension methods let an IMMScrollAreaMSDataRetriever supply grid cells and take over value
 * edits. GetCellData turns the row and column objects into indexes within the row's table, asks
 * the retriever for the value, and builds a cell. The retriever's enterable and defaulted flags
 * decide the cell's read-only state and fonts. A DataRetrieverQuickValueData result can carry
 * those flags itself. TryUpdateCellData hands a vector property change to the retriever's cell
 * value editor service, if the retriever offers one.
 */
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.Engineering.GridControls;
using System;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMControls
{
    public static class MMScrollAreaMSDataRetrieverExtensions
    {
        /// <summary>
        /// Attempts to get variable value of the specified cell via the data retriever.
        /// </summary>
        /// <param name="dataRetriever">The data retriever.</param>
        /// <param name="row">The data row.</param>
        /// <param name="column">The data column.</param>
        /// <returns>
        /// The IDataCell date generated. If it's null, the data retriever doesn't handle the cell.
        /// </returns>
        public static IDataCell GetCellData(this IMMScrollAreaMSDataRetriever dataRetriever, DataRow row, DataColumn column)
        {
            if (dataRetriever == null)
            {
                throw new ArgumentNullException("dataRetriever");
            }

            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            if (column == null)
            {
                throw new ArgumentNullException("column");
            }

            //  Get row/column indexes.
            var table = row.DataTable;
            // Both indexes come from the row's own table, and every retriever call below uses that
            // pair of indexes.
            var rowIndex = table.Rows.IndexOf(row);
            var columnIndex = table.Columns.IndexOf(column);

            // An ignored cell yields null, which tells the caller the retriever does not handle it
            // and it should build the cell another way.
            if (!dataRetriever.IgnoreCellOnLoaded(rowIndex, columnIndex))
            {
                var v = dataRetriever.GetCellValue(rowIndex, columnIndex);

                var quickValueData = v as DataRetrieverQuickValueData;
                if (quickValueData != null)
                {
                    //  Create cell.
                    var restricted = column.IsReadOnly || (!(quickValueData.CanEnter ?? dataRetriever.CanBeUserEntered(rowIndex, columnIndex)));
                    // A running simulator makes the cell read-only but not restricted, so it still
                    // gets the enterable-cell fonts.
                    var isReadOnly = restricted || WpfControls.Engineering.SimulatorStatusHelperForControls.Default.IsRunning;
                    var cd = DataRow.CreateDataCell(quickValueData.Value, isReadOnly);
                    if (!restricted)
                    {
                        // IsDefaulted works like CanEnter: a null value falls back to asking the
                        // retriever.
                        UpdateEnterableCellFonts(cd, quickValueData.IsDefaulted ?? dataRetriever.IsCellValueDefaulted(rowIndex, columnIndex));
                    }

                    return cd;
                }

                // Plain values take the same path as quick data, but every flag comes from the
                // retriever.
                var restricted2 = column.IsReadOnly || !dataRetriever.CanBeUserEntered(rowIndex, columnIndex);
                var isReadOnly2 = restricted2 || WpfControls.Engineering.SimulatorStatusHelperForControls.Default.IsRunning;
                var cd2 = DataRow.CreateDataCell(v, isReadOnly2);
                if (!restricted2)
                {
                    UpdateEnterableCellFonts(cd2, dataRetriever.IsCellValueDefaulted(rowIndex, columnIndex));
                }

                return cd2;
            }

            return null;
        }

        public static bool TryUpdateCellData(this IMMScrollAreaMSDataRetriever dataRetriever, MMScrollAreaMS scrollArea
            , CxvVectorItemPropertyChangingEventArgs e)
        {
            if (dataRetriever == null)
            {
                throw new ArgumentNullException("dataRetriever");
            }

            if (scrollArea == null)
            {
                throw new ArgumentNullException("scrollArea");
            }

            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            // The result is false when the retriever offers no editor service. A true result tells
            // the caller the editor took the change.
            var editor = dataRetriever.GetService(typeof(IDataRetrieverServiceCellValueEditor)) as IDataRetrieverServiceCellValueEditor;
            return editor == null ? false
                : editor.UpdatePropertyValue(e.Index, e.Property, e.SubPropertyName, e.OldValue, e.NewValue);
        }

        private static void UpdateEnterableCellFonts(IDataCell cd, bool isValueDefaulted)
        {
            // Enterable cells are blue. Defaulted values are italic at normal weight, and user-set
            // values are upright and bold.
            cd.Foreground = Brushes.Blue;

            if (isValueDefaulted)
            {
                cd.FontStyle = FontStyles.Italic;
                cd.FontWeight = FontWeights.Normal;
            }
            else
            {
                cd.FontStyle = FontStyles.Normal;
                cd.FontWeight = FontWeights.Bold;
            }
        }
    }
}
