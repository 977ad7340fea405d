/*
 * Builds a results grid of interval analysis values along the shell, and prints that grid on
 * request. When the view's DataContext becomes a FixedReportViewModel,
 * Create_grdbSSIntervalAnalysis reads the ShlType result scalar and the EshellModelingOption
 * scalar and picks one of two column layouts. It then hands the column descriptions to an
 * EDRResultsColumnDataGridViewModel, which becomes the DataContext of the grdbSSIntervalAnalysis
 * control. The field _grdbSSIntervalAnalysis holds that view model until DestroyView disposes it.
 * Resizing EDRTabPage caps the grid's maximum size to the tab's new size minus a margin, and
 * PrintElements sends the same grid to PrintHelper with one frozen column.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TascViews
{
    public partial class IntervalAnalysisSSView : IEDRPrintContent, IFormTabView
    {
        /// <summary>
        /// View model behind the grdbSSIntervalAnalysis control. Create_grdbSSIntervalAnalysis sets
        /// it, and DestroyView disposes it and sets it back to null. While null, no column layout
        /// has been built, or the view has been torn down.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdbSSIntervalAnalysis;

        /// <summary>
        /// The grid is not built here but on the first DataContext change that supplies a
        /// FixedReportViewModel. Its columns depend on scalars read through that view model's App,
        /// which the constructor cannot reach yet.
        /// </summary>
        public IntervalAnalysisSSView()
        {
            InitializeComponent();


            // Subscribed after InitializeComponent, so the named controls used by the handler
            // already exist when it first runs.
            DataContextChanged += IntervalAnalysisSSView_OnDataContextChanged;
            // Tying the grid's limits to the tab page rather than to this view lets the grid
            // shrink when the surrounding tab shrinks. The margin applied is in OnSizeChanged.
            EDRTabPage.SizeChanged += OnSizeChanged;

        }
        
        #region IEDRPrintContent Members

        /// <summary>
        /// Prints only the grdbSSIntervalAnalysis control under a fixed title. The layout work,
        /// such as paging and fitting to printableArea with margin, is done by
        /// PrintHelper.PrintElements from the lists built here.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The element list and the label list run in parallel: the label at index n belongs to
            // the element at index n. Adding another element therefore needs a matching label at
            // the same position.
            List<FrameworkElement> _gridList = new List<FrameworkElement>();
            List<string> _labels = new List<string>();

            _gridList.Add(grdbSSIntervalAnalysis);
            // An empty label prints the grid with no caption of its own; the page title passed to
            // PrintHelper names the table.
            _labels.Add("");


            var dataGridExtras = new List<DataGridExtraInfo>();
            // Extra print settings are matched to a grid by DataGridName, so this name must equal
            // the printed control's Name. One frozen column and no frozen rows means the
            // point-number column, the first column in both layouts, is the one held fixed.
            var frozenInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                    {
                        FrozenRows = 0,
                        FrozenColumns = 1
                    },
                DataGridName = grdbSSIntervalAnalysis.Name,
                Label = ""
            };
            dataGridExtras.Add(frozenInfo);


              // The two lists and dataGridExtras are built fresh on each call, so printing several
              // times does not pile up entries.
              PrintHelper.PrintElements(_gridList, _labels, "Analysis along Shell - Interval Analysis", fixedDocument, paperSize, printableArea, margin, dataGridExtras);

        }

        #endregion

        #region IFormTabView

        public void InitView(IATVApp app)
        {
        }

        /// <summary>
        /// Releases the grid view model built in Create_grdbSSIntervalAnalysis. If no grid was ever
        /// built, the null check makes this a no-op.
        /// </summary>
        public void DestroyView()
        {
            if (_grdbSSIntervalAnalysis != null)
            {
                _grdbSSIntervalAnalysis.Dispose();
                // Clearing the field makes a second DestroyView call skip Dispose instead of
                // disposing the same object twice.
                _grdbSSIntervalAnalysis = null;
            }
        }

        #endregion

        /// <summary>
        /// Runs on every DataContext change, so a new FixedReportViewModel rebuilds the column
        /// layout and replaces the grid's view model.
        /// </summary>
        private void IntervalAnalysisSSView_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vm = DataContext as FixedReportViewModel;

            // Covers a cleared DataContext and any other view model type. In both cases the grid
            // keeps whatever view model it already had.
            if (vm == null)
            {
                return;
            }

            // The view model is passed in rather than read again from DataContext, so the builder
            // works on the instance that passed the type check.
            Create_grdbSSIntervalAnalysis(vm);
        }

       /// <summary>
       /// Fills an EDRDataGridViewModelArgs with one DataInfo per column and then creates the grid
       /// view model. Each DataInfo gets a Key naming the result array, a Header from
       /// App.GetCaption, and a Width. Most also get a unit-of-measure view model looked up on vm.
       /// Which columns appear, their widths and their order depend on the two scalars read first.
       /// </summary>
       private void Create_grdbSSIntervalAnalysis(FixedReportViewModel vm)
        {
          // Collects every column description and, after the branches, the grid-wide settings.
          // Both branches add to args.Info, and the code after them reads it as a whole.
          EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
          // Passed by ref to every GetCaption call. Any value a call writes back is what the next
          // call receives, since it is one shared variable and not reset between columns.
          var captionReadOnly = true;

          // Both scalars are compared as strings, so "6" matches but a value such as " 6" or "6.0"
          // would not select the first layout.
          string shltype = vm.App.ResultScalars["ShlType"].szValue;
          // EshellModelingOption comes from Scalars, not ResultScalars. It is read in both the
          // outer condition and the shell-pass test inside the first branch.
          string strEshellModelingOption = vm.App.Scalars["EshellModelingOption"].szValue;

          //grdbSSIntervalAnalysis

          if (shltype == "6" || shltype == "7" || strEshellModelingOption == "2") // split flow, Unsymmetrical split flow or Condensed flow  
          {
            // First layout: chosen when ShlType is "6" or "7", or EshellModelingOption is "2".
            // Most columns are created first and registered together further down, which keeps
            // their display order in one place.
            var arPointNoSSAnal = new DataInfo();
            arPointNoSSAnal.Key = "arPointNoSSAnal";
            // Key is passed by ref, so the DataInfo's own Key field is handed over; whatever
            // GetCaption leaves in it is the key later used in args.Info.Add. The result is cast
            // with as, so a non-string caption gives a null Header.
            arPointNoSSAnal.Header = vm.App.GetCaption(ref arPointNoSSAnal.Key, ref captionReadOnly) as string;
            arPointNoSSAnal.Width = 40;

            var arCalcRowSS = new DataInfo();
            arCalcRowSS.Key = "arCalcRowSS";
            arCalcRowSS.Header = vm.App.GetCaption(ref arCalcRowSS.Key, ref captionReadOnly) as string;
            arCalcRowSS.Width = 40;


            var arTubePassSS = new DataInfo();
            arTubePassSS.Key = "arTubePassSS";
            arTubePassSS.Header = vm.App.GetCaption(ref arTubePassSS.Key, ref captionReadOnly) as string;
            arTubePassSS.Width = 40;


            // Built on every pass through this branch but registered only when
            // EshellModelingOption is "2". For example, ShlType "6" with option "1" gives no shell
            // pass column.
            var arShellPassNo = new DataInfo();
            arShellPassNo.Key = "arShellPassNo";
            arShellPassNo.Header = vm.App.GetCaption(ref arShellPassNo.Key, ref captionReadOnly) as string;
            arShellPassNo.Width = 40;

            var arDistAlongExchSS = new DataInfo();
            arDistAlongExchSS.Key = "arDistAlongExchSS";
            arDistAlongExchSS.Header = vm.App.GetCaption(ref arDistAlongExchSS.Key, ref captionReadOnly) as string;
            // The indexer key is "Uom", then the column key, then "|true|true". Because of the as
            // cast, a missing entry or one of another type leaves UOMViewModel null.
            arDistAlongExchSS.UOMViewModel = vm["UomarDistAlongExchSS|true|true"] as EDRReadOnlyUOMViewModel;
            arDistAlongExchSS.Width = 70;

            var arUpShellSS = new DataInfo();
            arUpShellSS.Key = "arUpShellSS";
            arUpShellSS.Header = vm.App.GetCaption(ref arUpShellSS.Key, ref captionReadOnly) as string;
            arUpShellSS.UOMViewModel = vm["UomarUpShellSS|true|true"] as EDRReadOnlyUOMViewModel;
            arUpShellSS.Width = 70;


            // The temperature columns here are 75 wide, while the same columns in the other layout
            // are 60, except the boiling and dew temperatures, which are 50 in both.
            var arTempBulkSS = new DataInfo();
            arTempBulkSS.Key = "arTempBulkSS";
            arTempBulkSS.Header = vm.App.GetCaption(ref arTempBulkSS.Key, ref captionReadOnly) as string;
            arTempBulkSS.UOMViewModel = vm["UomarTempBulkSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempBulkSS.Width = 75;


            var arTempFoulSurfSS = new DataInfo();
            arTempFoulSurfSS.Key = "arTempFoulSurfSS";
            arTempFoulSurfSS.Header = vm.App.GetCaption(ref arTempFoulSurfSS.Key, ref captionReadOnly) as string;
            arTempFoulSurfSS.UOMViewModel = vm["UomarTempFoulSurfSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempFoulSurfSS.Width = 75;


            var arTempWallSS = new DataInfo();
            arTempWallSS.Key = "arTempWallSS";
            arTempWallSS.Header = vm.App.GetCaption(ref arTempWallSS.Key, ref captionReadOnly) as string;
            arTempWallSS.UOMViewModel = vm["UomarTempWallSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempWallSS.Width = 75;

            // arTempDiffSS exists only in this layout; the other branch has no matching column.
            var arTempDiffSS = new DataInfo();
            arTempDiffSS.Key = "arTempDiffSS";
            arTempDiffSS.Header = vm.App.GetCaption(ref arTempDiffSS.Key, ref captionReadOnly) as string;
            arTempDiffSS.UOMViewModel = vm["UomarTempDiffSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempDiffSS.Width = 75;

            var arTempBoilingSS = new DataInfo();
            arTempBoilingSS.Key = "arTempBoilingSS";
            arTempBoilingSS.Header = vm.App.GetCaption(ref arTempBoilingSS.Key, ref captionReadOnly) as string;
            arTempBoilingSS.UOMViewModel = vm["UomarTempBoilingSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempBoilingSS.Width = 50;


            var arTempDewSS = new DataInfo();
            arTempDewSS.Key = "arTempDewSS";
            arTempDewSS.Header = vm.App.GetCaption(ref arTempDewSS.Key, ref captionReadOnly) as string;
            arTempDewSS.UOMViewModel = vm["UomarTempDewSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempDewSS.Width = 50;

            var arPressurePointSS = new DataInfo();
            arPressurePointSS.Key = "arPressurePointSS";
            arPressurePointSS.Header = vm.App.GetCaption(ref arPressurePointSS.Key, ref captionReadOnly) as string;
            arPressurePointSS.UOMViewModel = vm["UomarPressurePointSS|true|true"] as EDRReadOnlyUOMViewModel;
            arPressurePointSS.Width = 80;



            var arEnthalpyBulkFluidSS = new DataInfo();
            arEnthalpyBulkFluidSS.Key = "arEnthalpyBulkFluidSS";
            arEnthalpyBulkFluidSS.Header = vm.App.GetCaption(ref arEnthalpyBulkFluidSS.Key, ref captionReadOnly) as string;
            arEnthalpyBulkFluidSS.UOMViewModel = vm["UomarEnthalpyBulkFluidSS|true|true"] as EDRReadOnlyUOMViewModel;
            arEnthalpyBulkFluidSS.Width = 75;

            var arEqVapFracSS = new DataInfo();
            arEqVapFracSS.Key = "arEqVapFracSS";
            // HideUOM is set alongside a UOMViewModel. The unit view model is still attached, but
            // the column is flagged not to show the unit.
            arEqVapFracSS.HideUOM = true;
            arEqVapFracSS.UOMViewModel = vm["UomarEqVapFracSS|true|true"] as EDRReadOnlyUOMViewModel;
            arEqVapFracSS.Header = vm.App.GetCaption(ref arEqVapFracSS.Key, ref captionReadOnly) as string;
            arEqVapFracSS.Width = 60;


            var arVoidFracSS = new DataInfo();
            arVoidFracSS.Key = "arVoidFracSS";
            arVoidFracSS.HideUOM = true;
            arVoidFracSS.UOMViewModel = vm["UomarVoidFracSS|true|true"] as EDRReadOnlyUOMViewModel;
            arVoidFracSS.Header = vm.App.GetCaption(ref arVoidFracSS.Key, ref captionReadOnly) as string;
            arVoidFracSS.Width = 60;

            var arTotHtLoadSS = new DataInfo();
            arTotHtLoadSS.Key = "arTotHtLoadSS";
            arTotHtLoadSS.Header = vm.App.GetCaption(ref arTotHtLoadSS.Key, ref captionReadOnly) as string;
            arTotHtLoadSS.UOMViewModel = vm["UomarTotHtLoadSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTotHtLoadSS.Width = 80;


            var arHeatFluxSS = new DataInfo();
            arHeatFluxSS.Key = "arHeatFluxSS";
            arHeatFluxSS.Header = vm.App.GetCaption(ref arHeatFluxSS.Key, ref captionReadOnly) as string;
            arHeatFluxSS.UOMViewModel = vm["UomarHeatFluxSS|true|true"] as EDRReadOnlyUOMViewModel;
            arHeatFluxSS.Width = 70;

            var arCriticalHtFluxRefSS = new DataInfo();
            arCriticalHtFluxRefSS.Key = "arCriticalHtFluxRefSS";
            arCriticalHtFluxRefSS.Header = vm.App.GetCaption(ref arCriticalHtFluxRefSS.Key, ref captionReadOnly) as string;
            arCriticalHtFluxRefSS.UOMViewModel = vm["UomarCriticalHtFluxRefSS|true|true"] as EDRReadOnlyUOMViewModel;
            arCriticalHtFluxRefSS.Width = 60;

            var arCriticalHtFluxSS = new DataInfo();
            arCriticalHtFluxSS.Key = "arCriticalHtFluxSS";
            arCriticalHtFluxSS.Header = vm.App.GetCaption(ref arCriticalHtFluxSS.Key, ref captionReadOnly) as string;
            arCriticalHtFluxSS.UOMViewModel = vm["UomarCriticalHtFluxSS|true|true"] as EDRReadOnlyUOMViewModel;
            arCriticalHtFluxSS.Width = 60;

            // Neither Reynolds-number column gets a UOMViewModel, unlike the heat-transfer columns
            // around them.
            var arReynoldsNoLiqSS = new DataInfo();
            arReynoldsNoLiqSS.Key = "arReynoldsNoLiqSS";
            arReynoldsNoLiqSS.Header = vm.App.GetCaption(ref arReynoldsNoLiqSS.Key, ref captionReadOnly) as string;
            arReynoldsNoLiqSS.Width = 60;

            var arReynoldsNoVapSS = new DataInfo();
            arReynoldsNoVapSS.Key = "arReynoldsNoVapSS";
            arReynoldsNoVapSS.Header = vm.App.GetCaption(ref arReynoldsNoVapSS.Key, ref captionReadOnly) as string;
            arReynoldsNoVapSS.Width = 60;

            var arSinglePhLiqFlowingAloneHtcSS = new DataInfo();
            arSinglePhLiqFlowingAloneHtcSS.Key = "arSinglePhLiqFlowingAloneHtcSS";
            arSinglePhLiqFlowingAloneHtcSS.Header = vm.App.GetCaption(ref arSinglePhLiqFlowingAloneHtcSS.Key, ref captionReadOnly) as string;
            arSinglePhLiqFlowingAloneHtcSS.UOMViewModel = vm["UomarSinglePhLiqFlowingAloneHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arSinglePhLiqFlowingAloneHtcSS.Width = 80;


            var arSinglePhVapFlowingAloneHtcSS = new DataInfo();
            arSinglePhVapFlowingAloneHtcSS.Key = "arSinglePhVapFlowingAloneHtcSS";
            arSinglePhVapFlowingAloneHtcSS.Header = vm.App.GetCaption(ref arSinglePhVapFlowingAloneHtcSS.Key, ref captionReadOnly) as string;
            arSinglePhVapFlowingAloneHtcSS.UOMViewModel = vm["UomarSinglePhVapFlowingAloneHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arSinglePhVapFlowingAloneHtcSS.Width = 80;


            var arNucleateBoilHtcSS = new DataInfo();
            arNucleateBoilHtcSS.Key = "arNucleateBoilHtcSS";
            arNucleateBoilHtcSS.Header = vm.App.GetCaption(ref arNucleateBoilHtcSS.Key, ref captionReadOnly) as string;
            arNucleateBoilHtcSS.UOMViewModel = vm["UomarNucleateBoilHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arNucleateBoilHtcSS.Width = 80;

            var arConvBoilHtcSS = new DataInfo();
            arConvBoilHtcSS.Key = "arConvBoilHtcSS";
            arConvBoilHtcSS.Header = vm.App.GetCaption(ref arConvBoilHtcSS.Key, ref captionReadOnly) as string;
            arConvBoilHtcSS.UOMViewModel = vm["UomarConvBoilHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arConvBoilHtcSS.Width = 80;

            var arGravCondHtcSS = new DataInfo();
            arGravCondHtcSS.Key = "arGravCondHtcSS";
            arGravCondHtcSS.Header = vm.App.GetCaption(ref arGravCondHtcSS.Key, ref captionReadOnly) as string;
            arGravCondHtcSS.UOMViewModel = vm["UomarGravCondHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arGravCondHtcSS.Width = 80;

            var arShearCondHtcSS = new DataInfo();
            arShearCondHtcSS.Key = "arShearCondHtcSS";
            arShearCondHtcSS.Header = vm.App.GetCaption(ref arShearCondHtcSS.Key, ref captionReadOnly) as string;
            arShearCondHtcSS.UOMViewModel = vm["UomarShearCondHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arShearCondHtcSS.Width = 80;
            // This column is registered here, ahead of the block of Add calls below, and is not
            // added again there. Its position relative to the others therefore depends on how
            // args.Info orders entries.
            args.Info.Add(arShearCondHtcSS.Key, arShearCondHtcSS);


            var arHTCondCoefSS = new DataInfo();
            arHTCondCoefSS.Key = "arHTCondCoefSS";
            arHTCondCoefSS.Header = vm.App.GetCaption(ref arHTCondCoefSS.Key, ref captionReadOnly) as string;
            arHTCondCoefSS.UOMViewModel = vm["UomarHTCondCoefSS|true|true"] as EDRReadOnlyUOMViewModel;
            arHTCondCoefSS.Width = 80;

            var arVapPhMixtureTermHtcSS_Boiling = new DataInfo();
            arVapPhMixtureTermHtcSS_Boiling.Key = "arVapPhMixtureTermHtcSS_Boiling";
            arVapPhMixtureTermHtcSS_Boiling.Header = vm.App.GetCaption(ref arVapPhMixtureTermHtcSS_Boiling.Key, ref captionReadOnly) as string;
            arVapPhMixtureTermHtcSS_Boiling.UOMViewModel = vm["UomarVapPhMixtureTermHtcSS_Boiling|true|true"] as EDRReadOnlyUOMViewModel;
            arVapPhMixtureTermHtcSS_Boiling.Width = 80;

            var arVapPhMixtureTermHtcSS_Condensation = new DataInfo();
            arVapPhMixtureTermHtcSS_Condensation.Key = "arVapPhMixtureTermHtcSS_Condensation";
            arVapPhMixtureTermHtcSS_Condensation.Header = vm.App.GetCaption(ref arVapPhMixtureTermHtcSS_Condensation.Key, ref captionReadOnly) as string;
            arVapPhMixtureTermHtcSS_Condensation.UOMViewModel = vm["UomarVapPhMixtureTermHtcSS_Condensation|true|true"] as EDRReadOnlyUOMViewModel;
            arVapPhMixtureTermHtcSS_Condensation.Width = 80;


            var arHTCoefSS = new DataInfo();
            arHTCoefSS.Key = "arHTCoefSS";
            arHTCoefSS.Header = vm.App.GetCaption(ref arHTCoefSS.Key, ref captionReadOnly) as string;
            arHTCoefSS.UOMViewModel = vm["UomarHTCoefSS|true|true"] as EDRReadOnlyUOMViewModel;
            arHTCoefSS.Width = 80;

            // Flow regime is the widest column, at 150.
            var arFlowRegimeSS = new DataInfo();
            arFlowRegimeSS.Key = "arFlowRegimeSS";
            arFlowRegimeSS.Header = vm.App.GetCaption(ref arFlowRegimeSS.Key, ref captionReadOnly) as string;
            arFlowRegimeSS.Width = 150;
            // ResultsDropdown marks the cell as a results dropdown rather than a plain number. It
            // is also the only column in this layout without a UOMViewModel apart from the
            // counters and Reynolds numbers.
            arFlowRegimeSS.ValueType = CellValueType.ResultsDropdown;


            // Registration order for this layout. Point number, calculation row and tube pass come
            // first; the optional shell pass column goes next; then distance, the temperatures,
            // pressure, enthalpy, the fractions, heat load and flux, and the coefficients; flow
            // regime comes last.
            args.Info.Add(arPointNoSSAnal.Key, arPointNoSSAnal);
            args.Info.Add(arCalcRowSS.Key, arCalcRowSS);
            args.Info.Add(arTubePassSS.Key, arTubePassSS);
            // Only option "2" adds the shell pass column. ShlType "6" or "7" on its own reaches
            // this layout without it.
            if (strEshellModelingOption=="2") // split flow, Unsymmetrical split flow or Condensed flow  
            {
                // Added before arDistAlongExchSS, so when present it sits between the tube pass
                // and distance columns.
                args.Info.Add(arShellPassNo.Key, arShellPassNo);
            }
            args.Info.Add(arDistAlongExchSS.Key, arDistAlongExchSS);
            args.Info.Add(arUpShellSS.Key, arUpShellSS);
            args.Info.Add(arTempBulkSS.Key, arTempBulkSS);
            args.Info.Add(arTempFoulSurfSS.Key, arTempFoulSurfSS);
            args.Info.Add(arTempWallSS.Key, arTempWallSS);
            args.Info.Add(arTempDiffSS.Key, arTempDiffSS);
            args.Info.Add(arTempBoilingSS.Key, arTempBoilingSS);
            args.Info.Add(arTempDewSS.Key, arTempDewSS);
            args.Info.Add(arPressurePointSS.Key, arPressurePointSS);
            args.Info.Add(arEnthalpyBulkFluidSS.Key, arEnthalpyBulkFluidSS);
            args.Info.Add(arEqVapFracSS.Key, arEqVapFracSS);
            args.Info.Add(arVoidFracSS.Key, arVoidFracSS);
            args.Info.Add(arTotHtLoadSS.Key, arTotHtLoadSS);
            args.Info.Add(arHeatFluxSS.Key, arHeatFluxSS);
            args.Info.Add(arCriticalHtFluxRefSS.Key, arCriticalHtFluxRefSS);
            args.Info.Add(arCriticalHtFluxSS.Key, arCriticalHtFluxSS);
            args.Info.Add(arReynoldsNoLiqSS.Key, arReynoldsNoLiqSS);
            args.Info.Add(arReynoldsNoVapSS.Key, arReynoldsNoVapSS);
            args.Info.Add(arSinglePhLiqFlowingAloneHtcSS.Key, arSinglePhLiqFlowingAloneHtcSS);
            args.Info.Add(arSinglePhVapFlowingAloneHtcSS.Key, arSinglePhVapFlowingAloneHtcSS);
            args.Info.Add(arNucleateBoilHtcSS.Key, arNucleateBoilHtcSS);
            args.Info.Add(arConvBoilHtcSS.Key, arConvBoilHtcSS);
            args.Info.Add(arGravCondHtcSS.Key, arGravCondHtcSS);
            args.Info.Add(arHTCondCoefSS.Key, arHTCondCoefSS);
            args.Info.Add(arVapPhMixtureTermHtcSS_Boiling.Key, arVapPhMixtureTermHtcSS_Boiling);
            args.Info.Add(arVapPhMixtureTermHtcSS_Condensation.Key, arVapPhMixtureTermHtcSS_Condensation);
            args.Info.Add(arHTCoefSS.Key, arHTCoefSS);
            args.Info.Add(arFlowRegimeSS.Key, arFlowRegimeSS); 
          }
          else
          {
            // Second layout, used for any ShlType other than "6" or "7" together with an option
            // other than "2". Each column is registered as soon as it is built, so creation order
            // is display order.
            var arPointNoSSAnal = new DataInfo();
            arPointNoSSAnal.Key = "arPointNoSSAnal";
            arPointNoSSAnal.Header = vm.App.GetCaption(ref arPointNoSSAnal.Key, ref captionReadOnly) as string;
            arPointNoSSAnal.Width = 40;
            args.Info.Add(arPointNoSSAnal.Key, arPointNoSSAnal);

            // This layout shows a shell number and an always-present shell pass column in place of
            // the first layout's calculation row and tube pass columns.
            var arShellNoSSAnal = new DataInfo();
            arShellNoSSAnal.Key = "arShellNoSSAnal";
            arShellNoSSAnal.Header = vm.App.GetCaption(ref arShellNoSSAnal.Key, ref captionReadOnly) as string;
            arShellNoSSAnal.Width = 40;
            args.Info.Add(arShellNoSSAnal.Key, arShellNoSSAnal);

            var arShellPassNo = new DataInfo();
            arShellPassNo.Key = "arShellPassNo";
            arShellPassNo.Header = vm.App.GetCaption(ref arShellPassNo.Key, ref captionReadOnly) as string;
            arShellPassNo.Width = 40;
            args.Info.Add(arShellPassNo.Key, arShellPassNo);

            // No arUpShellSS or arTempDiffSS column follows in this layout. The temperatures come
            // straight after the distance.
            var arDistAlongExchSS = new DataInfo();
            arDistAlongExchSS.Key = "arDistAlongExchSS";
            arDistAlongExchSS.Header = vm.App.GetCaption(ref arDistAlongExchSS.Key, ref captionReadOnly) as string;
            arDistAlongExchSS.UOMViewModel = vm["UomarDistAlongExchSS|true|true"] as EDRReadOnlyUOMViewModel;
            arDistAlongExchSS.Width = 70;
            args.Info.Add(arDistAlongExchSS.Key, arDistAlongExchSS);


            // The temperature columns use width 60 here, against 75 in the first layout.
            var arTempBulkSS = new DataInfo();
            arTempBulkSS.Key = "arTempBulkSS";
            arTempBulkSS.Header = vm.App.GetCaption(ref arTempBulkSS.Key, ref captionReadOnly) as string;
            arTempBulkSS.UOMViewModel = vm["UomarTempBulkSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempBulkSS.Width = 60;
            args.Info.Add(arTempBulkSS.Key, arTempBulkSS);


            var arTempFoulSurfSS = new DataInfo();
            arTempFoulSurfSS.Key = "arTempFoulSurfSS";
            arTempFoulSurfSS.Header = vm.App.GetCaption(ref arTempFoulSurfSS.Key, ref captionReadOnly) as string;
            arTempFoulSurfSS.UOMViewModel = vm["UomarTempFoulSurfSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempFoulSurfSS.Width = 60;
            args.Info.Add(arTempFoulSurfSS.Key, arTempFoulSurfSS);


            var arTempWallSS = new DataInfo();
            arTempWallSS.Key = "arTempWallSS";
            arTempWallSS.Header = vm.App.GetCaption(ref arTempWallSS.Key, ref captionReadOnly) as string;
            arTempWallSS.UOMViewModel = vm["UomarTempWallSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempWallSS.Width = 60;
            args.Info.Add(arTempWallSS.Key, arTempWallSS);

            var arTempBoilingSS = new DataInfo();
            arTempBoilingSS.Key = "arTempBoilingSS";
            arTempBoilingSS.Header = vm.App.GetCaption(ref arTempBoilingSS.Key, ref captionReadOnly) as string;
            arTempBoilingSS.UOMViewModel = vm["UomarTempBoilingSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempBoilingSS.Width = 50;
            args.Info.Add(arTempBoilingSS.Key, arTempBoilingSS);



            var arTempDewSS = new DataInfo();
            arTempDewSS.Key = "arTempDewSS";
            arTempDewSS.Header = vm.App.GetCaption(ref arTempDewSS.Key, ref captionReadOnly) as string;
            arTempDewSS.UOMViewModel = vm["UomarTempDewSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTempDewSS.Width = 50;
            args.Info.Add(arTempDewSS.Key, arTempDewSS);

            // Pressure is 70 wide here and 80 in the first layout; total heat load and heat flux
            // are likewise narrower in this layout.
            var arPressurePointSS = new DataInfo();
            arPressurePointSS.Key = "arPressurePointSS";
            arPressurePointSS.Header = vm.App.GetCaption(ref arPressurePointSS.Key, ref captionReadOnly) as string;
            arPressurePointSS.UOMViewModel = vm["UomarPressurePointSS|true|true"] as EDRReadOnlyUOMViewModel;
            arPressurePointSS.Width = 70;
            args.Info.Add(arPressurePointSS.Key, arPressurePointSS);


            var arEnthalpyBulkFluidSS = new DataInfo();
            arEnthalpyBulkFluidSS.Key = "arEnthalpyBulkFluidSS";
            arEnthalpyBulkFluidSS.Header = vm.App.GetCaption(ref arEnthalpyBulkFluidSS.Key, ref captionReadOnly) as string;
            arEnthalpyBulkFluidSS.UOMViewModel = vm["UomarEnthalpyBulkFluidSS|true|true"] as EDRReadOnlyUOMViewModel;
            arEnthalpyBulkFluidSS.Width = 75;
            args.Info.Add(arEnthalpyBulkFluidSS.Key, arEnthalpyBulkFluidSS);


            // As in the first layout, the unit view model is attached but HideUOM hides the unit
            // for both fraction columns.
            var arEqVapFracSS = new DataInfo();
            arEqVapFracSS.Key = "arEqVapFracSS";
            arEqVapFracSS.HideUOM = true;
            arEqVapFracSS.UOMViewModel = vm["UomarEqVapFracSS|true|true"] as EDRReadOnlyUOMViewModel;
            arEqVapFracSS.Header = vm.App.GetCaption(ref arEqVapFracSS.Key, ref captionReadOnly) as string;
            arEqVapFracSS.Width = 60;
            args.Info.Add(arEqVapFracSS.Key, arEqVapFracSS);


            var arVoidFracSS = new DataInfo();
            arVoidFracSS.Key = "arVoidFracSS";
            arVoidFracSS.HideUOM = true;
            arVoidFracSS.UOMViewModel = vm["UomarVoidFracSS|true|true"] as EDRReadOnlyUOMViewModel;
            arVoidFracSS.Header = vm.App.GetCaption(ref arVoidFracSS.Key, ref captionReadOnly) as string;
            arVoidFracSS.Width = 60;
            args.Info.Add(arVoidFracSS.Key, arVoidFracSS);

            var arTotHtLoadSS = new DataInfo();
            arTotHtLoadSS.Key = "arTotHtLoadSS";
            arTotHtLoadSS.Header = vm.App.GetCaption(ref arTotHtLoadSS.Key, ref captionReadOnly) as string;
            arTotHtLoadSS.UOMViewModel = vm["UomarTotHtLoadSS|true|true"] as EDRReadOnlyUOMViewModel;
            arTotHtLoadSS.Width = 60;
            args.Info.Add(arTotHtLoadSS.Key, arTotHtLoadSS);


            var arHeatFluxSS = new DataInfo();
            arHeatFluxSS.Key = "arHeatFluxSS";
            arHeatFluxSS.Header = vm.App.GetCaption(ref arHeatFluxSS.Key, ref captionReadOnly) as string;
            arHeatFluxSS.UOMViewModel = vm["UomarHeatFluxSS|true|true"] as EDRReadOnlyUOMViewModel;
            arHeatFluxSS.Width = 60;
            args.Info.Add(arHeatFluxSS.Key, arHeatFluxSS);

            var arCriticalHtFluxRefSS = new DataInfo();
            arCriticalHtFluxRefSS.Key = "arCriticalHtFluxRefSS";
            arCriticalHtFluxRefSS.Header = vm.App.GetCaption(ref arCriticalHtFluxRefSS.Key, ref captionReadOnly) as string;
            arCriticalHtFluxRefSS.UOMViewModel = vm["UomarCriticalHtFluxRefSS|true|true"] as EDRReadOnlyUOMViewModel;
            arCriticalHtFluxRefSS.Width = 60;
            args.Info.Add(arCriticalHtFluxRefSS.Key, arCriticalHtFluxRefSS);

            var arCriticalHtFluxSS = new DataInfo();
            arCriticalHtFluxSS.Key = "arCriticalHtFluxSS";
            arCriticalHtFluxSS.Header = vm.App.GetCaption(ref arCriticalHtFluxSS.Key, ref captionReadOnly) as string;
            arCriticalHtFluxSS.UOMViewModel = vm["UomarCriticalHtFluxSS|true|true"] as EDRReadOnlyUOMViewModel;
            arCriticalHtFluxSS.Width = 60;
            args.Info.Add(arCriticalHtFluxSS.Key, arCriticalHtFluxSS);

            var arReynoldsNoLiqSS = new DataInfo();
            arReynoldsNoLiqSS.Key = "arReynoldsNoLiqSS";
            arReynoldsNoLiqSS.Header = vm.App.GetCaption(ref arReynoldsNoLiqSS.Key, ref captionReadOnly) as string;
            arReynoldsNoLiqSS.Width = 60;
            args.Info.Add(arReynoldsNoLiqSS.Key, arReynoldsNoLiqSS);

            var arReynoldsNoVapSS = new DataInfo();
            arReynoldsNoVapSS.Key = "arReynoldsNoVapSS";
            arReynoldsNoVapSS.Header = vm.App.GetCaption(ref arReynoldsNoVapSS.Key, ref captionReadOnly) as string;
            arReynoldsNoVapSS.Width = 60;
            args.Info.Add(arReynoldsNoVapSS.Key, arReynoldsNoVapSS);

            var arSinglePhLiqFlowingAloneHtcSS = new DataInfo();
            arSinglePhLiqFlowingAloneHtcSS.Key = "arSinglePhLiqFlowingAloneHtcSS";
            arSinglePhLiqFlowingAloneHtcSS.Header = vm.App.GetCaption(ref arSinglePhLiqFlowingAloneHtcSS.Key, ref captionReadOnly) as string;
            arSinglePhLiqFlowingAloneHtcSS.UOMViewModel = vm["UomarSinglePhLiqFlowingAloneHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arSinglePhLiqFlowingAloneHtcSS.Width = 80;
            args.Info.Add(arSinglePhLiqFlowingAloneHtcSS.Key, arSinglePhLiqFlowingAloneHtcSS);


            var arSinglePhVapFlowingAloneHtcSS = new DataInfo();
            arSinglePhVapFlowingAloneHtcSS.Key = "arSinglePhVapFlowingAloneHtcSS";
            arSinglePhVapFlowingAloneHtcSS.Header = vm.App.GetCaption(ref arSinglePhVapFlowingAloneHtcSS.Key, ref captionReadOnly) as string;
            arSinglePhVapFlowingAloneHtcSS.UOMViewModel = vm["UomarSinglePhVapFlowingAloneHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arSinglePhVapFlowingAloneHtcSS.Width = 80;
            args.Info.Add(arSinglePhVapFlowingAloneHtcSS.Key, arSinglePhVapFlowingAloneHtcSS);


            var arNucleateBoilHtcSS = new DataInfo();
            arNucleateBoilHtcSS.Key = "arNucleateBoilHtcSS";
            arNucleateBoilHtcSS.Header = vm.App.GetCaption(ref arNucleateBoilHtcSS.Key, ref captionReadOnly) as string;
            arNucleateBoilHtcSS.UOMViewModel = vm["UomarNucleateBoilHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arNucleateBoilHtcSS.Width = 80;
            args.Info.Add(arNucleateBoilHtcSS.Key, arNucleateBoilHtcSS);

            var arConvBoilHtcSS = new DataInfo();
            arConvBoilHtcSS.Key = "arConvBoilHtcSS";
            arConvBoilHtcSS.Header = vm.App.GetCaption(ref arConvBoilHtcSS.Key, ref captionReadOnly) as string;
            arConvBoilHtcSS.UOMViewModel = vm["UomarConvBoilHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arConvBoilHtcSS.Width = 80;
            args.Info.Add(arConvBoilHtcSS.Key, arConvBoilHtcSS);

            var arGravCondHtcSS = new DataInfo();
            arGravCondHtcSS.Key = "arGravCondHtcSS";
            arGravCondHtcSS.Header = vm.App.GetCaption(ref arGravCondHtcSS.Key, ref captionReadOnly) as string;
            arGravCondHtcSS.UOMViewModel = vm["UomarGravCondHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arGravCondHtcSS.Width = 80;
            args.Info.Add(arGravCondHtcSS.Key, arGravCondHtcSS);

            var arShearCondHtcSS = new DataInfo();
            arShearCondHtcSS.Key = "arShearCondHtcSS";
            arShearCondHtcSS.Header = vm.App.GetCaption(ref arShearCondHtcSS.Key, ref captionReadOnly) as string;
            arShearCondHtcSS.UOMViewModel = vm["UomarShearCondHtcSS|true|true"] as EDRReadOnlyUOMViewModel;
            arShearCondHtcSS.Width = 80;
            args.Info.Add(arShearCondHtcSS.Key, arShearCondHtcSS);


            var arHTCondCoefSS = new DataInfo();
            arHTCondCoefSS.Key = "arHTCondCoefSS";
            arHTCondCoefSS.Header = vm.App.GetCaption(ref arHTCondCoefSS.Key, ref captionReadOnly) as string;
            arHTCondCoefSS.UOMViewModel = vm["UomarHTCondCoefSS|true|true"] as EDRReadOnlyUOMViewModel;
            arHTCondCoefSS.Width = 80;
            args.Info.Add(arHTCondCoefSS.Key, arHTCondCoefSS);

            var arVapPhMixtureTermHtcSS_Boiling = new DataInfo();
            arVapPhMixtureTermHtcSS_Boiling.Key = "arVapPhMixtureTermHtcSS_Boiling";
            arVapPhMixtureTermHtcSS_Boiling.Header = vm.App.GetCaption(ref arVapPhMixtureTermHtcSS_Boiling.Key, ref captionReadOnly) as string;
            arVapPhMixtureTermHtcSS_Boiling.UOMViewModel = vm["UomarVapPhMixtureTermHtcSS_Boiling|true|true"] as EDRReadOnlyUOMViewModel;
            arVapPhMixtureTermHtcSS_Boiling.Width = 80;
            args.Info.Add(arVapPhMixtureTermHtcSS_Boiling.Key, arVapPhMixtureTermHtcSS_Boiling);

            var arVapPhMixtureTermHtcSS_Condensation = new DataInfo();
            arVapPhMixtureTermHtcSS_Condensation.Key = "arVapPhMixtureTermHtcSS_Condensation";
            arVapPhMixtureTermHtcSS_Condensation.Header = vm.App.GetCaption(ref arVapPhMixtureTermHtcSS_Condensation.Key, ref captionReadOnly) as string;
            arVapPhMixtureTermHtcSS_Condensation.UOMViewModel = vm["UomarVapPhMixtureTermHtcSS_Condensation|true|true"] as EDRReadOnlyUOMViewModel;
            arVapPhMixtureTermHtcSS_Condensation.Width = 80;
            args.Info.Add(arVapPhMixtureTermHtcSS_Condensation.Key, arVapPhMixtureTermHtcSS_Condensation);


            var arHTCoefSS = new DataInfo();
            arHTCoefSS.Key = "arHTCoefSS";
            arHTCoefSS.Header = vm.App.GetCaption(ref arHTCoefSS.Key, ref captionReadOnly) as string;
            arHTCoefSS.UOMViewModel = vm["UomarHTCoefSS|true|true"] as EDRReadOnlyUOMViewModel;
            arHTCoefSS.Width = 80;
            args.Info.Add(arHTCoefSS.Key, arHTCoefSS);

            // Flow regime keeps the same width and dropdown type in both layouts.
            var arFlowRegimeSS = new DataInfo();
            arFlowRegimeSS.Key = "arFlowRegimeSS";
            arFlowRegimeSS.Header = vm.App.GetCaption(ref arFlowRegimeSS.Key, ref captionReadOnly) as string;
            arFlowRegimeSS.Width = 150;
            arFlowRegimeSS.ValueType = CellValueType.ResultsDropdown;
            args.Info.Add(arFlowRegimeSS.Key, arFlowRegimeSS);


            // ------------------------- Extra FlowPattern column if Hori Therminol smooth ----------------------------------
            bool showFlowPat = false;
            // arFlowPatternSS is also the key of the optional column below. The array is read only
            // to decide whether that column is worth showing.
            IATVArray flowpatArray = vm.App.ResultArrays["arFlowPatternSS"];
            // Elements are addressed from 1 up to GetNonEmptySize inclusive. An empty array skips
            // the loop, leaves showFlowPat false and adds no column.
            for (short i = 1; i <= flowpatArray.GetNonEmptySize(); ++i)
            {
              // Only the values "10" and "0" count as not worth showing. For example, values "0",
              // "10", "3" set the flag at the third element; values "10", "10", "0" leave it
              // false.
              if (flowpatArray.GetElement(i).szValue != "10" && flowpatArray.GetElement(i).szValue != "0")
              {
                showFlowPat = true;
                // One qualifying element is enough, so the scan stops at the first match.
                break;
              }
            }
            if (showFlowPat)
            {
              // Appended last, after flow regime, so when present it is the final column. It is a
              // results dropdown like flow regime, with width 110.
              var arFlowPatternSS = new DataInfo();
              arFlowPatternSS.Key = "arFlowPatternSS";
              arFlowPatternSS.Header = vm.App.GetCaption(ref arFlowPatternSS.Key, ref captionReadOnly) as string;
              arFlowPatternSS.Width = 110;
              arFlowPatternSS.ValueType = CellValueType.ResultsDropdown;
              args.Info.Add(arFlowPatternSS.Key, arFlowPatternSS);
            }
          }

        


          // Grid-wide settings shared by both layouts. GridName matches the XAML control name that
          // PrintElements also uses through grdbSSIntervalAnalysis.Name.
          args.GridName = "grdbSSIntervalAnalysis";
          // Lets the grid drop columns that hold no values, so a column registered above may still
          // not be shown for a given case.
          args.HideEmptyColumns = true;
          // Header height is 50, which leaves room for captions that wrap inside the narrow 40 to
          // 80 wide columns.
          args.HeaderCaptionHeight = 50;
          args.TabViewModel = vm;
          // SizeKey names arPointNoSSAnal, which both layouts register first, so the key always
          // refers to a column that exists.
          args.SizeKey = "arPointNoSSAnal";

          // The new view model replaces whatever the field held before; only the instance in the
          // field is disposed later by DestroyView.
          _grdbSSIntervalAnalysis = new EDRResultsColumnDataGridViewModel(args, vm.App);
          // Setting the control's DataContext binds the grid to the freshly built columns; before
          // this the grid has no column view model.
          grdbSSIntervalAnalysis.DataContext = _grdbSSIntervalAnalysis;
        }

        /// <summary>
        /// Handles SizeChanged of EDRTabPage, not of this view. It sets MaxHeight and MaxWidth
        /// only, so the grid can still be smaller than the tab.
        /// </summary>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
          // sometimes grid goes off screen, for Datagrid up and down all columns goes off screen
          // we will try to get rid of the issue by making height and width a bit smaller
          // this number is way more than scroll bar size

          if (e.NewSize.Height - 30 > 0)
          {
            // For example, a tab height of 500 sets MaxHeight to 470. A height of 30 or less
            // leaves the previous limit in place, since a negative or zero maximum is not applied.
            grdbSSIntervalAnalysis.MaxHeight = e.NewSize.Height - 30;
          }

          // Width is treated the same way: a tab width of 800 sets MaxWidth to 770, and a width of
          // 30 or less keeps the earlier value.
          if (e.NewSize.Width - 30 > 0)
          {
            grdbSSIntervalAnalysis.MaxWidth = e.NewSize.Width - 30;
          }
        }
    }
}
