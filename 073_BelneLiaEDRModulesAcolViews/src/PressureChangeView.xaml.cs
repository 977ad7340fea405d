/*
 * Shows a pressure-change data grid on a tab page and keeps the super-header grid's columns
 * aligned with it. When a PressureChangeViewModel becomes the DataContext, the super-header's
 * first column is bound to the grid's row-header width and each later column to the matching
 * view-model column. Resizing caps the grid's height to the space left under a fixed 45-unit
 * allowance. Printing sends the grid, plus its super header, to PrintHelper under the "Pressure
 * Change" heading.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.AcolViews
{
    public partial class PressureChangeView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public PressureChangeView()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
            SizeChanged += OnSizeChanged;
        }

        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            // The titles list is parallel to this list, so each element needs exactly one title
            // entry.
            elementsToPrint.Add(this.grdbTSPressureChange);

            List<string> printedTitles = new List<string>();
            printedTitles.Add("");
            
            List<DataGridExtraInfo> datagridExtraInfos = new List<DataGridExtraInfo>();
            // The super header is passed so the printed grid keeps its grouped column headings
            // above the data columns.
            DataGridExtraInfo dataGridExtraInfo = new DataGridExtraInfo() { 
                Frozen = new FrozenInfo(), 
                DataGridName = grdbTSPressureChange.Name, 
                Label = "", 
                SuperHeaderGrid = this.SuperHeaderGrid,
                RigorouslyCompressColumnWidth = true
            };

            datagridExtraInfos.Add(dataGridExtraInfo);

            PrintHelper.PrintElements(elementsToPrint, printedTitles, "Pressure Change", fixedDocument, paperSize, printableArea, margin, datagridExtraInfos);
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double diffHeight = e.NewSize.Height - 45;
            
            // The cap only applies while the remaining height exceeds MinHeight, e.g. a 345-high
            // view gives MaxHeight 300; smaller views leave the previous MaxHeight in place.
            if (diffHeight > this.grdbTSPressureChange.MinHeight)
            {
                this.grdbTSPressureChange.MaxHeight = diffHeight;
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            PressureChangeViewModel viewModel = DataContext as PressureChangeViewModel;

            if (viewModel == null)
                return;

            // Super-header column 0 tracks the row-header width, so data column i maps to
            // super-header column i + 1; the super header needs at least Columns.Count + 1 column
            // definitions or the indexing throws.
            this.grdbTSPressureChange.BindGridColumnWidthToDataGridRowHeaderWidth(this.SuperHeaderGrid.ColumnDefinitions[0]);

            for (int i = 0; i < viewModel.grdbTSPressureChange.Columns.Count; i++)
            {
                viewModel.grdbTSPressureChange.Columns[i].BindGridColumnWidthToDataGridColumnWidth(this.SuperHeaderGrid.ColumnDefinitions[i + 1]);
            }
        }
    }
}
