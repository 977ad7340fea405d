/*
 * A WPF tab page that shows per-bank process stream results in a row-oriented data grid and can
 * print that grid. When the page's DataContext becomes a FixedReportViewModel,
 * OnDataContextChanged builds a row layout with one RowDataInfo per result key. Each row's header
 * comes from the app's GetCaption, and most rows also get a unit view model from the tab model's
 * indexer. The layout is then wrapped in an EDRResultsRowDataGridViewModel and set on the grid.
 * PrintElements sends the same grid to PrintHelper, using the tab's default caption as the title.
 */
namespace BelneLia.EDR.Modules.FireViews
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure.CommonViewModel;

    /// <summary>
    /// Interaction logic for ProcessStreamView.xaml
    /// </summary>
    public partial class ProcessStreamView : EDRTabPage, IEDRPrintable
    {

        #region "Functions"
        /// <summary>
        /// Constructor to load the xaml file
        /// </summary>
        public ProcessStreamView()
        {
            // Creates the named grid from the XAML; the handlers subscribed next reach
            // grdBankPerformanceProcessStream, so they must be attached only after it exists.
            this.InitializeComponent();
            // Every size change goes through Resize, which calls LoadPage, so layout work placed
            // in LoadPage also runs on resize.
            this.SizeChanged += new SizeChangedEventHandler(this.Resize);
            // The grid layout is rebuilt on each DataContext change rather than in the
            // constructor, because captions, units and result arrays all come from the view model
            // that arrives later.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.OnDataContextChanged);
        }
        /// <summary>
        /// Called when the page is loaded.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Called when the page is unloaded.
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints the elements.
        /// </summary>
        /// <param name="fixedDocument">The fixed document.</param>
        /// <param name="paperSize">Size of the paper.</param>
        /// <param name="printableArea">The printable area.</param>
        /// <param name="margin">The margin.</param>
        /// <param name="landscape">if set to <c>true</c> [landscape].</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, System.Windows.Thickness? margin, bool landscape)
        {
            // elements and captions are parallel lists: index 0 of each describes the single grid
            // printed, and its empty caption gives that grid no label of its own.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            elements.Add(grdBankPerformanceProcessStream);
            List<string> captions = new List<string>();
            captions.Add(string.Empty);

            List<DataGridExtraInfo> gridExtraInfoList = new List<DataGridExtraInfo>();

            // FrozenRows and FrozenColumns are both 0, so no rows or columns are marked frozen for
            // printing; DataGridName links this info to the grid by its XAML name.
            DataGridExtraInfo gridExtraInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdBankPerformanceProcessStream.Name,
                Label = string.Empty
            };
            gridExtraInfoList.Add(gridExtraInfo);

            // Requires the DataContext to be a FormTabViewModelBase; with the as cast, any other
            // DataContext gives null and reading TabCaptionDefault throws NullReferenceException.
            PrintHelper.PrintElements(elements, captions, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, gridExtraInfoList);
        }

        /// <summary>
        /// Resize events of the Data grid
        /// </summary>
        /// <param name="sender">The object which send the message</param>
        /// <param name="e">parameter type of EventArgs</param>
        private void Resize(object sender, System.EventArgs e)
        {
            // Resize ignores sender and event args and only forwards to LoadPage.
            this.LoadPage();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext, including null, returns early and leaves the grid's current
            // DataContext as it was.
            FixedReportViewModel tabModel = this.DataContext as FixedReportViewModel;
            if (tabModel == null)
            {
                return;
            }
            EDRRowDataGridViewModelArgs tableLayout = new EDRRowDataGridViewModelArgs();

            // One flag is passed by ref to every GetCaption call below and is shared across all of
            // them.
            bool returnValue = true;

            // Key is a field passed by ref to GetCaption; the result is cast with as, so a caption
            // that is not a string leaves Header null.
            RowDataInfo dataInfoObject = new RowDataInfo { Key = "Cbank_StreamNumber" };
            dataInfoObject.Header = tabModel.App.GetCaption(ref dataInfoObject.Key, ref returnValue) as string;

            // The stream-name row is marked as a Calculation cell type and, like the stream number
            // row, gets no unit view model.
            RowDataInfo dataInfoXX = new RowDataInfo { Key = "Bank_StrmName" };
            dataInfoXX.Header = tabModel.App.GetCaption(ref dataInfoXX.Key, ref returnValue) as string;
            dataInfoXX.ValueType = Infrastructure.CommonControls.DataGrids.CellValueType.Calculation;
            // From here on, each row follows one pattern: its unit view model is looked up under
            // "Uom" + key + "|true|true", e.g. "UomCbank_StreamHeatGain|true|true", and any entry
            // that is not an EDRReadOnlyUOMViewModel becomes null.
            RowDataInfo dataInfo0 = new RowDataInfo { Key = "Cbank_StreamHeatGain" };
            dataInfo0.Header = tabModel.App.GetCaption(ref dataInfo0.Key, ref returnValue) as string;
            dataInfo0.UOMViewModel = tabModel["UomCbank_StreamHeatGain|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo1 = new RowDataInfo { Key = "Cbank_StreamTemperatureIn" };
            dataInfo1.Header = tabModel.App.GetCaption(ref dataInfo1.Key, ref returnValue) as string;
            dataInfo1.UOMViewModel = tabModel["UomCbank_StreamTemperatureIn|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo2 = new RowDataInfo { Key = "Cbank_StreamTemperatureOut" };
            dataInfo2.Header = tabModel.App.GetCaption(ref dataInfo2.Key, ref returnValue) as string;
            dataInfo2.UOMViewModel = tabModel["UomCbank_StreamTemperatureOut|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo3 = new RowDataInfo { Key = "Cbank_GasTemperatureIn" };
            dataInfo3.Header = tabModel.App.GetCaption(ref dataInfo3.Key, ref returnValue) as string;
            dataInfo3.UOMViewModel = tabModel["UomCbank_GasTemperatureIn|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo4 = new RowDataInfo { Key = "Cbank_GasTemperatureOut" };
            dataInfo4.Header = tabModel.App.GetCaption(ref dataInfo4.Key, ref returnValue) as string;
            dataInfo4.UOMViewModel = tabModel["UomCbank_GasTemperatureOut|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo5 = new RowDataInfo { Key = "Cbank_StreamPressureDrop" };
            dataInfo5.Header = tabModel.App.GetCaption(ref dataInfo5.Key, ref returnValue) as string;
            dataInfo5.UOMViewModel = tabModel["UomCbank_StreamPressureDrop|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo6 = new RowDataInfo { Key = "Cbank_StreamQualityIn" };
            dataInfo6.Header = tabModel.App.GetCaption(ref dataInfo6.Key, ref returnValue) as string;
            dataInfo6.UOMViewModel = tabModel["UomCbank_StreamQualityIn|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo7 = new RowDataInfo { Key = "Cbank_StreamQualityOut" };
            dataInfo7.Header = tabModel.App.GetCaption(ref dataInfo7.Key, ref returnValue) as string;
            dataInfo7.UOMViewModel = tabModel["UomCbank_StreamQualityOut|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo8 = new RowDataInfo { Key = "Cbank_StreamFlowrateIn" };
            dataInfo8.Header = tabModel.App.GetCaption(ref dataInfo8.Key, ref returnValue) as string;
            dataInfo8.UOMViewModel = tabModel["UomCbank_StreamFlowrateIn|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo9 = new RowDataInfo { Key = "Cbank_StreamLiquidFlowIn" };
            dataInfo9.Header = tabModel.App.GetCaption(ref dataInfo9.Key, ref returnValue) as string;
            dataInfo9.UOMViewModel = tabModel["UomCbank_StreamLiquidFlowIn|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo10 = new RowDataInfo { Key = "Cbank_StreamLiquidFlowOut" };
            dataInfo10.Header = tabModel.App.GetCaption(ref dataInfo10.Key, ref returnValue) as string;
            dataInfo10.UOMViewModel = tabModel["UomCbank_StreamLiquidFlowOut|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo11 = new RowDataInfo { Key = "Cbank_StreamVaporFlowIn" };
            dataInfo11.Header = tabModel.App.GetCaption(ref dataInfo11.Key, ref returnValue) as string;
            dataInfo11.UOMViewModel = tabModel["UomCbank_StreamVaporFlowIn|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo12 = new RowDataInfo { Key = "Cbank_StreamVaporFlowOut" };
            dataInfo12.Header = tabModel.App.GetCaption(ref dataInfo12.Key, ref returnValue) as string;
            dataInfo12.UOMViewModel = tabModel["UomCbank_StreamVaporFlowOut|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo13 = new RowDataInfo { Key = "Cbank_StreamFlowEvaporated" };
            dataInfo13.Header = tabModel.App.GetCaption(ref dataInfo13.Key, ref returnValue) as string;
            dataInfo13.UOMViewModel = tabModel["UomCbank_StreamFlowEvaporated|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo14 = new RowDataInfo { Key = "Cbank_StreamPressureIn" };
            dataInfo14.Header = tabModel.App.GetCaption(ref dataInfo14.Key, ref returnValue) as string;
            dataInfo14.UOMViewModel = tabModel["UomCbank_StreamPressureIn|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo15 = new RowDataInfo { Key = "Cbank_StreamPressureOut" };
            dataInfo15.Header = tabModel.App.GetCaption(ref dataInfo15.Key, ref returnValue) as string;
            dataInfo15.UOMViewModel = tabModel["UomCbank_StreamPressureOut|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo16 = new RowDataInfo { Key = "Cbank_StreamSpecificEnthalpyIn" };
            dataInfo16.Header = tabModel.App.GetCaption(ref dataInfo16.Key, ref returnValue) as string;
            dataInfo16.UOMViewModel = tabModel["UomCbank_StreamSpecificEnthalpyIn|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo dataInfo17 = new RowDataInfo { Key = "Cbank_StreamSpecificEnthalpyOut" };
            dataInfo17.Header = tabModel.App.GetCaption(ref dataInfo17.Key, ref returnValue) as string;
            dataInfo17.UOMViewModel = tabModel["UomCbank_StreamSpecificEnthalpyOut|true|true"] as EDRReadOnlyUOMViewModel;

            // The order of these Add calls is the row order handed to the grid model, starting
            // with stream number and name, then the unit-bearing result rows.
            tableLayout.Info.Add(dataInfoObject);
            tableLayout.Info.Add(dataInfoXX);
            tableLayout.Info.Add(dataInfo0);
            tableLayout.Info.Add(dataInfo1);
            tableLayout.Info.Add(dataInfo2);
            tableLayout.Info.Add(dataInfo3);
            tableLayout.Info.Add(dataInfo4);
            tableLayout.Info.Add(dataInfo5);
            tableLayout.Info.Add(dataInfo6);
            tableLayout.Info.Add(dataInfo7);
            tableLayout.Info.Add(dataInfo8);
            tableLayout.Info.Add(dataInfo9);
            tableLayout.Info.Add(dataInfo10);
            tableLayout.Info.Add(dataInfo11);
            tableLayout.Info.Add(dataInfo12);
            tableLayout.Info.Add(dataInfo13);
            tableLayout.Info.Add(dataInfo14);
            tableLayout.Info.Add(dataInfo15);
            tableLayout.Info.Add(dataInfo16);
            tableLayout.Info.Add(dataInfo17);

            // The grid model gets the same App as the tab model, so it reads the same result
            // arrays the captions and units were taken from.
            tableLayout.App = tabModel.App;

            // The record count comes only from the heat gain array (dataInfo0's key); the arrays
            // behind the other rows are not consulted here.
            tableLayout.TotalRecords = tabModel.App.ResultArrays[dataInfo0.Key].GetSize();
            tableLayout.Width = new DataGridLength(80);  // the width does not account for caption length if less than two words
            // The header caption column is 250 wide, separate from the 80-unit value columns set
            // just above.
            tableLayout.HeaderCaptionWidth = 250;
            // Splitting on ',' keeps the space after each comma, so every header after the first
            // starts with a space, e.g. " Bank 2"; the list is always these nine headers, whatever
            // TotalRecords is.
            List<string> columnHeaders = new List<string>("Bank 1, Bank 2, Bank 3, Bank 4, Bank 5, Bank 6, Bank 7, Bank 8, Bank 9".Split(','));
            tableLayout.ColumnHeaders = columnHeaders;
            // Fixes the column header row at 25 units high.
            tableLayout.ColumnHeaderHeight = 25;
            // The tab model is passed along with App so the grid model can reach the tab's own
            // state as well as the shared results.
            tableLayout.TabViewModel = tabModel;
            // Assigned last, so the grid model is built from a fully filled layout; each
            // DataContext change replaces the previous grid model with a new one.
            this.grdBankPerformanceProcessStream.DataContext = new EDRResultsRowDataGridViewModel(tableLayout);
        }
        #endregion
    }
}
