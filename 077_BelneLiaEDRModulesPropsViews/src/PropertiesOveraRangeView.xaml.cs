/*
 * Shows a table of liquid and vapor properties across a temperature range in one data grid,
 * grdProp, with a SuperHeader grid above it whose column widths follow the data grid's. When the
 * DataContext changes, OnDataContextChanged builds twelve column descriptions with fixed "ar" keys
 * and fetches their captions from the application. It also fetches read-only unit view models from
 * the FixedReportViewModel and sets a new EDRResultsColumnDataGridViewModel as the grid's
 * DataContext. It then binds the SuperHeader's column widths to the grid's row header and data
 * columns. PrintElements passes the grid together with its SuperHeader to PrintHelper under the
 * title "Properties Over a Range".
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// Interaction logic for PropertiesOveraRangeView.xaml
    /// </summary>
    public partial class PropertiesOveraRangeView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public PropertiesOveraRangeView()
        {
            // Takes no side code because the keys below are fixed; only DataContext changes are
            // handled, and no size handler is attached.
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// Does nothing; the grid is set up in OnDataContextChanged.
        /// </summary>
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints a single grid: printControls and printTitles each hold one entry, the title being
        /// empty, and gridInfos carries one matching DataGridExtraInfo for grdProp.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var printControls = new List<FrameworkElement>();          
            printControls.Add(grdProp);
            var printTitles = new List<string>();
            printTitles.Add(string.Empty);

            var gridInfos = new List<DataGridExtraInfo>();
            // No rows or columns are frozen. The SuperHeader grid is passed along with grdProp's
            // XAML name, which ties this entry to the one control in printControls.
            var grdDataInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0
                },
                SuperHeaderGrid = SuperHeader,
                DataGridName = grdProp.Name,
                Label = string.Empty
            };

            gridInfos.Add(grdDataInfo);

            // The fixed document, paper size, printable area and margin are handed through to
            // PrintHelper unchanged.
            PrintHelper.PrintElements(printControls, printTitles, "Properties Over a Range", fixedDocument, paperSize, printableArea, margin, gridInfos);
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Every step below reads members of this object, so the DataContext must be a
            // FixedReportViewModel when this handler runs.
            var fixedRepViewModel = DataContext as FixedReportViewModel;
            EDRDataGridViewModelArgs viewModelArgs = new EDRDataGridViewModelArgs();

            DataInfo infoTempRange = new DataInfo();
            DataInfo infoSpecHtLiq = new DataInfo();
            DataInfo infoViscLiq = new DataInfo();
            DataInfo infoThermCondLiq = new DataInfo();
            DataInfo infoDensLiq = new DataInfo();
            DataInfo infoSpecHtVap = new DataInfo();
            DataInfo infoViscVap = new DataInfo();
            DataInfo infoThermCondVap = new DataInfo();
            DataInfo infoDensVap = new DataInfo();
            DataInfo infoLatHt = new DataInfo();
            DataInfo infoVapPres = new DataInfo();
            DataInfo infoSurfTens = new DataInfo();

            // The keys carry no side suffix. Each key also names a caption and, through "Uom" +
            // key + "|true|true" (for example "UomarTempRange|true|true"), a unit view model.
            infoTempRange.Key = "arTempRange";
            infoSpecHtLiq.Key = "arSpecHtLiq";
            infoViscLiq.Key = "arViscLiq";
            infoThermCondLiq.Key = "arThermCondLiq";
            infoDensLiq.Key = "arDensLiq";
            infoSpecHtVap.Key = "arSpecHtVap";
            infoViscVap.Key = "arViscVap";
            infoThermCondVap.Key = "arThermCondVap";
            infoDensVap.Key = "arDensVap";
            infoLatHt.Key = "arLatHt";
            infoVapPres.Key = "arVapPres";
            infoSurfTens.Key = "arSurfTens";


            // Captions come from the application by key and become the column headers.
            infoTempRange.Header = fixedRepViewModel.App.GetCaptionByValue(infoTempRange.Key, true) as string;
            infoSpecHtLiq.Header = fixedRepViewModel.App.GetCaptionByValue(infoSpecHtLiq.Key, true) as string;
            infoViscLiq.Header = fixedRepViewModel.App.GetCaptionByValue(infoViscLiq.Key, true) as string;
            infoThermCondLiq.Header = fixedRepViewModel.App.GetCaptionByValue(infoThermCondLiq.Key, true) as string;
            infoDensLiq.Header = fixedRepViewModel.App.GetCaptionByValue(infoDensLiq.Key, true) as string;
            infoSpecHtVap.Header = fixedRepViewModel.App.GetCaptionByValue(infoSpecHtVap.Key, true) as string;
            infoViscVap.Header = fixedRepViewModel.App.GetCaptionByValue(infoViscVap.Key, true) as string;
            infoThermCondVap.Header = fixedRepViewModel.App.GetCaptionByValue(infoThermCondVap.Key, true) as string;
            infoDensVap.Header = fixedRepViewModel.App.GetCaptionByValue(infoDensVap.Key, true) as string;
            infoLatHt.Header = fixedRepViewModel.App.GetCaptionByValue(infoLatHt.Key, true) as string;
            infoVapPres.Header = fixedRepViewModel.App.GetCaptionByValue(infoVapPres.Key, true) as string;
            infoSurfTens.Header = fixedRepViewModel.App.GetCaptionByValue(infoSurfTens.Key, true) as string;

            // All twelve columns, the temperature range included, get a unit view model.
            infoTempRange.UOMViewModel = fixedRepViewModel["Uom" + infoTempRange.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoSpecHtLiq.UOMViewModel = fixedRepViewModel["Uom" + infoSpecHtLiq.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoViscLiq.UOMViewModel = fixedRepViewModel["Uom" + infoViscLiq.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoThermCondLiq.UOMViewModel = fixedRepViewModel["Uom" + infoThermCondLiq.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoDensLiq.UOMViewModel = fixedRepViewModel["Uom" + infoDensLiq.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoSpecHtVap.UOMViewModel = fixedRepViewModel["Uom" + infoSpecHtVap.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoViscVap.UOMViewModel = fixedRepViewModel["Uom" + infoViscVap.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoThermCondVap.UOMViewModel = fixedRepViewModel["Uom" + infoThermCondVap.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoDensVap.UOMViewModel = fixedRepViewModel["Uom" + infoDensVap.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoLatHt.UOMViewModel = fixedRepViewModel["Uom" + infoLatHt.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoVapPres.UOMViewModel = fixedRepViewModel["Uom" + infoVapPres.Key + "|true|true"] as EDRReadOnlyUOMViewModel;
            infoSurfTens.UOMViewModel = fixedRepViewModel["Uom" + infoSurfTens.Key + "|true|true"] as EDRReadOnlyUOMViewModel;

            // Info is keyed by Key; all twelve keys differ, so Dictionary.Add raises no
            // duplicate-key exception.
            viewModelArgs.Info.Add(infoTempRange.Key, infoTempRange);
            viewModelArgs.Info.Add(infoSpecHtLiq.Key, infoSpecHtLiq);
            viewModelArgs.Info.Add(infoViscLiq.Key, infoViscLiq);
            viewModelArgs.Info.Add(infoThermCondLiq.Key, infoThermCondLiq);
            viewModelArgs.Info.Add(infoDensLiq.Key, infoDensLiq);
            viewModelArgs.Info.Add(infoSpecHtVap.Key, infoSpecHtVap);
            viewModelArgs.Info.Add(infoViscVap.Key, infoViscVap);
            viewModelArgs.Info.Add(infoThermCondVap.Key, infoThermCondVap);
            viewModelArgs.Info.Add(infoDensVap.Key, infoDensVap);
            viewModelArgs.Info.Add(infoLatHt.Key, infoLatHt);
            viewModelArgs.Info.Add(infoVapPres.Key, infoVapPres);
            viewModelArgs.Info.Add(infoSurfTens.Key, infoSurfTens);
            // "grdProp" matches the name PrintElements uses for this grid; SizeKey names the
            // temperature-range column.
            viewModelArgs.GridName = "grdProp";
            viewModelArgs.SizeKey = infoTempRange.Key;
            viewModelArgs.TabViewModel = fixedRepViewModel;
            // The view model must exist before the width bindings below, because the loop reads
            // viewModel.Columns.
            var viewModel = new EDRResultsColumnDataGridViewModel(viewModelArgs, fixedRepViewModel.App);
            grdProp.DataContext = viewModel;

            // SuperHeader column 0 follows the data grid's row-header width, so the row-header
            // space is mirrored above the data columns.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdProp, this.SuperHeader.ColumnDefinitions[0]);
            
            // Grid column i drives SuperHeader column i + 1, shifted by one for the row-header
            // column. With 12 grid columns, definitions 1 through 12 are used, so SuperHeader
            // needs at least Columns.Count + 1 definitions or the indexer throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < viewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(viewModel.Columns[i], this.SuperHeader.ColumnDefinitions[i + 1]);
            }
        }
    }
}
