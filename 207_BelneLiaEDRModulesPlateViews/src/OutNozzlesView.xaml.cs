/*
 * Lays out the nozzle results page and prints it as one chapter. When grdNozExchGeom receives an
 * EDRResultsRowDataGridViewModel, the handler aligns the super-header grid above it. Super-header
 * column 0 follows the data grid's row header, and each later column follows one data column.
 * PrintElements sends the whole fixedPage, not only the grid, to PrintHelper under the title
 * "Nozzles", with no extra grid info.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>OutNozzlesView.xaml.cs file code </summary>
    public partial class OutNozzlesView : EDRTabPage, IEDRPrintContent
    {
#region Init

        /// <summary>OutNozzlesView constructor</summary>
        public OutNozzlesView()
        {
            InitializeComponent();
            this.grdNozExchGeom.DataContextChanged += this.grdNozExchGeom_DataContextChanged;
        }

#endregion

#region Print

        /// <summary>Prints the elements.</summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var elementsInChapter = new List<FrameworkElement>();
            var headers = new List<string>();
            elementsInChapter.Add(this.fixedPage);
            headers.Add(string.Empty);
            PrintHelper.PrintElements(elementsInChapter, headers, "Nozzles", fixedDocument, paperSize, printableArea, margin, null);
        }
#endregion

#region EventHandling

        private void grdNozExchGeom_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsRowDataGridViewModel vmResultsDataGrid = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vmResultsDataGrid == null)
            {
                return;
            }

            // Every super-header column is first set to zero width, so columns without a matching
            // data column stay at zero. For example, with five definitions and three data columns,
            // definition 4 remains 0 wide.
            for (int i = 0; i < this.SuperHeadergrdNozExchGeom.ColumnDefinitions.Count; i++)
            {
                this.SuperHeadergrdNozExchGeom.ColumnDefinitions[i].Width = new GridLength(0);
            }

            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdNozExchGeom, this.SuperHeadergrdNozExchGeom.ColumnDefinitions[0]);
            // Data column i drives super-header column i + 1, so the super-header grid needs at
            // least Columns.Count + 1 definitions. With fewer, the ColumnDefinitions indexer
            // throws ArgumentOutOfRangeException.
            for (int i = 0; i < vmResultsDataGrid.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vmResultsDataGrid.Columns[i], this.SuperHeadergrdNozExchGeom.ColumnDefinitions[i + 1]);
            }
        }
#endregion
    }
}
