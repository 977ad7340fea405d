/*
 * Fills two read-only result grids with fired-heater summary values and sends both grids to the
 * print helper. When the page's DataContext becomes a FixedReportViewModel, OnDataContextChanged
 * builds one RowDataInfo per result, holding a key, a caption and an optional unit-of-measure view
 * model. It groups them into one EDRRowDataGridViewModelArgs per grid and sets a new grid view
 * model as each grid's DataContext. The first grid gets fourteen rows shown as a single record,
 * and the second gets eighteen rows whose record count comes from the size of one result array.
 * Resize forwards size changes to LoadPage, whose body is empty, as is UnloadPage's.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for FiredHeaterSummaryView.xaml
    /// </summary>
    public partial class FiredHeaterSummaryView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// The page is drawn by InitializeComponent before the handlers are attached. A DataContext
        /// assigned during InitializeComponent would raise DataContextChanged before
        /// OnDataContextChanged is subscribed, so only later assignments build the grids.
        /// </summary>
        public FiredHeaterSummaryView()
        {
            InitializeComponent();
            // Resize takes a plain EventArgs, which delegate contravariance allows for the
            // SizeChanged handler type, so the sizing details are not available to it.
            SizeChanged += Resize;
            this.DataContextChanged += OnDataContextChanged;
        }
        /// <summary>
        /// The body is empty, and Resize calls it on every size change of the page, so any work
        /// added here will run on each resize as well as wherever the page lifecycle calls it.
        /// </summary>
        public void LoadPage()
        {
        }
        /// <summary>
        /// The body is empty; nothing is released here, and the handlers attached in the
        /// constructor stay subscribed.
        /// </summary>
        public void UnloadPage()
        {
        }
        #region IEDRPrintable Members
        /// <summary>
        /// Collects both grids with matching per-grid extra info and hands them to PrintHelper with
        /// the caller's paper size, printable area and margin. The elements list and the extraData
        /// list both hold the grids in the same order, first grid then second.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // These are the same two grid instances shown on screen, so what prints is whatever
            // DataContext OnDataContextChanged last assigned to each.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            elements.Add(this.grdFiredHeaterSum1);
            elements.Add(this.grdFiredHeaterSum2);

            // Two empty strings, the same count as the elements list, are passed to PrintHelper as
            // the column list.
            List<string> columns = new List<string>();
            columns.Add("");
            columns.Add("");

            List<DataGridExtraInfo> extraData = new List<DataGridExtraInfo>();
            // Each extra-info entry is tied to its grid through the grid's runtime Name rather
            // than a literal, so it follows the name the grid actually has. No rows or columns are
            // frozen, and the label is empty.
            DataGridExtraInfo dgExtraData1 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdFiredHeaterSum1.Name,
                Label = string.Empty
            };

            extraData.Add(dgExtraData1);

            // Same settings as the first grid's entry, differing only in the grid name it points
            // at.
            DataGridExtraInfo dgExtraData2 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdFiredHeaterSum2.Name,
                Label = string.Empty
            };

            extraData.Add(dgExtraData2);

            // The report title is the fixed text "FiredHeater Summary". The landscape argument is
            // not among the values passed on here.
            PrintHelper.PrintElements(elements, columns, "FiredHeater Summary", fixedDocument, paperSize, printableArea, margin, extraData);
        }
        #endregion

        /// <summary>
        /// Called for every SizeChanged event and only forwards to LoadPage.
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }

        /// <summary>
        /// Rebuilds both grids from scratch each time the DataContext changes. Any DataContext that
        /// is not a FixedReportViewModel, including null, returns early and leaves both grids with
        /// whatever view model they had before.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            // The as cast yields null both for a null DataContext and for any other type, so the
            // single null check covers both cases.
            var formTabViewModel = this.DataContext as FixedReportViewModel;
            if (formTabViewModel == null)
            {
                return;
            }

            // Collects the first grid's row descriptions together with the sizing and view-model
            // settings set further down.
            var dgData = new EDRRowDataGridViewModelArgs();


            // The same variable is passed by ref to every GetCaption call for both grids, so
            // whatever one call writes into it is what the next call receives.
            bool applyingUnitConversions = true;

            // Each row uses the result enum name as its Key and the caption GetCaption returns for
            // that name as its Header. Its unit view model is fetched through the view model's
            // string indexer, using the UOM property name for the key followed by the suffix
            // "|true|false". The as casts leave Header or UOMViewModel null when the returned
            // object is not a string or an EDRReadOnlyUOMViewModel.
            var grdFiredHeaterSummary1RowDataInfo1 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Heater_OverallDuty.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Heater_OverallDuty.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Heater_OverallDuty.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };

            // Same pattern as the first row; the property order in the initializer does not
            // matter, because each value is computed independently.
            var grdFiredHeaterSummary1RowDataInfo2 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Heater_OverallEfficiency.ToString(),
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Heater_OverallEfficiency.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel,
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Heater_OverallEfficiency.ToString(), ref applyingUnitConversions) as string
            };
            var grdFiredHeaterSummary1RowDataInfo3 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Fbox_Efficiency.ToString(),
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Fbox_Efficiency.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel,
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Fbox_Efficiency.ToString(), ref applyingUnitConversions) as string
            };
            var grdFiredHeaterSummary1RowDataInfo4 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Heater_FuelEfficiency.ToString(),
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Heater_FuelEfficiency.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel,
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Heater_FuelEfficiency.ToString(), ref applyingUnitConversions) as string
            };
            var grdFiredHeaterSummary1RowDataInfo5 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Heater_FuelFlowrate.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Heater_FuelFlowrate.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Heater_FuelFlowrate.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            var grdFiredHeaterSummary1RowDataInfo6 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Heater_OxidantFlowrate.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Heater_OxidantFlowrate.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Heater_OxidantFlowrate.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            // This row sets no UOMViewModel, so it keeps whatever default RowDataInfo gives that
            // property, unlike the other thirteen rows of this grid.
            var grdFiredHeaterSummary1RowDataInfo7 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.FlueGas_PercentExcessAirMass.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.FlueGas_PercentExcessAirMass.ToString(), ref applyingUnitConversions) as string
            };
            var grdFiredHeaterSummary1RowDataInfo8 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Heater_HeatFromFuel.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Heater_HeatFromFuel.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Heater_HeatFromFuel.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            // Every first-grid row that has a unit view model uses the "|true|false" suffix; the
            // second grid's rows use "|true|true" instead.
            var grdFiredHeaterSummary1RowDataInfo9 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Fbox_WellStirredGasTemperature.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Fbox_WellStirredGasTemperature.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Fbox_WellStirredGasTemperature.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            var grdFiredHeaterSummary1RowDataInfo10 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Fbox_BridgewallGasTemperature.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Fbox_BridgewallGasTemperature.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Fbox_BridgewallGasTemperature.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            var grdFiredHeaterSummary1RowDataInfo11 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Stack_GasTemperatureIn.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Stack_GasTemperatureIn.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Stack_GasTemperatureIn.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            var grdFiredHeaterSummary1RowDataInfo12 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Stack_GasTemperatureOut.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Stack_GasTemperatureOut.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Stack_GasTemperatureOut.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            var grdFiredHeaterSummary1RowDataInfo13 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Heater_StackOxygen.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Heater_StackOxygen.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Heater_StackOxygen.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            var grdFiredHeaterSummary1RowDataInfo14 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.Heater_OverallDraughtLoss.ToString(),
                Header = formTabViewModel.App.GetCaption(FiredHeaterResultProperty.Heater_OverallDraughtLoss.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.Heater_OverallDraughtLoss.ToString()) + "|true|false"] as EDRReadOnlyUOMViewModel
            };
            // Rows enter Info in exactly this order, so the sequence of these Add calls fixes the
            // order in which the fourteen rows are handed to the grid view model.
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo1);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo2);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo3);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo4);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo5);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo6);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo7);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo8);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo9);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo10);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo11);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo12);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo13);
            dgData.Info.Add(grdFiredHeaterSummary1RowDataInfo14);

            dgData.App = formTabViewModel.App;
            // A single record, so every row of the first grid holds one value. The Width of 75 and
            // HeaderCaptionWidth of 275 are repeated for the second grid, so both grids keep the
            // same layout only while these stay in step.
            dgData.TotalRecords = 1;
            dgData.Width = 75;
            dgData.HeaderCaptionWidth = 275;
            dgData.TabViewModel = formTabViewModel;

            // The first grid uses the scalar grid view model, while the second grid uses
            // EDRResultsRowDataGridViewModel for its multi-record data. Assigning a new instance
            // replaces the view model from any earlier DataContext.
            this.grdFiredHeaterSum1.DataContext = new EDRResultsScalarRowDataGridViewModel(dgData);


            // A second cast of the same DataContext; the first grid is already assigned by the
            // time this check runs.
            var formTabViewModel2 = this.DataContext as FixedReportViewModel;
            if (formTabViewModel2 == null)
            {
                return;
            }

            // A separate args object, so the second grid's rows and settings never mix with the
            // first grid's.
            var dgData2 = new EDRRowDataGridViewModelArgs();

            // The first two rows set no UOMViewModel, so they keep RowDataInfo's default, as row
            // seven of the first grid does.
            var grdFiredHeaterSummary2RowDataInfo1 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StreamNumber.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StreamNumber.ToString(), ref applyingUnitConversions) as string
            };

            // Only this row sets ValueType to CellValueType.String; every other row in both grids
            // keeps RowDataInfo's default value type.
            var grdFiredHeaterSummary2RowDataInfo2 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StrmName.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StrmName.ToString(), ref applyingUnitConversions) as string,
                ValueType = CellValueType.String
            };
            // From here on each row looks up its unit view model with the "|true|true" suffix,
            // differing from the first grid only in the last flag.
            var grdFiredHeaterSummary2RowDataInfo3 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StreamHeatGain.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StreamHeatGain.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_StreamHeatGain.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo4 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StreamTemperatureIn.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StreamTemperatureIn.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_StreamTemperatureIn.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo5 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StreamTemperatureOut.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StreamTemperatureOut.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_StreamTemperatureOut.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo6 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StreamPressureDrop.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StreamPressureDrop.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_StreamPressureDrop.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo7 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StreamQualityIn.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StreamQualityIn.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_StreamQualityIn.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo8 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StreamQualityOut.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StreamQualityOut.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_StreamQualityOut.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo9 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_StreamMassFlux.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_StreamMassFlux.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_StreamMassFlux.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo10 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_MeanHeatFlux.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_MeanHeatFlux.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_MeanHeatFlux.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo11 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_PeakTubeWallTemperature.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_PeakTubeWallTemperature.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_PeakTubeWallTemperature.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo12 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_PeakFinTipTemperature.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_PeakFinTipTemperature.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_PeakFinTipTemperature.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo13 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_FlueGasTemperatureIn.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_FlueGasTemperatureIn.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_FlueGasTemperatureIn.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo14 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_FlueGasTemperatureOut.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_FlueGasTemperatureOut.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_FlueGasTemperatureOut.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo15 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_FlueGasMaxMassFlux.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_FlueGasMaxMassFlux.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_FlueGasMaxMassFlux.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo16 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_BareArea.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_BareArea.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_BareArea.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo17 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_TotalArea.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_TotalArea.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_TotalArea.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            var grdFiredHeaterSummary2RowDataInfo18 = new RowDataInfo()
            {
                Key = FiredHeaterResultProperty.BoxBank_RatioTotalToBareArea.ToString(),
                Header = formTabViewModel2.App.GetCaption(FiredHeaterResultProperty.BoxBank_RatioTotalToBareArea.ToString(), ref applyingUnitConversions) as string,
                UOMViewModel = formTabViewModel2[AppUtility.GetUOMPropertyName(FiredHeaterResultProperty.BoxBank_RatioTotalToBareArea.ToString()) + "|true|true"] as EDRReadOnlyUOMViewModel,
            };
            // As with the first grid, the order of these Add calls is the order in which the
            // eighteen rows are handed over.
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo1);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo2);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo3);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo4);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo5);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo6);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo7);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo8);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo9);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo10);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo11);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo12);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo13);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo14);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo15);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo16);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo17);
            dgData2.Info.Add(grdFiredHeaterSummary2RowDataInfo18);

            dgData2.App = formTabViewModel2.App;
            // The record count is the size of the result array stored under the third row's key,
            // BoxBank_StreamHeatGain. For example, if that array holds 4 entries, the grid is told
            // to show 4 records for every row, including rows whose own arrays may differ in size.
            dgData2.TotalRecords = formTabViewModel2.App.ResultArrays[grdFiredHeaterSummary2RowDataInfo3.Key].GetSize();
            dgData2.Width = 75;
            dgData2.HeaderCaptionWidth = 275;

            // Splitting on the comma alone keeps the space after each comma. The ten headers are
            // therefore "Firebox", " Bank 1" through " Bank 7", "Bank 8" (the text has no space
            // before it) and " Bank 9". The count is fixed at ten whatever TotalRecords turns out
            // to be.
            List<string> colHeaders = new List<string>("Firebox, Bank 1, Bank 2, Bank 3, Bank 4, Bank 5, Bank 6, Bank 7,Bank 8, Bank 9".Split(new Char[] { ',' }));
            dgData2.ColumnHeaders = colHeaders;
            // A column header row is given only to this grid; the first grid's args set no
            // ColumnHeaders or ColumnHeaderHeight.
            dgData2.ColumnHeaderHeight = 25;
            dgData2.TabViewModel = formTabViewModel2;

            // Assigning a new view model replaces any earlier one, so the second grid reflects
            // only the DataContext that triggered this call.
            this.grdFiredHeaterSum2.DataContext = new EDRResultsRowDataGridViewModel(dgData2);

        }
    }
}
