using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls.EventArgs;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
    /// <summary>
    /// Interaction logic for mmstreamsum_summar_materi.xaml
    /// </summary>
    [ProgId("MMStreamSum.MMStreamSum_Summar_Materi")]
    public partial class MMStreamSum_Summar_Materi : MMTabPage
    {
        public MMStreamSum_Summar_Materi()
        {
            this.ViewModelType = typeof(MMStreamSum_Summar_Materi_ViewModel);

            this.InitializeComponent();

            this.grdStreams.DataCopying += new EventHandler<MMScrollAreaDataCopyEventArgs>(grdStreams_DataCopying);
            this.grdStreams.PreparingCellValuesForCopy += new EventHandler<PreparingCellValuesEventArgs>(this.grdStreams_PreparingCellValuesForCopy);
        }

        private void grdStreams_PreparingCellValuesForCopy(object sender, PreparingCellValuesEventArgs e)
        {
            // Without a view model no path can be resolved, so every cell keeps its displayed
            // text.
            if (ViewModel == null)
            {
                return;
            }

            foreach (var cell in e.Cells)
            {
                ProcessTraceCell(cell, ViewModel, e);                
            }
        }

        private void ProcessTraceCell(Engineering.GridControls.DataCellInfo cell, CxvViewModel vm, PreparingCellValuesEventArgs e)
        {
            if (cell.Data == null)
            {
                return;
            }

            // Only treat strings as potential trace values.
            if (cell.Data.ValueType != typeof(string))
            {
                return;
            }

            string propPath = GetPropPath(cell);
            // A string cell counts as a trace value only when its bound property has a non-empty
            // AlternatePath. For example, a cell bound at "Streams[3].Temp" is looked up as
            // "Streams[3].Temp.AlternatePath".
            var alternatePathObj = ViewModel.ResolveViewPropertyPath(propPath + ".AlternatePath");
            if (alternatePathObj == null || string.IsNullOrEmpty(alternatePathObj.ToString()))
            {
                // The string is not a alt path.
                return;
            }

            // Fetch the alt path value from prov.
            var displayValue = ViewModel.ResolvedCxsProvider.BatchGet(alternatePathObj.ToString(), "value", (string)null);
            // When the provider returns nothing, the cell keeps its displayed text.
            if (displayValue == null)
            {
                return;
            }

            // Only double and int values replace the text; any other type, including other numeric
            // types, leaves the formatted text in place.
            if (displayValue.GetType() != typeof(double) && displayValue.GetType() != typeof(int))
            {
                return;
            }

            // We have a numeric value, so copy it instead of the displayed text.
            //
            // Note in all the other cases e.Values will remain to have values that displayed on the UI, so
            // we don't have to do this in the else case.
            e.Values[cell] = displayValue;

         }


        private string GetPropPath(Engineering.GridControls.DataCellInfo cell)
        {
            var bound = new StringBuilder();
            int rowIndex = cell.Row.DataTable.Rows.IndexOf(cell.Row);
            // The index is the row's position in its DataTable. It is formatted with the invariant
            // culture so the path has the same digits under any locale. For example, DataProperty
            // "Streams", row 3 and field "Temp" give "Streams[3].Temp".
            bound.Append(this.grdStreams.DataProperty).Append("[").Append(rowIndex.ToString(CultureInfo.InvariantCulture)).Append("]");

            var column = cell.Column as MMScrollAreaMSDataColumn;
            if (column.Field == null)
            {
                // this is the name column. not data column.
                return null;
            }

            // A field with an empty PropertyPath yields the bare indexed path, such as
            // "Streams[3]".
            if (!string.IsNullOrEmpty(column.Field.PropertyPath))
            {
                bound.Append(".").Append(column.Field.PropertyPath);
            }

            return bound.ToString();
        }

        private void grdStreams_DataCopying(object sender, MMScrollAreaDataCopyEventArgs e)
        {
            // A whole-table copy goes through CopyAll_Command instead. Setting Handled stops the
            // grid's own copy of the selection from also running.
            if (e.IsAllSelected)
            {
                (this.ViewModel as MMStreamSum_Summar_Materi_ViewModel).CopyAll_Command.Execute(null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// This tab can always be printed.
        /// </summary>
        public override bool CanPrint
        {
            get { return true; }
        }

        /// <summary>
        /// Generate this page for print preview.
        /// </summary>
        /// <param name="availablePrintSize">The print area size.</param>
        /// <returns>the generated page</returns>
        public override IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize)
        {
            return GenericScrollAreaPrinter.GenerateGenericPrintPages(this, grdStreams, availablePrintSize, 2, 1, 
                "Results Summary Streams Material", true, false);
        }  
    }
}
