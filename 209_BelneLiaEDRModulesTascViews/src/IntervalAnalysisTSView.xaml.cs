/*
 * Builds, sizes and prints a results grid for the "Analysis along Tubes - Interval Analysis"
 * report. When a FixedReportViewModel becomes the data context, the view describes each column and
 * hands the set to a new grid view model bound to the XAML grid. Each column gets a key, a caption
 * fetched from the app, a width and, for most, a read-only unit view model looked up in the view
 * model. The flow pattern column is added only when its result array holds a value other than "0"
 * or "10". Resizes of EDRTabPage cap the grid's maximum size, PrintElements sends the same grid to
 * the shared print helper with one column frozen, and DestroyView disposes the grid view model.
 */
using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for IntervalAnalysisTSView.xaml
    /// </summary>
    public partial class IntervalAnalysisTSView : IEDRPrintContent, IFormTabView
    {
        /// <summary>
        /// Grid view model created each time a FixedReportViewModel arrives as data context; it is
        /// null before that and again after DestroyView disposes it, and building a new one
        /// replaces the reference held here.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdbTSIntervalAnalysis;

        /// <summary>
        /// Wires the two events that drive the view: the data context change that builds the grid's
        /// columns, and the EDRTabPage resize that limits the grid's size.
        /// </summary>
        public IntervalAnalysisTSView()
        {
            this.InitializeComponent();
            // The handler is attached only after InitializeComponent has run, so only DataContext
            // assignments made from this point on build the grid.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(IntervalAnalysisTSView_OnDataContextChanged);
            // The handler reads EDRTabPage's new size rather than this view's own size, so the
            // grid is limited by that page's dimensions.
            EDRTabPage.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
        }
        // the PrintElement function in this view prints the grid in this view, 
        // the fixedDocument, paperSize, printableArea, margin, arguments are for placing the grid on the printout, 
        // please do not change their values.
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The two lists are filled in step, one entry each per printed element; the grid is
            // the only element here, and it gets an empty info string.
            List<FrameworkElement> PrintElementsList = new List<FrameworkElement>();
            List<string> PrintinfoList = new List<string>();

            //grid 1
            PrintElementsList.Add(grdbTSIntervalAnalysis);
            PrintinfoList.Add("");

            // Extra layout data for the grid, linked to it by the grid's Name rather than by its
            // position in the list; it asks for one frozen column and no frozen rows.
            List<DataGridExtraInfo> dataGridExtraInfoList = new List<DataGridExtraInfo>();
            DataGridExtraInfo dataGridExtra1 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo()
                {
                    FrozenRows = 0,
                    FrozenColumns = 1
                },
                DataGridName = grdbTSIntervalAnalysis.Name,
                Label = ""
            };
            dataGridExtraInfoList.Add(dataGridExtra1);

            // The page geometry and margin are passed through exactly as the caller gave them,
            // together with the fixed report title text.
            PrintHelper.PrintElements(PrintElementsList, PrintinfoList, "Analysis along Tubes - Interval Analysis", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        /// <summary>
        /// Nothing is set up from the app here; the grid instead takes the app from the view
        /// model's App property when the data context arrives.
        /// </summary>
        public void InitView(IATVApp app) { }
        /// <summary>
        /// Releases the grid view model; the null check and the reset make a second call, or a call
        /// before any data context has arrived, do nothing.
        /// </summary>
        public void DestroyView()
        {
            if (_grdbTSIntervalAnalysis != null)
            {
                _grdbTSIntervalAnalysis.Dispose();
                _grdbTSIntervalAnalysis = null;
            }
        }

        private void IntervalAnalysisTSView_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext, including null when the context is cleared, leaves the
            // current grid unchanged.
            FixedReportViewModel viewModel = DataContext as FixedReportViewModel;
            if (viewModel == null)
                return;
            // Each qualifying change builds a complete new column set and a new grid view model.
            Creat_grdbTSIntervalAnalysis(viewModel);
        }
        /// <summary>
        /// Builds the column set from vm: each result key gets a DataInfo in args.Info with a
        /// caption from vm.App, a width and, where it has units, the read-only unit view model vm
        /// holds for it. The finished args then create the grid view model.
        /// </summary>
        private void Creat_grdbTSIntervalAnalysis(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            // dict is the args' own Info collection, so each Add below goes straight into args;
            // each key is added only once.
            var dict = args.Info;
            // unit of measure columns are not really shown, 
            // it is for the UOM, the unit of measure what the dropdown buttons in the UI show.
            bool IsAlterMsgLibUnits = true;

            #region DataInfo
            // IsAlterMsgLibUnits, set to true above, is passed by reference to every GetCaption
            // call, so any value a call writes back is what the next call receives.
            DataInfo arPointNoTSAnalData = new DataInfo();
            arPointNoTSAnalData.Key = "arPointNoTSAnal";
            // Key is also passed by reference, so the caption call can rewrite it before dict.Add
            // uses it as the entry key.
            arPointNoTSAnalData.Header = vm.App.GetCaption(ref arPointNoTSAnalData.Key, ref IsAlterMsgLibUnits) as string;
            // Widths range from 40 for the three number columns at the start up to 150 for the
            // flow regime column.
            arPointNoTSAnalData.Width = 40d;
            dict.Add(arPointNoTSAnalData.Key, arPointNoTSAnalData);

            DataInfo arShellNoTSAnalData = new DataInfo();
            arShellNoTSAnalData.Key = "arShellNoTSAnal";
            arShellNoTSAnalData.Header = vm.App.GetCaption(ref arShellNoTSAnalData.Key, ref IsAlterMsgLibUnits) as string;
            arShellNoTSAnalData.Width = 40d;
            dict.Add(arShellNoTSAnalData.Key, arShellNoTSAnalData);

            DataInfo arPassNoData = new DataInfo();
            arPassNoData.Key = "arPassNo";
            arPassNoData.Header = vm.App.GetCaption(ref arPassNoData.Key, ref IsAlterMsgLibUnits) as string;
            arPassNoData.Width = 40d;
            dict.Add(arPassNoData.Key, arPassNoData);

            DataInfo arDistAlongExchTSData = new DataInfo();
            arDistAlongExchTSData.Key = "arDistAlongExchTS";
            arDistAlongExchTSData.Header = vm.App.GetCaption(ref arDistAlongExchTSData.Key, ref IsAlterMsgLibUnits) as string;
            // The unit view model is looked up under "Uom" + key + "|true|true"; the 'as' cast
            // yields null whenever the indexer's result is not an EDRReadOnlyUOMViewModel, and the
            // column then carries no unit view model.
            arDistAlongExchTSData.UOMViewModel = vm["UomarDistAlongExchTS|true|true"] as EDRReadOnlyUOMViewModel;
            arDistAlongExchTSData.Width = 70d;
            dict.Add(arDistAlongExchTSData.Key, arDistAlongExchTSData);

            DataInfo arTempSSBulkTSData = new DataInfo();
            arTempSSBulkTSData.Key = "arTempSSBulkTS";
            arTempSSBulkTSData.Header = vm.App.GetCaption(ref arTempSSBulkTSData.Key, ref IsAlterMsgLibUnits) as string;
            arTempSSBulkTSData.UOMViewModel = vm["UomarTempSSBulkTS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempSSBulkTSData.Width = 50d;
            dict.Add(arTempSSBulkTSData.Key, arTempSSBulkTSData);

            DataInfo arTempSSFoulSurfTSData = new DataInfo();
            arTempSSFoulSurfTSData.Key = "arTempSSFoulSurfTS";
            arTempSSFoulSurfTSData.Header = vm.App.GetCaption(ref arTempSSFoulSurfTSData.Key, ref IsAlterMsgLibUnits) as string;
            arTempSSFoulSurfTSData.UOMViewModel = vm["UomarTempSSFoulSurfTS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempSSFoulSurfTSData.Width = 50d;
            dict.Add(arTempSSFoulSurfTSData.Key, arTempSSFoulSurfTSData);

            DataInfo arTempWallTSData = new DataInfo();
            arTempWallTSData.Key = "arTempWallTS";
            arTempWallTSData.Header = vm.App.GetCaption(ref arTempWallTSData.Key, ref IsAlterMsgLibUnits) as string;
            arTempWallTSData.UOMViewModel = vm["UomarTempWallTS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempWallTSData.Width = 50d;
            dict.Add(arTempWallTSData.Key, arTempWallTSData);

            DataInfo arTempFoulSurfTSData = new DataInfo();
            arTempFoulSurfTSData.Key = "arTempFoulSurfTS";
            arTempFoulSurfTSData.Header = vm.App.GetCaption(ref arTempFoulSurfTSData.Key, ref IsAlterMsgLibUnits) as string;
            arTempFoulSurfTSData.UOMViewModel = vm["UomarTempFoulSurfTS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempFoulSurfTSData.Width = 50d;
            dict.Add(arTempFoulSurfTSData.Key, arTempFoulSurfTSData);

            DataInfo arTempBulkTSData = new DataInfo();
            arTempBulkTSData.Key = "arTempBulkTS";
            arTempBulkTSData.Header = vm.App.GetCaption(ref arTempBulkTSData.Key, ref IsAlterMsgLibUnits) as string;
            arTempBulkTSData.UOMViewModel = vm["UomarTempBulkTS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempBulkTSData.Width = 50d;
            dict.Add(arTempBulkTSData.Key, arTempBulkTSData);

            DataInfo arTempBoilingTSData = new DataInfo();
            arTempBoilingTSData.Key = "arTempBoilingTS";
            arTempBoilingTSData.Header = vm.App.GetCaption(ref arTempBoilingTSData.Key, ref IsAlterMsgLibUnits) as string;
            arTempBoilingTSData.UOMViewModel = vm["UomarTempBoilingTS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempBoilingTSData.Width = 50d;
            dict.Add(arTempBoilingTSData.Key, arTempBoilingTSData);

            DataInfo arTempDewTSData = new DataInfo();
            arTempDewTSData.Key = "arTempDewTS";
            arTempDewTSData.Header = vm.App.GetCaption(ref arTempDewTSData.Key, ref IsAlterMsgLibUnits) as string;
            arTempDewTSData.UOMViewModel = vm["UomarTempDewTS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempDewTSData.Width = 50d;
            dict.Add(arTempDewTSData.Key, arTempDewTSData);

            DataInfo arPressurePointTSData = new DataInfo();
            arPressurePointTSData.Key = "arPressurePointTS";
            arPressurePointTSData.Header = vm.App.GetCaption(ref arPressurePointTSData.Key, ref IsAlterMsgLibUnits) as string;
            arPressurePointTSData.UOMViewModel = vm["UomarPressurePointTS|true|true"] as EDRReadOnlyUOMViewModel;
            arPressurePointTSData.Width = 70d;
            dict.Add(arPressurePointTSData.Key, arPressurePointTSData);

            DataInfo arEnthalpyBulkFluidTSData = new DataInfo();
            arEnthalpyBulkFluidTSData.Key = "arEnthalpyBulkFluidTS";
            arEnthalpyBulkFluidTSData.Header = vm.App.GetCaption(ref arEnthalpyBulkFluidTSData.Key, ref IsAlterMsgLibUnits) as string;
            arEnthalpyBulkFluidTSData.UOMViewModel = vm["UomarEnthalpyBulkFluidTS|true|true"] as EDRReadOnlyUOMViewModel;
            arEnthalpyBulkFluidTSData.Width = 75d;
            dict.Add(arEnthalpyBulkFluidTSData.Key, arEnthalpyBulkFluidTSData);

            DataInfo arEqVapFracTSData = new DataInfo();
            arEqVapFracTSData.Key = "arEqVapFracTS";
            // This column and the void fraction column still receive a unit view model, but
            // HideUOM is set so that the unit is hidden.
            arEqVapFracTSData.HideUOM = true;
            arEqVapFracTSData.UOMViewModel = vm["UomarEqVapFracTS|true|true"] as EDRReadOnlyUOMViewModel; //Hide
            arEqVapFracTSData.Header = vm.App.GetCaption(ref arEqVapFracTSData.Key, ref IsAlterMsgLibUnits) as string;
            arEqVapFracTSData.Width = 60d;
            dict.Add(arEqVapFracTSData.Key, arEqVapFracTSData);

            DataInfo arVoidFracTSData = new DataInfo();
            arVoidFracTSData.Key = "arVoidFracTS";
            arVoidFracTSData.HideUOM = true;
            arVoidFracTSData.Header = vm.App.GetCaption(ref arVoidFracTSData.Key, ref IsAlterMsgLibUnits) as string;
            arVoidFracTSData.UOMViewModel = vm["UomarVoidFracTS|true|true"] as EDRReadOnlyUOMViewModel; //Hide
            arVoidFracTSData.Width = 60d;
            dict.Add(arVoidFracTSData.Key, arVoidFracTSData);

            DataInfo arTotHtLoadTSData = new DataInfo();
            arTotHtLoadTSData.Key = "arTotHtLoadTS";
            arTotHtLoadTSData.Header = vm.App.GetCaption(ref arTotHtLoadTSData.Key, ref IsAlterMsgLibUnits) as string;
            arTotHtLoadTSData.UOMViewModel = vm["UomarTotHtLoadTS|true|true"] as EDRReadOnlyUOMViewModel;
            arTotHtLoadTSData.Width = 70d;
            dict.Add(arTotHtLoadTSData.Key, arTotHtLoadTSData);

            DataInfo arCriticalHtFluxRefTSData = new DataInfo();
            arCriticalHtFluxRefTSData.Key = "arCriticalHtFluxRefTS";
            arCriticalHtFluxRefTSData.Header = vm.App.GetCaption(ref arCriticalHtFluxRefTSData.Key, ref IsAlterMsgLibUnits) as string;
            arCriticalHtFluxRefTSData.UOMViewModel = vm["UomarCriticalHtFluxRefTS|true|true"] as EDRReadOnlyUOMViewModel;
            arCriticalHtFluxRefTSData.Width = 70d;
            dict.Add(arCriticalHtFluxRefTSData.Key, arCriticalHtFluxRefTSData);

            DataInfo arHeatFluxTSData = new DataInfo();
            arHeatFluxTSData.Key = "arHeatFluxTS";
            arHeatFluxTSData.Header = vm.App.GetCaption(ref arHeatFluxTSData.Key, ref IsAlterMsgLibUnits) as string;
            arHeatFluxTSData.UOMViewModel = vm["UomarHeatFluxTS|true|true"] as EDRReadOnlyUOMViewModel;
            arHeatFluxTSData.Width = 70d;
            dict.Add(arHeatFluxTSData.Key, arHeatFluxTSData);

            DataInfo arCriticalHtFluxTSData = new DataInfo();
            arCriticalHtFluxTSData.Key = "arCriticalHtFluxTS";
            arCriticalHtFluxTSData.Header = vm.App.GetCaption(ref arCriticalHtFluxTSData.Key, ref IsAlterMsgLibUnits) as string;
            arCriticalHtFluxTSData.UOMViewModel = vm["UomarCriticalHtFluxTS|true|true"] as EDRReadOnlyUOMViewModel;
            arCriticalHtFluxTSData.Width = 60d;
            dict.Add(arCriticalHtFluxTSData.Key, arCriticalHtFluxTSData);

            // Like the three number columns at the start, the two Reynolds number columns get no
            // unit view model.
            DataInfo arReynoldsNoLiqTSData = new DataInfo();
            arReynoldsNoLiqTSData.Key = "arReynoldsNoLiqTS";
            arReynoldsNoLiqTSData.Header = vm.App.GetCaption(ref arReynoldsNoLiqTSData.Key, ref IsAlterMsgLibUnits) as string;
            arReynoldsNoLiqTSData.Width = 60d;
            dict.Add(arReynoldsNoLiqTSData.Key, arReynoldsNoLiqTSData);

            DataInfo arReynoldsNoVapTSData = new DataInfo();
            arReynoldsNoVapTSData.Key = "arReynoldsNoVapTS";
            arReynoldsNoVapTSData.Header = vm.App.GetCaption(ref arReynoldsNoVapTSData.Key, ref IsAlterMsgLibUnits) as string;
            arReynoldsNoVapTSData.Width = 60d;
            dict.Add(arReynoldsNoVapTSData.Key, arReynoldsNoVapTSData);

            DataInfo arSinglePhLiqFlowingAloneHtcTSData = new DataInfo();
            arSinglePhLiqFlowingAloneHtcTSData.Key = "arSinglePhLiqFlowingAloneHtcTS";
            arSinglePhLiqFlowingAloneHtcTSData.Header = vm.App.GetCaption(ref arSinglePhLiqFlowingAloneHtcTSData.Key, ref IsAlterMsgLibUnits) as string;
            arSinglePhLiqFlowingAloneHtcTSData.UOMViewModel = vm["UomarSinglePhLiqFlowingAloneHtcTS|true|true"] as EDRReadOnlyUOMViewModel;
            arSinglePhLiqFlowingAloneHtcTSData.Width = 80d;
            dict.Add(arSinglePhLiqFlowingAloneHtcTSData.Key, arSinglePhLiqFlowingAloneHtcTSData);

            DataInfo arSinglePhVapFlowingAloneHtcTSData = new DataInfo();
            arSinglePhVapFlowingAloneHtcTSData.Key = "arSinglePhVapFlowingAloneHtcTS";
            arSinglePhVapFlowingAloneHtcTSData.Header = vm.App.GetCaption(ref arSinglePhVapFlowingAloneHtcTSData.Key, ref IsAlterMsgLibUnits) as string;
            arSinglePhVapFlowingAloneHtcTSData.UOMViewModel = vm["UomarSinglePhVapFlowingAloneHtcTS|true|true"] as EDRReadOnlyUOMViewModel;
            arSinglePhVapFlowingAloneHtcTSData.Width = 80d;
            dict.Add(arSinglePhVapFlowingAloneHtcTSData.Key, arSinglePhVapFlowingAloneHtcTSData);

            DataInfo arNucleateBoilHtcTSData = new DataInfo();
            arNucleateBoilHtcTSData.Key = "arNucleateBoilHtcTS";
            arNucleateBoilHtcTSData.Header = vm.App.GetCaption(ref arNucleateBoilHtcTSData.Key, ref IsAlterMsgLibUnits) as string;
            arNucleateBoilHtcTSData.UOMViewModel = vm["UomarNucleateBoilHtcTS|true|true"] as EDRReadOnlyUOMViewModel;
            arNucleateBoilHtcTSData.Width = 80d;
            dict.Add(arNucleateBoilHtcTSData.Key, arNucleateBoilHtcTSData);

            DataInfo arConvBoilHtcTSData = new DataInfo();
            arConvBoilHtcTSData.Key = "arConvBoilHtcTS";
            arConvBoilHtcTSData.Header = vm.App.GetCaption(ref arConvBoilHtcTSData.Key, ref IsAlterMsgLibUnits) as string;
            arConvBoilHtcTSData.UOMViewModel = vm["UomarConvBoilHtcTS|true|true"] as EDRReadOnlyUOMViewModel;
            arConvBoilHtcTSData.Width = 80d;
            dict.Add(arConvBoilHtcTSData.Key, arConvBoilHtcTSData);

            DataInfo arGravCondHtcTSData = new DataInfo();
            arGravCondHtcTSData.Key = "arGravCondHtcTS";
            arGravCondHtcTSData.Header = vm.App.GetCaption(ref arGravCondHtcTSData.Key, ref IsAlterMsgLibUnits) as string;
            arGravCondHtcTSData.UOMViewModel = vm["UomarGravCondHtcTS|true|true"] as EDRReadOnlyUOMViewModel;
            arGravCondHtcTSData.Width = 80d;
            dict.Add(arGravCondHtcTSData.Key, arGravCondHtcTSData);

            DataInfo arShearCondHtcTSData = new DataInfo();
            arShearCondHtcTSData.Key = "arShearCondHtcTS";
            arShearCondHtcTSData.Header = vm.App.GetCaption(ref arShearCondHtcTSData.Key, ref IsAlterMsgLibUnits) as string;
            arShearCondHtcTSData.UOMViewModel = vm["UomarShearCondHtcTS|true|true"] as EDRReadOnlyUOMViewModel;
            arShearCondHtcTSData.Width = 80d;
            dict.Add(arShearCondHtcTSData.Key, arShearCondHtcTSData);

            DataInfo arHTCondCoefTSData = new DataInfo();
            arHTCondCoefTSData.Key = "arHTCondCoefTS";
            arHTCondCoefTSData.Header = vm.App.GetCaption(ref arHTCondCoefTSData.Key, ref IsAlterMsgLibUnits) as string;
            arHTCondCoefTSData.UOMViewModel = vm["UomarHTCondCoefTS|true|true"] as EDRReadOnlyUOMViewModel;
            arHTCondCoefTSData.Width = 80d;
            dict.Add(arHTCondCoefTSData.Key, arHTCondCoefTSData);

            DataInfo arVapPhMixtureTermHtcTS_BoilingData = new DataInfo();
            arVapPhMixtureTermHtcTS_BoilingData.Key = "arVapPhMixtureTermHtcTS_Boiling";
            arVapPhMixtureTermHtcTS_BoilingData.Header = vm.App.GetCaption(ref arVapPhMixtureTermHtcTS_BoilingData.Key, ref IsAlterMsgLibUnits) as string;
            arVapPhMixtureTermHtcTS_BoilingData.UOMViewModel = vm["UomarVapPhMixtureTermHtcTS_Boiling|true|true"] as EDRReadOnlyUOMViewModel;
            arVapPhMixtureTermHtcTS_BoilingData.Width = 80d;
            dict.Add(arVapPhMixtureTermHtcTS_BoilingData.Key, arVapPhMixtureTermHtcTS_BoilingData);

            DataInfo arVapPhMixtureTermHtcTS_CondensationData = new DataInfo();
            arVapPhMixtureTermHtcTS_CondensationData.Key = "arVapPhMixtureTermHtcTS_Condensation";
            arVapPhMixtureTermHtcTS_CondensationData.Header = vm.App.GetCaption(ref arVapPhMixtureTermHtcTS_CondensationData.Key, ref IsAlterMsgLibUnits) as string;
            arVapPhMixtureTermHtcTS_CondensationData.UOMViewModel = vm["UomarVapPhMixtureTermHtcTS_Condensation|true|true"] as EDRReadOnlyUOMViewModel;
            arVapPhMixtureTermHtcTS_CondensationData.Width = 80d;
            dict.Add(arVapPhMixtureTermHtcTS_CondensationData.Key, arVapPhMixtureTermHtcTS_CondensationData);

            DataInfo arHTCoefTSData = new DataInfo();
            arHTCoefTSData.Key = "arHTCoefTS";
            arHTCoefTSData.Header = vm.App.GetCaption(ref arHTCoefTSData.Key, ref IsAlterMsgLibUnits) as string;
            arHTCoefTSData.UOMViewModel = vm["UomarHTCoefTS|true|true"] as EDRReadOnlyUOMViewModel;
            arHTCoefTSData.Width = 80d;
            dict.Add(arHTCoefTSData.Key, arHTCoefTSData);

            DataInfo arSSHTCoefTSData = new DataInfo();
            arSSHTCoefTSData.Key = "arSSHTCoefTS";
            arSSHTCoefTSData.Header = vm.App.GetCaption(ref arSSHTCoefTSData.Key, ref IsAlterMsgLibUnits) as string;
            arSSHTCoefTSData.UOMViewModel = vm["UomarSSHTCoefTS|true|true"] as EDRReadOnlyUOMViewModel;
            arSSHTCoefTSData.Width = 80d;
            dict.Add(arSSHTCoefTSData.Key, arSSHTCoefTSData);

            // Flow regime and the optional flow pattern column are the only columns given
            // CellValueType.TextBox, and neither carries a unit view model.
            DataInfo arFlowRegimeTSData = new DataInfo();
            arFlowRegimeTSData.Key = "arFlowRegimeTS";
            arFlowRegimeTSData.Header = vm.App.GetCaption(ref arFlowRegimeTSData.Key, ref IsAlterMsgLibUnits) as string;
            arFlowRegimeTSData.Width = 150d;
            arFlowRegimeTSData.ValueType = CellValueType.TextBox;
            dict.Add(arFlowRegimeTSData.Key, arFlowRegimeTSData);

            // Set to true once any flow pattern element is found that is neither "0" nor "10"; the
            // flow pattern column is added only in that case.
            bool NonzeroFlag = false;
            // Holds the arFlowPatternTS result array read from vm.App.ResultArrays; this is not
            // the bulk temperature data.
            IATVArray arTempSSBulkTSData1 = vm.App.ResultArrays["arFlowPatternTS"];
            // Elements are read 1-based, from 1 up to and including GetNonEmptySize(). A size of 0
            // skips the loop and leaves the column out. For example, the values "0", "10", "3" set
            // the flag at the third element and stop the loop, while "0", "10", "10" leave it
            // false.
            for (short i = 1; i <= arTempSSBulkTSData1.GetNonEmptySize(); i++)
            {
                if (arTempSSBulkTSData1.GetElement(i).szValue != "10" && arTempSSBulkTSData1.GetElement(i).szValue != "0")
                {
                    NonzeroFlag = true;
                    break;
                }
            }

            if (NonzeroFlag == true)
            {
                // Added last, after flow regime, with the same TextBox cell type and no unit view
                // model.
                DataInfo arFlowPatternTSData = new DataInfo();
                arFlowPatternTSData.Key = "arFlowPatternTS";
                arFlowPatternTSData.Header = vm.App.GetCaption(ref arFlowPatternTSData.Key, ref IsAlterMsgLibUnits) as string;
                arFlowPatternTSData.Width = 110d;
                arFlowPatternTSData.ValueType = CellValueType.TextBox;
                dict.Add(arFlowPatternTSData.Key, arFlowPatternTSData);
            }

            #endregion
            // GridName uses the same text as the XAML grid's field name, grdbTSIntervalAnalysis.
            args.GridName = "grdbTSIntervalAnalysis";
            // SizeKey names the distance column, which is one of the keys put into dict above.
            args.SizeKey = "arDistAlongExchTS";
            // HideEmptyColumns is turned on; the flow pattern check above separately decides
            // whether that column is defined at all.
            args.HideEmptyColumns = true;
            args.TabViewModel = vm;
            // The header caption height is fixed here, while widths are set column by column.
            args.HeaderCaptionHeight = 60;
            // The grid view model is built from the completed args, so every column has to be in
            // dict before this line; the reference is kept so that DestroyView can dispose it.
            _grdbTSIntervalAnalysis = new EDRResultsColumnDataGridViewModel(args, vm.App);
            // Binding the XAML grid to the new view model is the step that connects the built
            // columns to the grid on screen.
            grdbTSIntervalAnalysis.DataContext = _grdbTSIntervalAnalysis;
        }
        /// <summary>
        /// Keeps the grid 30 units smaller than EDRTabPage on each axis.
        /// </summary>
        private void OnSizeChanged(Object sender, SizeChangedEventArgs e)
        {
            // Only a positive result is applied. At a height of 500, MaxHeight becomes 470; at a
            // height of 20, the subtraction gives -10 and MaxHeight keeps its earlier value.
            if (e.NewSize.Height - 30 > 0)
            {
                grdbTSIntervalAnalysis.MaxHeight = e.NewSize.Height - 30;
            }
            // Width follows the same rule: a width of 800 gives a MaxWidth of 770, and widths of
            // 30 or less leave MaxWidth as it was.
            if (e.NewSize.Width - 30 > 0)
            {
                grdbTSIntervalAnalysis.MaxWidth = e.NewSize.Width - 30;
            }
        }



    }
}
