/*
 * Builds and prints one results grid for flue-gas composition. When the view's DataContext becomes
 * a FixedReportViewModel, OnDataContextChanged describes seventeen rows: flow rate, two dew
 * points, seven mass fractions, six mole fractions and SO2 ppm. Each row gets a caption from the
 * application and a read-only unit view model from the tab view model. The rows go into a new
 * EDRResultsRowDataGridViewModel that is set on grdFlueGasOverviewComposition, with two column
 * headers and a record count taken from the flow-rate result array. PrintElements prints that same
 * grid under the title Composition, and resizing the view calls LoadPage from the IEDRPrintable
 * members.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for Composition.xaml
    /// </summary>
    public partial class CompositionView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintable, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CompositionView()
        {
            InitializeComponent();

            // Handlers are attached after InitializeComponent, which creates
            // grdFlueGasOverviewComposition, the grid that OnDataContextChanged writes to. Each
            // later DataContext change rebuilds the grid model from scratch.
            this.SizeChanged += Resize;
            this.DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// Reloads the page when the view is resized.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Resize(object sender, EventArgs e)
        {
            // Size changes are routed to LoadPage, the same entry point IEDRPrintable exposes, so
            // any page-loading logic placed there also runs on every resize.
            LoadPage();
        }

        /// <summary>
        /// Method called when the DataContext is changed.
        /// It sets the DataContext for the DataGrid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">DependencyPropertyChangedEventArgs</param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // DataContext already holds the new value while this handler runs, so reading it gives
            // the same object as e.NewValue.
            BelneLia.EDR.Infrastructure.FixedReportViewModel vmTabView = this.DataContext as BelneLia.EDR.Infrastructure.FixedReportViewModel;
            // Any other DataContext, including null, leaves the grid's current DataContext as it
            // was.
            if (vmTabView == null) return;
            EDRRowDataGridViewModelArgs argOverviewComposition = new EDRRowDataGridViewModelArgs();
            // One blnRefreshLanguage variable is passed by reference to all seventeen GetCaption
            // calls, so a value GetCaption writes back during one call is the value the next call
            // receives.
            bool blnRefreshLanguage=true;

            // Every row is built in three steps. Key is the result column's string form. Header is
            // the caption GetCaption returns for that key, or null if the result isn't a string.
            // UOMViewModel is looked up on the tab view model with the unit column's string
            // followed by the suffix "|true|true". For example, for this row the lookup string is
            // UomFlueGas_Flowrate's string form plus "|true|true", and a result that isn't an
            // EDRReadOnlyUOMViewModel becomes null through the as cast.
            RowDataInfo overviewCompositionFlueGasFlowrate = new RowDataInfo();
            overviewCompositionFlueGasFlowrate.Key = Globals.ResultDataCols.FlueGas_Flowrate.ToString();
            // C# only lets a field or variable be passed by ref, so RowDataInfo.Key must stay a
            // field. GetCaption may replace it, and the ResultArrays lookup further down uses this
            // row's Key as it stands after this call.
            overviewCompositionFlueGasFlowrate.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasFlowrate.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasFlowrate.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_Flowrate.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasDewpoint = new RowDataInfo();
            overviewCompositionFlueGasDewpoint.Key = Globals.ResultDataCols.FlueGas_DewPt.ToString();
            overviewCompositionFlueGasDewpoint.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasDewpoint.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasDewpoint.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_DewPt.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasDewpointAcid = new RowDataInfo();
            overviewCompositionFlueGasDewpointAcid.Key = Globals.ResultDataCols.FlueGas_DewPt_Acid.ToString();
            overviewCompositionFlueGasDewpointAcid.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasDewpointAcid.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasDewpointAcid.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_DewPt_Acid.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasOxygenMass = new RowDataInfo();
            overviewCompositionFlueGasOxygenMass.Key = Globals.ResultDataCols.FlueGas_FractionOxygenMass.ToString();
            overviewCompositionFlueGasOxygenMass.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasOxygenMass.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasOxygenMass.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionOxygenMass.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasNitrogenMass = new RowDataInfo();
            overviewCompositionFlueGasNitrogenMass.Key = Globals.ResultDataCols.FlueGas_FractionNitrogenMass.ToString();
            overviewCompositionFlueGasNitrogenMass.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasNitrogenMass.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasNitrogenMass.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionNitrogenMass.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasArgonMass = new RowDataInfo();
            overviewCompositionFlueGasArgonMass.Key = Globals.ResultDataCols.FlueGas_FractionArgonMass.ToString();
            overviewCompositionFlueGasArgonMass.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasArgonMass.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasArgonMass.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionArgonMass.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasH20Mass = new RowDataInfo();
            overviewCompositionFlueGasH20Mass.Key = Globals.ResultDataCols.FlueGas_FractionWaterVaporMass.ToString();
            overviewCompositionFlueGasH20Mass.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasH20Mass.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasH20Mass.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionWaterVaporMass.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasCo2Mass = new RowDataInfo();
            overviewCompositionFlueGasCo2Mass.Key = Globals.ResultDataCols.FlueGas_FractionCarbonDioxideMass.ToString();
            overviewCompositionFlueGasCo2Mass.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasCo2Mass.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasCo2Mass.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionCarbonDioxideMass.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasSO2Mass = new RowDataInfo();
            overviewCompositionFlueGasSO2Mass.Key = Globals.ResultDataCols.FlueGas_FractionSulfurDioxideMass.ToString();
            overviewCompositionFlueGasSO2Mass.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasSO2Mass.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasSO2Mass.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionSulfurDioxideMass.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasAshMass = new RowDataInfo();
            overviewCompositionFlueGasAshMass.Key = Globals.ResultDataCols.FlueGas_FractionAshMass.ToString();
            overviewCompositionFlueGasAshMass.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasAshMass.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasAshMass.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionAshMass.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasOxygenMole = new RowDataInfo();
            overviewCompositionFlueGasOxygenMole.Key = Globals.ResultDataCols.FlueGas_FractionOxygenMole.ToString();
            overviewCompositionFlueGasOxygenMole.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasOxygenMole.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasOxygenMole.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionOxygenMole.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasNitrogenMole = new RowDataInfo();
            overviewCompositionFlueGasNitrogenMole.Key = Globals.ResultDataCols.FlueGas_FractionNitrogenMole.ToString();
            overviewCompositionFlueGasNitrogenMole.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasNitrogenMole.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasNitrogenMole.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionNitrogenMole.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasArgonMole = new RowDataInfo();
            overviewCompositionFlueGasArgonMole.Key = Globals.ResultDataCols.FlueGas_FractionArgonMole.ToString();
            overviewCompositionFlueGasArgonMole.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasArgonMole.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasArgonMole.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionArgonMole.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasH20Mole = new RowDataInfo();
            overviewCompositionFlueGasH20Mole.Key = Globals.ResultDataCols.FlueGas_FractionWaterVaporMole.ToString();
            overviewCompositionFlueGasH20Mole.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasH20Mole.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasH20Mole.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionWaterVaporMole.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasCo2Mole = new RowDataInfo();
            overviewCompositionFlueGasCo2Mole.Key = Globals.ResultDataCols.FlueGas_FractionCarbonDioxideMole.ToString();
            overviewCompositionFlueGasCo2Mole.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasCo2Mole.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasCo2Mole.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionCarbonDioxideMole.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo overviewCompositionFlueGasSO2Mole = new RowDataInfo();
            overviewCompositionFlueGasSO2Mole.Key = Globals.ResultDataCols.FlueGas_FractionSulfurDioxideMole.ToString();
            overviewCompositionFlueGasSO2Mole.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasSO2Mole.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasSO2Mole.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_FractionSulfurDioxideMole.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;

            // SO2 parts per million is the last row built, following the six mole fractions.
            RowDataInfo overviewCompositionFlueGasPpmSO2 = new RowDataInfo();
            overviewCompositionFlueGasPpmSO2.Key = Globals.ResultDataCols.FlueGas_PpmSO2.ToString();
            overviewCompositionFlueGasPpmSO2.Header = vmTabView.App.GetCaption(ref overviewCompositionFlueGasPpmSO2.Key, ref blnRefreshLanguage) as string;
            overviewCompositionFlueGasPpmSO2.UOMViewModel = vmTabView[Globals.ResultDataCols.UomFlueGas_PpmSO2.ToString() + "|true|true"] as EDRReadOnlyUOMViewModel;


            // Info receives the rows in the order of these Add calls, so reordering them reorders
            // the entries the grid model is built from. A row built above but left out here is not
            // passed on.
            argOverviewComposition.Info.Add(overviewCompositionFlueGasFlowrate);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasDewpoint);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasDewpointAcid);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasOxygenMass);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasNitrogenMass);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasArgonMass);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasH20Mass);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasCo2Mass);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasSO2Mass);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasAshMass);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasOxygenMole);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasNitrogenMole);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasArgonMole);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasH20Mole);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasCo2Mole);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasSO2Mole);
            argOverviewComposition.Info.Add(overviewCompositionFlueGasPpmSO2);

            argOverviewComposition.App = vmTabView.App;
            // The record count comes only from the flow-rate result array, found by that row's
            // Key; the other sixteen arrays are not consulted for size.
            argOverviewComposition.TotalRecords = vmTabView.App.ResultArrays[overviewCompositionFlueGasFlowrate.Key].GetSize();
            // Width, HeaderCaptionWidth and ColumnHeaderHeight are fixed numbers and do not follow
            // the view's size.
            argOverviewComposition.Width = 75.0;
            argOverviewComposition.HeaderCaptionWidth = 250.0;
            // Splitting on the comma yields two header strings, one per grid column, in the order
            // written.
            List<string> lstOverviewComposition = new List<string>("Wet, Dry".Split(','));
            argOverviewComposition.ColumnHeaders = lstOverviewComposition;
            argOverviewComposition.ColumnHeaderHeight = 25.0;
            // The grid model is constructed last, so every argument is filled in first. The new
            // model replaces any earlier one on the grid.
            argOverviewComposition.TabViewModel = vmTabView;
            grdFlueGasOverviewComposition.DataContext = new EDRResultsRowDataGridViewModel(argOverviewComposition);
           
        }

        #region IEDRPrintable interface implementation
        /// <summary>
        /// Method used to load the page.
        /// </summary>
        public void LoadPage()
        {
            
        }

        /// <summary>
        /// Method used to unload the page.
        /// </summary>
        public void UnloadPage()
        {
			
        }

         /// <summary>
        ///  Method used to print UI elements.
        /// </summary>
        /// <param name="fixedDocument"></param>
        /// <param name="paperSize"></param>
        /// <param name="printableArea"></param>
        /// <param name="margin"></param>
        /// <param name="landscape"></param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, System.Nullable<System.Windows.Thickness> margin, bool landscape) 
        {
            // Only the composition grid is printed; printElements, titleLabels and
            // arrGridExtraInfo each hold one entry for it.
            List<FrameworkElement> printElements = new List<FrameworkElement>();
            printElements.Add(this.grdFlueGasOverviewComposition);
            List<string> titleLabels = new List<string>();
            // The grid's own title label is empty; the page title is the "Composition" string
            // passed to PrintHelper.
            titleLabels.Add(string.Empty);

            List<DataGridExtraInfo> arrGridExtraInfo = new List<DataGridExtraInfo>();
            // No rows or columns are frozen in print. DataGridName is read from the grid itself,
            // so it follows any rename of the element in XAML.
            DataGridExtraInfo oDataGridExtraInfo = new DataGridExtraInfo 
            { 
                Frozen = new FrozenInfo { FrozenColumns = 0, FrozenRows = 0 },
                DataGridName = this.grdFlueGasOverviewComposition.Name,
                Label = string.Empty
            };
            arrGridExtraInfo.Add(oDataGridExtraInfo);

            // Paper size, printable area and margin are forwarded unchanged, together with the
            // one-entry lists and the fixed title.
            PrintHelper.PrintElements(printElements, titleLabels, "Composition", fixedDocument, paperSize, printableArea, margin, arrGridExtraInfo);
        }
        #endregion
    }
}
