/*
 * Prints the vapor limit grid with its super header, and keeps the super header's column widths
 * tied to the grid's row header and columns when the data context changes.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// Interaction logic for VaporView.xaml
    /// </summary>
    public partial class VaporView : EDRTabPage, IEDRPrintContent
    {
        public VaporView()
        {
            InitializeComponent();
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The element, label and extra-info lists run in parallel, one entry each for the
            // single grid.
            var frameworkElementList = new List<FrameworkElement>();
            frameworkElementList.Add(grdLimitVapor);

            var labelList = new List<string>();
            labelList.Add("");

            List<DataGridExtraInfo> dcInfo = new List<DataGridExtraInfo>();
            DataGridExtraInfo info = new DataGridExtraInfo();
            info.Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 };
            info.SuperHeaderGrid = SuperHeader;
            info.DataGridName = grdLimitVapor.Name;
            info.Label = "";

            dcInfo.Add(info);

            PrintHelper.PrintElements(frameworkElementList, labelList, "Vapor", fixedDocument, paperSize, printableArea, margin, dcInfo);

        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var dg = e.NewValue as EDRResultsColumnDataGridViewModel;
            
            // Runs before the type check, so the first super header column follows the row header
            // width even when the new context is not a results view model.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdLimitVapor, SuperHeader.ColumnDefinitions[0]);

            if (dg == null)
                return;

            for (int i = 0; i < dg.Columns.Count; i++)
            {
                // Super header column i+1 follows grid column i; three grid columns need at least
                // four column definitions, or the indexer throws.
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(dg.Columns[i], SuperHeader.ColumnDefinitions[i + 1]);
            }
        }
    }
}
