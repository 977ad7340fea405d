/*
 * Shows firebox process-stream results as a one-record grid of labelled rows, and prints that
 * grid. When the page's data context becomes a FixedReportViewModel, it builds twenty-three row
 * descriptors. Each has a key and a caption looked up through the view model's App, and all but
 * the first two also get a read-only unit-of-measure view model taken from the tab through its
 * string indexer. The descriptors are then handed to a new scalar-row grid view model. Printing
 * sends the same grid to PrintHelper with one empty title and one extra-info entry. Size changes
 * are forwarded to LoadPage.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OutFireboxPerformanceProcessStreamView.xaml
    /// </summary>
    public partial class OutFireboxPerformanceProcessStreamView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Wires the two event handlers that drive the page; no grid content exists until a
        /// suitable data context arrives.
        /// </summary>
        public OutFireboxPerformanceProcessStreamView()
        {
            // Must run first, because it creates grdFireboxPerformanceProcessStream, which both
            // handlers and PrintElements use.
            InitializeComponent();
            // Every size change calls LoadPage through Resize, so anything added to LoadPage also
            // runs on each resize.
            this.SizeChanged += Resize;
            // The grid's view model is rebuilt each time the page's DataContext is replaced, not
            // once at construction.
            this.DataContextChanged += OnDataContextChanged;
        }

        #region IEDRPrintContent IMPLEMENTATION
        /// <summary>
        /// The LoadPage function must be implemented in code behind first.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// The UnloadPage function must be implemented in code behind first.
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// The PrintElements function enables printing for the specified elements on a page
        /// </summary>  
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The three lists are filled in step with one entry each, all describing the single
            // process-stream grid; adding another printable element means adding a matching title
            // and extra-info entry.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            elements.Add(grdFireboxPerformanceProcessStream);

            List<string> titles = new List<string>();
            // The grid's own title is empty; the only heading passed to the printer is the
            // "Process Stream" string below.
            titles.Add("");

            List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();

            // Ties the print settings to the grid by its Name. Zero frozen rows and columns means
            // nothing is repeated when the grid is split across pages.
            DataGridExtraInfo SummaryData = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdFireboxPerformanceProcessStream.Name,
                Label = string.Empty
            };

            extraInfo.Add(SummaryData);

            // All layout, paging and margins are delegated to PrintHelper. This method only
            // supplies what to print and under which heading.
            PrintHelper.PrintElements(elements, titles, "Process Stream", fixedDocument, paperSize, printableArea, margin, extraInfo);
        }
        
        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// Declared with EventArgs rather than SizeChangedEventArgs; C# delegate variance still
        /// lets it subscribe to SizeChanged, because SizeChangedEventArgs derives from EventArgs.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// Builds the row list in the order the rows will appear, then replaces the grid's
        /// DataContext with a scalar-row view model built from that list.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The "as" cast yields null both when the context is cleared and when it is some other
            // type.
            FixedReportViewModel tab = this.DataContext as FixedReportViewModel;
            // On a null or non-matching context the method returns early, so the grid keeps
            // whatever view model it had before.
            if (tab == null) { return; }
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            // One flag is shared by reference across every GetCaption call. Its value afterwards
            // is not read in this method.
            bool isDefaultCaption = true;

            // Fbox_StreamNumber
            RowDataInfo firebox_StreamNumber = new RowDataInfo();
            // The key names the value to show. It is also the basis of the unit-of-measure lookup
            // string further down.
            firebox_StreamNumber.Key = "Fbox_StreamNumber";
            // Key is passed by ref, so whatever GetCaption leaves in it is what the row keeps. The
            // "as string" cast leaves Header null if the caption is not a string.
            firebox_StreamNumber.Header = tab.App.GetCaption(ref firebox_StreamNumber.Key, ref isDefaultCaption) as string;

            // Firebox_StrmName
            RowDataInfo firebox_StrmName = new RowDataInfo();
            firebox_StrmName.Key = "Firebox_StrmName";
            // Like the stream number above, this row gets no UOMViewModel, so it is shown without
            // a unit.
            firebox_StrmName.Header = tab.App.GetCaption(ref firebox_StrmName.Key, ref isDefaultCaption) as string;

            // Fbox_StreamHeatGain
            RowDataInfo firebox_StreamHeatGain = new RowDataInfo();
            firebox_StreamHeatGain.Key = "Fbox_StreamHeatGain";
            firebox_StreamHeatGain.Header = tab.App.GetCaption(ref firebox_StreamHeatGain.Key, ref isDefaultCaption) as string;
            // Unit lookups follow one pattern: "Uom", then the key, then "|true|false". For
            // example, Fbox_StreamHeatGain becomes "UomFbox_StreamHeatGain|true|false". If the
            // indexer returns anything other than an EDRReadOnlyUOMViewModel, the cast leaves
            // UOMViewModel null.
            firebox_StreamHeatGain.UOMViewModel = tab["UomFbox_StreamHeatGain|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamTemperatureIn
            RowDataInfo firebox_StreamTemperatureIn = new RowDataInfo();
            firebox_StreamTemperatureIn.Key = "Fbox_StreamTemperatureIn";
            firebox_StreamTemperatureIn.Header = tab.App.GetCaption(ref firebox_StreamTemperatureIn.Key, ref isDefaultCaption) as string;
            firebox_StreamTemperatureIn.UOMViewModel = tab["UomFbox_StreamTemperatureIn|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamTemperatureOut
            RowDataInfo firebox_StreamTemperatureOut = new RowDataInfo();
            firebox_StreamTemperatureOut.Key = "Fbox_StreamTemperatureOut";
            firebox_StreamTemperatureOut.Header = tab.App.GetCaption(ref firebox_StreamTemperatureOut.Key, ref isDefaultCaption) as string;
            firebox_StreamTemperatureOut.UOMViewModel = tab["UomFbox_StreamTemperatureOut|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamPressureDrop
            RowDataInfo firebox_StreamPressureDrop = new RowDataInfo();
            firebox_StreamPressureDrop.Key = "Fbox_StreamPressureDrop";
            firebox_StreamPressureDrop.Header = tab.App.GetCaption(ref firebox_StreamPressureDrop.Key, ref isDefaultCaption) as string;
            firebox_StreamPressureDrop.UOMViewModel = tab["UomFbox_StreamPressureDrop|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamQualityIn
            RowDataInfo firebox_StreamQualityIn = new RowDataInfo();
            firebox_StreamQualityIn.Key = "Fbox_StreamQualityIn";
            firebox_StreamQualityIn.Header = tab.App.GetCaption(ref firebox_StreamQualityIn.Key, ref isDefaultCaption) as string;
            firebox_StreamQualityIn.UOMViewModel = tab["UomFbox_StreamQualityIn|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamQualityOut
            RowDataInfo firebox_StreamQualityOut = new RowDataInfo();
            firebox_StreamQualityOut.Key = "Fbox_StreamQualityOut";
            firebox_StreamQualityOut.Header = tab.App.GetCaption(ref firebox_StreamQualityOut.Key, ref isDefaultCaption) as string;
            firebox_StreamQualityOut.UOMViewModel = tab["UomFbox_StreamQualityOut|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamFlowrateIn
            RowDataInfo firebox_StreamFlowrateIn = new RowDataInfo();
            firebox_StreamFlowrateIn.Key = "Fbox_StreamFlowrateIn";
            firebox_StreamFlowrateIn.Header = tab.App.GetCaption(ref firebox_StreamFlowrateIn.Key, ref isDefaultCaption) as string;
            firebox_StreamFlowrateIn.UOMViewModel = tab["UomFbox_StreamFlowrateIn|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamLiquidFlowIn
            RowDataInfo firebox_StreamVaporLiquidFlowIn = new RowDataInfo();
            // The local's name differs from its key. Only the key string and the matching
            // "UomFbox_StreamLiquidFlowIn" lookup reach the grid.
            firebox_StreamVaporLiquidFlowIn.Key = "Fbox_StreamLiquidFlowIn";
            firebox_StreamVaporLiquidFlowIn.Header = tab.App.GetCaption(ref firebox_StreamVaporLiquidFlowIn.Key, ref isDefaultCaption) as string;
            firebox_StreamVaporLiquidFlowIn.UOMViewModel = tab["UomFbox_StreamLiquidFlowIn|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamLiquidFlowOut
            RowDataInfo firebox_StreamVaporLiquidFlowOut = new RowDataInfo();
            // Same naming difference as above; the key Fbox_StreamLiquidFlowOut is what is used.
            firebox_StreamVaporLiquidFlowOut.Key = "Fbox_StreamLiquidFlowOut";
            firebox_StreamVaporLiquidFlowOut.Header = tab.App.GetCaption(ref firebox_StreamVaporLiquidFlowOut.Key, ref isDefaultCaption) as string;
            firebox_StreamVaporLiquidFlowOut.UOMViewModel = tab["UomFbox_StreamLiquidFlowOut|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamVaporFlowIn
            RowDataInfo firebox_StreamVaporFlowIn = new RowDataInfo();
            firebox_StreamVaporFlowIn.Key = "Fbox_StreamVaporFlowIn";
            firebox_StreamVaporFlowIn.Header = tab.App.GetCaption(ref firebox_StreamVaporFlowIn.Key, ref isDefaultCaption) as string;
            firebox_StreamVaporFlowIn.UOMViewModel = tab["UomFbox_StreamVaporFlowIn|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamVaporFlowOut
            RowDataInfo firebox_StreamVaporFlowOut = new RowDataInfo();
            firebox_StreamVaporFlowOut.Key = "Fbox_StreamVaporFlowOut";
            firebox_StreamVaporFlowOut.Header = tab.App.GetCaption(ref firebox_StreamVaporFlowOut.Key, ref isDefaultCaption) as string;
            firebox_StreamVaporFlowOut.UOMViewModel = tab["UomFbox_StreamVaporFlowOut|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamFlowEvaporated
            RowDataInfo firebox_StreamFlowEvaporated = new RowDataInfo();
            firebox_StreamFlowEvaporated.Key = "Fbox_StreamFlowEvaporated";
            firebox_StreamFlowEvaporated.Header = tab.App.GetCaption(ref firebox_StreamFlowEvaporated.Key, ref isDefaultCaption) as string;
            firebox_StreamFlowEvaporated.UOMViewModel = tab["UomFbox_StreamFlowEvaporated|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamPressureIn
            RowDataInfo firebox_StreamPressureIn = new RowDataInfo();
            firebox_StreamPressureIn.Key = "Fbox_StreamPressureIn";
            firebox_StreamPressureIn.Header = tab.App.GetCaption(ref firebox_StreamPressureIn.Key, ref isDefaultCaption) as string;
            firebox_StreamPressureIn.UOMViewModel = tab["UomFbox_StreamPressureIn|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamPressureOut
            RowDataInfo firebox_StreamPressureOut = new RowDataInfo();
            firebox_StreamPressureOut.Key = "Fbox_StreamPressureOut";
            firebox_StreamPressureOut.Header = tab.App.GetCaption(ref firebox_StreamPressureOut.Key, ref isDefaultCaption) as string;
            firebox_StreamPressureOut.UOMViewModel = tab["UomFbox_StreamPressureOut|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamSpecificEnthalpyIn
            RowDataInfo firebox_StreamSpecificEnthalpyIn = new RowDataInfo();
            firebox_StreamSpecificEnthalpyIn.Key = "Fbox_StreamSpecificEnthalpyIn";
            firebox_StreamSpecificEnthalpyIn.Header = tab.App.GetCaption(ref firebox_StreamSpecificEnthalpyIn.Key, ref isDefaultCaption) as string;
            firebox_StreamSpecificEnthalpyIn.UOMViewModel = tab["UomFbox_StreamSpecificEnthalpyIn|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamSpecificEnthalpyOut
            RowDataInfo firebox_StreamSpecificEnthalpyOut = new RowDataInfo();
            firebox_StreamSpecificEnthalpyOut.Key = "Fbox_StreamSpecificEnthalpyOut";
            firebox_StreamSpecificEnthalpyOut.Header = tab.App.GetCaption(ref firebox_StreamSpecificEnthalpyOut.Key, ref isDefaultCaption) as string;
            firebox_StreamSpecificEnthalpyOut.UOMViewModel = tab["UomFbox_StreamSpecificEnthalpyOut|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamFlowrateOut
            RowDataInfo firebox_StreamFlowrateOut = new RowDataInfo();
            // Built here, but it is added to the grid after the specific-enthalpy rows, so it does
            // not sit next to Fbox_StreamFlowrateIn.
            firebox_StreamFlowrateOut.Key = "Fbox_StreamFlowrateOut";
            firebox_StreamFlowrateOut.Header = tab.App.GetCaption(ref firebox_StreamFlowrateOut.Key, ref isDefaultCaption) as string;
            firebox_StreamFlowrateOut.UOMViewModel = tab["UomFbox_StreamFlowrateOut|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamTemperatureBeforeSteam
            RowDataInfo firebox_StreamTemperatureBeforeSteam = new RowDataInfo();
            // The before-steam and after-steam rows use the same key-plus-unit pattern as the rows
            // above.
            firebox_StreamTemperatureBeforeSteam.Key = "Fbox_StreamTemperatureBeforeSteam";
            firebox_StreamTemperatureBeforeSteam.Header = tab.App.GetCaption(ref firebox_StreamTemperatureBeforeSteam.Key, ref isDefaultCaption) as string;
            firebox_StreamTemperatureBeforeSteam.UOMViewModel = tab["UomFbox_StreamTemperatureBeforeSteam|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamTemperatureAfterSteam
            RowDataInfo firebox_StreamTemperatureAfterSteam = new RowDataInfo();
            firebox_StreamTemperatureAfterSteam.Key = "Fbox_StreamTemperatureAfterSteam";
            firebox_StreamTemperatureAfterSteam.Header = tab.App.GetCaption(ref firebox_StreamTemperatureAfterSteam.Key, ref isDefaultCaption) as string;
            firebox_StreamTemperatureAfterSteam.UOMViewModel = tab["UomFbox_StreamTemperatureAfterSteam|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamSpecificEnthalpyBeforeSteam
            RowDataInfo firebox_StreamSpecificEnthalpyBeforeSteam = new RowDataInfo();
            firebox_StreamSpecificEnthalpyBeforeSteam.Key = "Fbox_StreamSpecificEnthalpyBeforeSteam";
            firebox_StreamSpecificEnthalpyBeforeSteam.Header = tab.App.GetCaption(ref firebox_StreamSpecificEnthalpyBeforeSteam.Key, ref isDefaultCaption) as string;
            firebox_StreamSpecificEnthalpyBeforeSteam.UOMViewModel = tab["UomFbox_StreamSpecificEnthalpyBeforeSteam|true|false"] as EDRReadOnlyUOMViewModel;

            // Fbox_StreamSpecificEnthalpyAfterSteam
            RowDataInfo firebox_StreamSpecificEnthalpyAfterSteam = new RowDataInfo();
            firebox_StreamSpecificEnthalpyAfterSteam.Key = "Fbox_StreamSpecificEnthalpyAfterSteam";
            firebox_StreamSpecificEnthalpyAfterSteam.Header = tab.App.GetCaption(ref firebox_StreamSpecificEnthalpyAfterSteam.Key, ref isDefaultCaption) as string;
            firebox_StreamSpecificEnthalpyAfterSteam.UOMViewModel = tab["UomFbox_StreamSpecificEnthalpyAfterSteam|true|false"] as EDRReadOnlyUOMViewModel;

            // The order of these Add calls alone sets the row order in the grid. A descriptor that
            // is built but never added is not shown.
            args.Info.Add(firebox_StreamNumber);
            // The first two rows, stream number and name, are the only ones added without a unit
            // view model.
            args.Info.Add(firebox_StrmName);
            args.Info.Add(firebox_StreamHeatGain);
            args.Info.Add(firebox_StreamTemperatureIn);
            args.Info.Add(firebox_StreamTemperatureOut);
            args.Info.Add(firebox_StreamPressureDrop);
            args.Info.Add(firebox_StreamQualityIn);
            args.Info.Add(firebox_StreamQualityOut);
            args.Info.Add(firebox_StreamFlowrateIn);
            args.Info.Add(firebox_StreamVaporLiquidFlowIn);
            args.Info.Add(firebox_StreamVaporLiquidFlowOut);
            args.Info.Add(firebox_StreamVaporFlowIn);
            args.Info.Add(firebox_StreamVaporFlowOut);
            args.Info.Add(firebox_StreamFlowEvaporated);
            args.Info.Add(firebox_StreamPressureIn);
            args.Info.Add(firebox_StreamPressureOut);
            args.Info.Add(firebox_StreamSpecificEnthalpyIn);
            args.Info.Add(firebox_StreamSpecificEnthalpyOut);
            // Fbox_StreamFlowrateOut sits in this position in the grid, after both
            // specific-enthalpy rows.
            args.Info.Add(firebox_StreamFlowrateOut);
            args.Info.Add(firebox_StreamTemperatureBeforeSteam);
            args.Info.Add(firebox_StreamTemperatureAfterSteam);
            args.Info.Add(firebox_StreamSpecificEnthalpyBeforeSteam);
            args.Info.Add(firebox_StreamSpecificEnthalpyAfterSteam);

            // The view model gets both the App and the tab itself, along with the row descriptors
            // and sizing values.
            args.App = tab.App;
            // Set to 1, so the grid is built for a single result record.
            args.TotalRecords = 1;
            args.Width = 100;
            // The caption column width is set separately from the value width of 100 above.
            args.HeaderCaptionWidth = 325;
            args.TabViewModel = tab;
            // A fresh view model is created on every qualifying context change. It is assigned to
            // the grid rather than to the page, which leaves the page's own DataContext unchanged.
            grdFireboxPerformanceProcessStream.DataContext = new EDRResultsScalarRowDataGridViewModel(args);
        }

        #endregion
    }
}
