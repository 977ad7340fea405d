/*
 * Shows the optimization path grid under a super header row and prints it. When the grid's data
 * context becomes a results column view model, the super header's first column is bound to the row
 * header width and each later column to the matching data column, so the header lines up with the
 * grid. Printing hands the grid and its super header to PrintHelper as one page entry.
 */
#region using Directives

using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;

#endregion

namespace BelneLia.EDR.Modules.AcolViews.XAMLViews
{
   /// <summary>
   /// Interaction logic for Optimization.
   /// </summary>
   public partial class OptimizationPathView : EDRTabPage, IEDRPrintable
   {
      public OptimizationPathView()
      {
         this.InitializeComponent();
         this.grdOptPath.DataContextChanged += grdOptPath_DataContextChanged;
      }

      public void LoadPage()
      {

      }

      public void UnloadPage()
      {
         
      }

      public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea,
                                      Thickness? margin, bool landscape)
      {
         // The grid is the only element printed, with one empty tab title to match it; the label
         // joins the two text blocks with six spaces.
         var columnHeaders = new List<FrameworkElement> { grdOptPath };
         var tabTitles = new List<string> { string.Empty };
         var gridExtraInfosList = new List<DataGridExtraInfo>();
         var optimizationPage = new DataGridExtraInfo
         {
            Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
            DataGridName = grdOptPath.Name,
            Label = this.tb1.Text + "      " + this.tb2.Text,
            SuperHeaderGrid = this.SuperHeader,
            ExtremelyCompressColumnWidth = true,
         };
         gridExtraInfosList.Add(optimizationPage);

         PrintHelper.PrintElements(columnHeaders, tabTitles, "Optimization Path", fixedDocument, paperSize, printableArea, margin, gridExtraInfosList);
      }

      private void grdOptPath_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
      {
         // A context that is null or of another type leaves existing width bindings as they are.
         var dataVM = e.NewValue as EDRResultsColumnDataGridViewModel;
         if (dataVM == null)
         {
            return;
         }

         SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdOptPath, this.SuperHeader.ColumnDefinitions[0]);
         // Column i of the view model maps to super header column i + 1, because column 0 follows
         // the row header; with 3 columns, definitions 1 to 3 are used, and fewer than
         // Columns.Count + 1 definitions makes the indexer throw.
         for (int i = 0; i < dataVM.Columns.Count; i++)
         {
            SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(dataVM.Columns[i],
                                                                       this.SuperHeader.ColumnDefinitions[i + 1]);
         }
      }

   }
}
