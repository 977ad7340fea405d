/*
 * Shows firebox tube-group results in a data grid with one row per result quantity, and prints
 * that grid. When the view's data context becomes a FixedReportViewModel, OnDataContextChanged
 * builds a row description for each quantity. Each row gets a caption looked up through the app
 * and, for most rows, a read-only unit-of-measure view model fetched from the tab view model by a
 * key string. These rows, together with sizes and column headers, go into a new grid view model
 * that becomes the grid's data context. Printing passes that same on-screen grid element to the
 * shared print helper under a fixed section title, and resizing calls LoadPage, which is empty.
 */
using BelneLia.EDR.Infrastructure;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class OutFireboxPerformanceTubeGroupsView
        : Infrastructure.CommonControls.EDRTabPage, 
          BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintable,
          BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        #region Ctor
        /// <summary>
        /// InitializeComponent runs before either handler is attached, so the named grid field is
        /// already set when OnDataContextChanged first uses it.
        /// </summary>
        public OutFireboxPerformanceTubeGroupsView()
        {
            this.InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(this.Resize);
            this.DataContextChanged += OnDataContextChanged;
        }
        #endregion

        #region IEDRTabPage Membros
        /// <summary>
        /// Empty, but Resize calls it on every size change, so any code added here would also run
        /// on each resize.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Empty: nothing set up by OnDataContextChanged is torn down here.
        /// </summary>
        public void UnloadPage()
        {
        }
        #endregion

        #region IEDRPrintable Membros
        /// <summary>
        /// Prints the live grid element, not a copy, so the output follows whatever the grid's
        /// current data context holds. The pages, titles and extra-info lists are matched by
        /// position, with one entry each for the single grid.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, 
            Thickness? margin , bool landscape)
        {
            List<System.Windows.FrameworkElement> pages = new List<System.Windows.FrameworkElement>();
            pages.Add(grdFireboxPerformanceTubeGroups);

            List<string> elementTitle = new List<string>();
            // Empty title for the only page, paired with pages by index.
            elementTitle.Add(string.Empty);

            List<DataGridExtraInfo> infos = new List<DataGridExtraInfo>();
            // No frozen rows or columns, and DataGridName links this info to the grid through its
            // XAML name.
            DataGridExtraInfo dataGridInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }
            ,
                DataGridName = this.grdFireboxPerformanceTubeGroups.Name,
                Label = string.Empty
            }
            ;
            infos.Add(dataGridInfo);

            // "Tube Groups" is the section title; margin may be null and is handed on as given.
            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(pages, elementTitle, "Tube Groups", fixedDocument,
                paperSize, printableArea, margin , infos);
        }
        #endregion
        /// <summary>
        /// Handles SizeChanged and only forwards to LoadPage.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }

        /// <summary>
        /// Runs on every DataContext change and rebuilds the grid's view model from scratch, so the
        /// grid shows the newest FixedReportViewModel rather than patching the old one.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The `as` cast yields null both for a null context and for any other type, and the
            // early return then leaves the grid's previous data context in place.
            var tabViewModel = this.DataContext as FixedReportViewModel;
            if (tabViewModel == null)
            {
                return;
            }
            BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRRowDataGridViewModelArgs info
            = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRRowDataGridViewModelArgs();

            // Passed by ref to every GetCaption call below, so any change the callee makes to it
            // carries into the captions fetched after that call.
            bool showUomDescription = true;

            //1st column
            //caption
            var caption_location = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_Location" };
            // Key is passed by ref, so RowDataInfo.Key must be a field, and GetCaption may replace
            // it; the row keeps whatever Key is left afterwards. The location row is typed as a
            // string and gets no unit view model.
            caption_location.Header = tabViewModel.App.GetCaption(ref caption_location.Key, ref showUomDescription) as string;
            caption_location.ValueType = Infrastructure.CommonControls.DataGrids.CellValueType.String;

            //1st column
            //caption
            var caption_heatgain = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamHeatGain" };
            caption_heatgain.Header = tabViewModel.App.GetCaption(ref caption_heatgain.Key, ref showUomDescription) as string;
            // The indexer key is "Uom" plus the row key plus "|true|true", written as a literal,
            // so it does not track a Key changed by GetCaption. The `as` cast leaves UOMViewModel
            // null if the object returned is not an EDRReadOnlyUOMViewModel.
            caption_heatgain.UOMViewModel = tabViewModel["UomFboxTubes_StreamHeatGain|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_tempatureIn = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamTemperatureIn" };
            caption_tempatureIn.Header = tabViewModel.App.GetCaption(ref caption_tempatureIn.Key, ref showUomDescription) as string;
            caption_tempatureIn.UOMViewModel = tabViewModel["UomFboxTubes_StreamTemperatureIn|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_temperatureOut = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamTemperatureOut" };
            caption_temperatureOut.Header = tabViewModel.App.GetCaption(ref caption_temperatureOut.Key, ref showUomDescription) as string;
            caption_temperatureOut.UOMViewModel = tabViewModel["UomFboxTubes_StreamTemperatureOut|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_pressureDrop = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamPressureDrop" };
            caption_pressureDrop.Header = tabViewModel.App.GetCaption(ref caption_pressureDrop.Key, ref showUomDescription) as string;
            caption_pressureDrop.UOMViewModel = tabViewModel["UomFboxTubes_StreamPressureDrop|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_qualityIn = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamQualityIn" };
            // The two quality rows get a caption but no unit view model, like the location row.
            caption_qualityIn.Header = tabViewModel.App.GetCaption(ref caption_qualityIn.Key, ref showUomDescription) as string;

            //1st column
            //caption
            var caption_qualityOut = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamQualityOut" };
            caption_qualityOut.Header = tabViewModel.App.GetCaption(ref caption_qualityOut.Key, ref showUomDescription) as string;

            //1st column
            //caption
            var caption_flowRateIn = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamFlowrateIn" };
            // Same pattern as the rows above: a caption by ref key, then a unit view model from
            // the "Uom…|true|true" indexer key.
            caption_flowRateIn.Header = tabViewModel.App.GetCaption(ref caption_flowRateIn.Key, ref showUomDescription) as string;
            caption_flowRateIn.UOMViewModel = tabViewModel["UomFboxTubes_StreamFlowrateIn|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_liquidFlowRateIn = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamLiquidFlowIn" };
            caption_liquidFlowRateIn.Header = tabViewModel.App.GetCaption(ref caption_liquidFlowRateIn.Key, ref showUomDescription) as string;
            caption_liquidFlowRateIn.UOMViewModel = tabViewModel["UomFboxTubes_StreamLiquidFlowIn|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_liquidFlowRateOut = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamLiquidFlowOut" };
            caption_liquidFlowRateOut.Header = tabViewModel.App.GetCaption(ref caption_liquidFlowRateOut.Key, ref showUomDescription) as string;
            caption_liquidFlowRateOut.UOMViewModel = tabViewModel["UomFboxTubes_StreamLiquidFlowOut|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_vaporFlowIn = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamVaporFlowIn" };
            caption_vaporFlowIn.Header = tabViewModel.App.GetCaption(ref caption_vaporFlowIn.Key, ref showUomDescription) as string;
            caption_vaporFlowIn.UOMViewModel = tabViewModel["UomFboxTubes_StreamVaporFlowIn|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_vaporFlowOut = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamVaporFlowOut" };
            caption_vaporFlowOut.Header = tabViewModel.App.GetCaption(ref caption_vaporFlowOut.Key, ref showUomDescription) as string;
            caption_vaporFlowOut.UOMViewModel = tabViewModel["UomFboxTubes_StreamVaporFlowOut|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_flowEvaporated = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamFlowEvaporated" };
            caption_flowEvaporated.Header = tabViewModel.App.GetCaption(ref caption_flowEvaporated.Key, ref showUomDescription) as string;
            // The evaporated-flow row follows the same caption-and-unit pattern as the flow rows
            // above.
            caption_flowEvaporated.UOMViewModel = tabViewModel["UomFboxTubes_StreamFlowEvaporated|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_pressureIn = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamPressureIn" };
            caption_pressureIn.Header = tabViewModel.App.GetCaption(ref caption_pressureIn.Key, ref showUomDescription) as string;
            caption_pressureIn.UOMViewModel = tabViewModel["UomFboxTubes_StreamPressureIn|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_pressureOut = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamPressureOut" };
            caption_pressureOut.Header = tabViewModel.App.GetCaption(ref caption_pressureOut.Key, ref showUomDescription) as string;
            caption_pressureOut.UOMViewModel = tabViewModel["UomFboxTubes_StreamPressureOut|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_specificEnthalpyIn = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamSpecificEnthalpyIn" };
            // The two specific-enthalpy rows close the list and follow the same caption-and-unit
            // pattern.
            caption_specificEnthalpyIn.Header = tabViewModel.App.GetCaption(ref caption_specificEnthalpyIn.Key, ref showUomDescription) as string;
            caption_specificEnthalpyIn.UOMViewModel = tabViewModel["UomFboxTubes_StreamSpecificEnthalpyIn|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            //1st column
            //caption
            var caption_specificEnthalpyOut = new Infrastructure.CommonControls.DataGrids.RowDataInfo()
            { Key = "FboxTubes_StreamSpecificEnthalpyOut" };
            caption_specificEnthalpyOut.Header = tabViewModel.App.GetCaption(ref caption_specificEnthalpyOut.Key, ref showUomDescription) as string;
            caption_specificEnthalpyOut.UOMViewModel = tabViewModel["UomFboxTubes_StreamSpecificEnthalpyOut|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            // The order of these Add calls is the grid's row order, top to bottom: location first,
            // then heat gain, temperatures, pressure drop, qualities, flows, pressures and
            // enthalpies. All 17 rows built above are added.
            info.Info.Add(caption_location);
            info.Info.Add(caption_heatgain);
            info.Info.Add(caption_tempatureIn);
            info.Info.Add(caption_temperatureOut);
            info.Info.Add(caption_pressureDrop);
            info.Info.Add(caption_qualityIn);
            info.Info.Add(caption_qualityOut);
            info.Info.Add(caption_flowRateIn);
            info.Info.Add(caption_liquidFlowRateIn);
            info.Info.Add(caption_liquidFlowRateOut);
            info.Info.Add(caption_vaporFlowIn);
            info.Info.Add(caption_vaporFlowOut);
            info.Info.Add(caption_flowEvaporated);
            info.Info.Add(caption_pressureIn);
            info.Info.Add(caption_pressureOut);
            info.Info.Add(caption_specificEnthalpyIn);
            info.Info.Add(caption_specificEnthalpyOut);

            // The grid view model gets the app here as well as the tab view model below.
            info.App = tabViewModel.App;
            // The record count is the size of the result array found under
            // caption_temperatureOut's key, and that key is the one left after GetCaption took it
            // by ref. The indexer throws or returns null according to ResultArrays' own rules if
            // that key is absent.
            info.TotalRecords = tabViewModel.App.ResultArrays[caption_temperatureOut.Key].GetSize();
            // Fixed sizes: 100 for Width and 235 for the caption column, with the column header
            // height set to 25 below.
            info.Width = 100;
            info.HeaderCaptionWidth = 235;

            // Splitting on ',' alone yields nine headers, and the eight after the first keep their
            // leading space, e.g. " Tube group 2".
            List<string> headerCaptions = new List<string>("Tube group 1, Tube group 2, Tube group 3, Tube group 4, Tube group 5, Tube group 6, Tube group 7, Tube group 8, Tube group 9".Split(','));
            info.ColumnHeaders = headerCaptions;
            info.ColumnHeaderHeight = 25;

            // The tab view model is passed on whole, in addition to its App.
            info.TabViewModel = tabViewModel;
            // Each data-context change creates a new grid view model that replaces the grid's
            // previous one.
            this.grdFireboxPerformanceTubeGroups.DataContext = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRResultsRowDataGridViewModel(info);
        }
    }
}
