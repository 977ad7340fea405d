/*
 * Shows an air preheater results grid and prints it. When the data context becomes a
 * FixedReportViewModel, OnDataContextChanged builds thirteen row descriptions. Each row gets a
 * caption looked up through the model's App, and every row but the first also gets a read-only
 * unit view model. The rows go to a new EDRResultsScalarRowDataGridViewModel, which becomes the
 * grid's data context. PrintElements then passes that same grid to PrintHelper under the title
 * "Air Preheater", with a blank page name and no frozen rows or columns. Size changes call
 * LoadPage, which does nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for AirPreheaterView.xaml
    /// </summary>
    public partial class AirPreheaterView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Both handlers are attached once here, and the DataContext handler does the real setup of
        /// the grid.
        /// </summary>
        public AirPreheaterView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            // The grid rows are built on each data context change rather than in the constructor,
            // so a context that is set or replaced after construction still gets its own grid
            // model.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(OnDataContextChanged);
        }

        /// <summary>
        /// Left empty; Resize calls it on every size change, and PrintElements does not call it.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Undos the operation done on LoadPage.
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Create a FixedPage for each  grid and add FixedPage to PageContent
        /// object. Places the PageContent inside the FixedDocument
        /// </summary>
        /// <param name="fixedDocument">FixedDocument to which FixedPage should be added</param>
        /// <param name="paperSize">Size of the print page</param>
        /// <param name="printableArea">printable area</param>
        /// <param name="margin">Page margin to be used for printing</param>
        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {

            // Only one grid is printed, and pageName below holds one matching entry at the same
            // position.
            List<FrameworkElement> gridsToBePrinted = new List<FrameworkElement>();
            gridsToBePrinted.Add(this.grdFlueGasOverviewAirPreheater);

            List<string> pageName = new List<string>();
            pageName.Add("");

            List<DataGridExtraInfo> dataGridExtraInfoList = new List<DataGridExtraInfo>();
            // The extra info names the grid through its Name property rather than a literal
            // string, so a rename in XAML is picked up here. Frozen rows and columns are both
            // zero, and the label is empty.
            DataGridExtraInfo dataGridExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdFlueGasOverviewAirPreheater.Name,
                Label = String.Empty
            };
            dataGridExtraInfoList.Add(dataGridExtraInfo);

            PrintHelper.PrintElements(gridsToBePrinted, pageName, "Air Preheater", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        /// <summary>
        /// Handles SizeChanged; because LoadPage is empty, resizing has no effect on this view.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// This method is to intialize the view model here
        /// and that is the place where we handle a lot of the view
        /// related data - display, headers, etc
        /// </summary>
        /// <param name="sender">Input: Source of the event</param>
        /// <param name="e">Input: Data that provides dependency property change</param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Check the current data context
            FixedReportViewModel viewModel = this.DataContext as FixedReportViewModel;
            // A null or different data context returns before anything is assigned, so any grid
            // model set earlier stays in place.
            if (viewModel == null)
            {
                // just return at this time
                return;
            }

            EDRRowDataGridViewModelArgs overviewAirPreheaterArgs = new EDRRowDataGridViewModelArgs();
            // Passed by reference to every GetCaption call, so each call receives whatever value
            // the previous call left in it; it is true only for the first row's call.
            bool bHasOverride = true;

            // Key is also passed by reference, so the stored key is whatever GetCaption leaves in
            // it, and the header is null when the caption is not a string. This first row is plain
            // text and gets no unit view model.
            RowDataInfo flueGasOverview1RowInfo = new RowDataInfo();
            flueGasOverview1RowInfo.Key = "Preheat_Specification";
            flueGasOverview1RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview1RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview1RowInfo.ValueType = CellValueType.Text;

            RowDataInfo flueGasOverview2RowInfo = new RowDataInfo();
            flueGasOverview2RowInfo.Key = "Preheat_AirFlowrate";
            flueGasOverview2RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview2RowInfo.Key, ref bHasOverride) as string;
            // Unit view models are fetched from the tab view model using "Uom", then the row key,
            // then "|true|false". If the result is not an EDRReadOnlyUOMViewModel, the as-cast
            // stores null.
            flueGasOverview2RowInfo.UOMViewModel = viewModel["UomPreheat_AirFlowrate|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview3RowInfo = new RowDataInfo();
            flueGasOverview3RowInfo.Key = "Preheat_AirTemperatureIn";
            flueGasOverview3RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview3RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview3RowInfo.UOMViewModel = viewModel["UomPreheat_AirTemperatureIn|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview4RowInfo = new RowDataInfo();
            flueGasOverview4RowInfo.Key = "Preheat_AirTemperatureOut";
            flueGasOverview4RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview4RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview4RowInfo.UOMViewModel = viewModel["UomPreheat_AirTemperatureOut|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview5RowInfo = new RowDataInfo();
            flueGasOverview5RowInfo.Key = "Preheat_AirHeatLoad";
            flueGasOverview5RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview5RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview5RowInfo.UOMViewModel = viewModel["UomPreheat_AirHeatLoad|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview6RowInfo = new RowDataInfo();
            flueGasOverview6RowInfo.Key = "Preheat_GasFlowFraction";
            flueGasOverview6RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview6RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview6RowInfo.UOMViewModel = viewModel["UomPreheat_GasFlowFraction|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview7RowInfo = new RowDataInfo();
            flueGasOverview7RowInfo.Key = "Preheat_GasFlowrate";
            flueGasOverview7RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview7RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview7RowInfo.UOMViewModel = viewModel["UomPreheat_GasFlowrate|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview8RowInfo = new RowDataInfo();
            flueGasOverview8RowInfo.Key = "Preheat_GasTemperatureIn";
            flueGasOverview8RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview8RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview8RowInfo.UOMViewModel = viewModel["UomPreheat_GasTemperatureIn|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview9RowInfo = new RowDataInfo();
            flueGasOverview9RowInfo.Key = "Preheat_GasTemperatureOut";
            flueGasOverview9RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview9RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview9RowInfo.UOMViewModel = viewModel["UomPreheat_GasTemperatureOut|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview10RowInfo = new RowDataInfo();
            // This row uses a Stack_ key rather than a Preheat_ key, but its unit lookup follows
            // the same Uom-prefix pattern.
            flueGasOverview10RowInfo.Key = "Stack_GasTemperatureIn";
            flueGasOverview10RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview10RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview10RowInfo.UOMViewModel = viewModel["UomStack_GasTemperatureIn|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview11RowInfo = new RowDataInfo();
            flueGasOverview11RowInfo.Key = "Preheat_GasHeatLoad";
            flueGasOverview11RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview11RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview11RowInfo.UOMViewModel = viewModel["UomPreheat_GasHeatLoad|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview12RowInfo = new RowDataInfo();
            flueGasOverview12RowInfo.Key = "Preheat_LMTD";
            flueGasOverview12RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview12RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview12RowInfo.UOMViewModel = viewModel["UomPreheat_LMTD|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo flueGasOverview13RowInfo = new RowDataInfo();
            flueGasOverview13RowInfo.Key = "Preheat_UAvalue";
            flueGasOverview13RowInfo.Header = viewModel.App.GetCaption(ref flueGasOverview13RowInfo.Key, ref bHasOverride) as string;
            flueGasOverview13RowInfo.UOMViewModel = viewModel["UomPreheat_UAvalue|true|false"] as EDRReadOnlyUOMViewModel;

            // Rows enter Info in numeric order, one through thirteen. Adding, removing or
            // reordering a row means editing both its block above and this list.
            overviewAirPreheaterArgs.Info.Add(flueGasOverview1RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview2RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview3RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview4RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview5RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview6RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview7RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview8RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview9RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview10RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview11RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview12RowInfo);
            overviewAirPreheaterArgs.Info.Add(flueGasOverview13RowInfo);

            // The grid model gets the same App that supplied the captions, plus the whole
            // FixedReportViewModel as its tab model. TotalRecords is fixed at 1, and the two
            // widths at 85 and 250.
            overviewAirPreheaterArgs.App = viewModel.App;
            overviewAirPreheaterArgs.TotalRecords = 1;
            overviewAirPreheaterArgs.Width = 85.0d;
            overviewAirPreheaterArgs.HeaderCaptionWidth = 250.0d;
            overviewAirPreheaterArgs.TabViewModel = viewModel;

            // A new grid model is created on each qualifying change, replacing the earlier one
            // instead of updating it.
            this.grdFlueGasOverviewAirPreheater.DataContext = new EDRResultsScalarRowDataGridViewModel(overviewAirPreheaterArgs);
        }
    }
}
