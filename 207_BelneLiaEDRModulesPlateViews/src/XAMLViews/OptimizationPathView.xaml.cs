/*
 * Shows the optimization path data grid under a header grid, keeps each header column as wide as
 * the part of the grid beneath it, and prints the grid under the title "Optimization Path". The
 * width bindings are set each time the grid receives an EDRResultsColumnDataGridViewModel as its
 * data context.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows;

namespace BelneLia.EDR.Modules.PlateViews.XAMLViews
{
    public partial class OptimizationPathView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public OptimizationPathView()
        {
            this.InitializeComponent();
            this.grdOptPath.DataContextChanged += new DependencyPropertyChangedEventHandler(grdOptPath_DataContextChanged);
        }

        public void LoadPage()
        {
            // Nothing is done on load or unload; both methods exist for IEDRPrintable.
            ;
        }

        public void UnloadPage()
        {
            ;
        }

        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            // Add current dataGrid only.
            elements.Add(this.grdOptPath);

            List<string> content = new List<string>();
            // One empty content string pairs with the single grid in elements.
            content.Add(string.Empty);

            List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();
            // No frozen rows or columns; the label joins tb1 and tb2 with six spaces, and
            // SuperHeader is passed so it prints with the grid.
            DataGridExtraInfo info = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdOptPath.Name,
                Label = this.tb1.Text + "      " + this.tb2.Text,
                SuperHeaderGrid = this.SuperHeader
            };
            extraInfo.Add(info);

            // Print the grid with the title "Optimization Path".
            PrintHelper.PrintElements(elements, content, "Optimization Path", fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        private void grdOptPath_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsColumnDataGridViewModel newDataContext = e.NewValue as EDRResultsColumnDataGridViewModel;
            // Other data context types leave the existing bindings as they are.
            if (newDataContext == null)
            {
                return;
            }

            // Calculate col 0 width
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdOptPath, this.SuperHeader.ColumnDefinitions[0]);
            // Header column i + 1 follows data column i, because header column 0 follows the row
            // header; three data columns need four header column definitions, 0 to 3.
            for (int i = 0; i < newDataContext.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(newDataContext.Columns[i], this.SuperHeader.ColumnDefinitions[i + 1]);
            }
        }
    }
}
