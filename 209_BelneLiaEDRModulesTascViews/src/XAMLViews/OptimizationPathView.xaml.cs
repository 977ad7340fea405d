/*
 * Prints the optimization path grid beneath its super header and keeps the super header's columns
 * aligned with the grid. Whenever grdOptPath gets an EDRResultsColumnDataGridViewModel as its data
 * context, the handler binds the first super header column to the grid's row header width. It
 * binds each following super header column to the width and visibility of the matching grid
 * column. PrintElements passes the grid, its super header and a label built from the two text
 * blocks to PrintHelper, captioned with the tab's default caption.
 */
using BelneLia.EDR.Infrastructure;
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TascViews.XAMLViews
{   
    /// <summary>
    /// 
    /// Interaction logic for OptimizationPath.xaml 
    ///
    /// </summary>
    public partial class OptimizationPathView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public OptimizationPathView()
        {
            InitializeComponent();
            //Data context changed is now used to bind gridcolumn width to superheader width.
            this.grdOptPath.DataContextChanged+=new DependencyPropertyChangedEventHandler(grdOptPath_DataContextChanged);
            
        }        
        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }

        #region IEDRPrintContent Members
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, System.Windows.Thickness? margin, bool landscape)
        {
                
            List<FrameworkElement> printGrids = new List<FrameworkElement>();
            List<string> printLabels = new List<string>();
            List<DataGridExtraInfo> dataGridsExtraInfo = new List<DataGridExtraInfo>();

            printGrids.Add(this.grdOptPath);
            printLabels.Add(string.Empty);

            // The label joins both text blocks with six spaces. No rows or columns are frozen, and
            // the super header and the extreme column compression flag go along to PrintHelper.
            DataGridExtraInfo dataGridExtraInfo = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = this.grdOptPath.Name, Label = this.TextBlock1.Text + "      " + this.TextBlock2.Text, SuperHeaderGrid = this.SuperHeader, ExtremelyCompressColumnWidth = true };
            dataGridsExtraInfo.Add(dataGridExtraInfo);

                PrintHelper.PrintElements(printGrids, printLabels, (base.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin,dataGridsExtraInfo);
        
        }
        #endregion

        private void grdOptPath_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = e.NewValue as BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRResultsColumnDataGridViewModel;
            // Any other data context, including null, leaves the existing bindings as they are.
            if (viewModel == null)
            {
                return;
            }
            BelneLia.EDR.Infrastructure.CommonControls.DataGrids.SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdOptPath, this.SuperHeader.ColumnDefinitions[0]);
            // Grid column i maps to super header column i + 1, since column 0 tracks the row
            // header. For example, three grid columns bind super header columns 1 to 3, so
            // SuperHeader needs at least Columns.Count + 1 column definitions.
            for (int i = 0; i < viewModel.Columns.Count; i++)
            {
                BelneLia.EDR.Infrastructure.CommonControls.DataGrids.SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidthAndVisibility(viewModel.Columns[i], this.SuperHeader.ColumnDefinitions[i + 1]);
            }

        }

    }

    
}
