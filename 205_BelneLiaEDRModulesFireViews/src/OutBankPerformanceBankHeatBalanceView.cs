/*
 * Builds a tab page that shows the bank heat balance report in two row-oriented data grids and can
 * print them. When the data context becomes a FixedReportViewModel, OnDataContextChanged gives
 * each grid its own view model. The first grid gets three convection-section values in a single
 * record; the second gets seven per-bank rows whose record count comes from a result array.
 * PrintElements hands both grids, in the same order, to PrintHelper under one report title.
 */
namespace BelneLia.EDR.Modules.FireViews
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;

    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using BelneLia.EDR.Infrastructure.Interfaces;

    public partial class OutBankPerformanceBankHeatBalanceView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Wiring both handlers here means a new data context set at any time rebuilds the grid
        /// view models, and every size change calls LoadPage.
        /// </summary>
        public OutBankPerformanceBankHeatBalanceView()
        {
            this.InitializeComponent();
            this.SizeChanged += this.Resize;
            this.DataContextChanged += this.OnDataContextChanged;
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }
        
        /// <summary>
        /// Builds parallel lists for the shared print helper: one page header per element and one
        /// DataGridExtraInfo per grid, matched to its grid by the control's Name. Both headers and
        /// labels are empty, so only the "Bank Heat Balance" title labels the printout.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var structList = new List<FrameworkElement>();
            structList.Add(this.grdBankFlux1);
            structList.Add(this.grdBankFlux2);
            var pageHeaderList = new List<string>();
            pageHeaderList.Add(string.Empty);
            pageHeaderList.Add(string.Empty);

            var gridsWithFrozen = new List<DataGridExtraInfo>();

            var singleDatagridExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdBankFlux1.Name,
                Label = string.Empty
            };
            gridsWithFrozen.Add(singleDatagridExtraInfo);

            var singleDatagridExtraInfo2 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdBankFlux2.Name,
                Label = string.Empty
            };
            gridsWithFrozen.Add(singleDatagridExtraInfo2);

            PrintHelper.PrintElements(structList, pageHeaderList, "Bank Heat Balance", fixedDocument, paperSize, printableArea, margin, gridsWithFrozen);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            // LoadPage has an empty body, so resizing has no visible effect.
            this.LoadPage();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other data context type, including null, leaves both grids with whatever view
            // models they already had.
            var vm = this.DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }

            var udsVMVariablesArgs = new EDRRowDataGridViewModelArgs();
            // The same flag is passed by reference to every GetCaption call below, so if a call
            // changes it, every later caption lookup sees the changed value.
            var forceShowCaption = true;
            var dataInfo1 = new RowDataInfo { Key = "ConvectionSection_Efficiency" };
            // Key is passed by reference, so it may be rewritten during the caption lookup. The
            // `as` casts give a null header or unit view model when the lookup returns another
            // type.
            dataInfo1.Header = vm.App.GetCaption(ref dataInfo1.Key, ref forceShowCaption) as string;
            dataInfo1.UOMViewModel = vm["UomConvectionSection_Efficiency|true|false"] as EDRReadOnlyUOMViewModel;

            var dataInfo2 = new RowDataInfo { Key = "ConvectionSection_ConvectiveHeat" };
            dataInfo2.Header = vm.App.GetCaption(ref dataInfo2.Key, ref forceShowCaption) as string;
            dataInfo2.UOMViewModel = vm["UomConvectionSection_ConvectiveHeat|true|false"] as EDRReadOnlyUOMViewModel;

            var dataInfo3 = new RowDataInfo { Key = "ConvectionSection_RadiativeHeat" };
            dataInfo3.Header = vm.App.GetCaption(ref dataInfo3.Key, ref forceShowCaption) as string;
            dataInfo3.UOMViewModel = vm["UomConvectionSection_RadiativeHeat|true|false"] as EDRReadOnlyUOMViewModel;

            udsVMVariablesArgs.Info.Add(dataInfo1);
            udsVMVariablesArgs.Info.Add(dataInfo2);
            udsVMVariablesArgs.Info.Add(dataInfo3);

            udsVMVariablesArgs.App = vm.App;
            // A record count of 1 makes this grid show one column of scalar values, one per row,
            // unlike the multi-column grid below.
            udsVMVariablesArgs.TotalRecords = 1;
            udsVMVariablesArgs.Width = 80;
            udsVMVariablesArgs.HeaderCaptionWidth = 275;
            udsVMVariablesArgs.TabViewModel = vm;
            this.grdBankFlux1.DataContext = new EDRResultsScalarRowDataGridViewModel(udsVMVariablesArgs);


            // The data context is read and checked again with the same cast, so this exit is only
            // reached under the same condition as the first.
            var resVm = this.DataContext as FixedReportViewModel;
            if (resVm == null)
            {
                return;
            }

            var resultVMVariablesArgs = new EDRRowDataGridViewModelArgs();

            var rowDataInfo1 = new RowDataInfo { Key = "Cbank_GasFlowrate" };
            rowDataInfo1.Header = resVm.App.GetCaption(ref rowDataInfo1.Key, ref forceShowCaption) as string;
            // These unit lookups end in "|true|true", while the first grid's end in "|true|false",
            // so the two grids request their unit view models with different options.
            rowDataInfo1.UOMViewModel = resVm["UomCbank_GasFlowrate|true|true"] as EDRReadOnlyUOMViewModel;

            var rowDataInfo2 = new RowDataInfo { Key = "Cbank_GasSpecificEnthalpyIn" };
            rowDataInfo2.Header = resVm.App.GetCaption(ref rowDataInfo2.Key, ref forceShowCaption) as string;
            rowDataInfo2.UOMViewModel = resVm["UomCbank_GasSpecificEnthalpyIn|true|true"] as EDRReadOnlyUOMViewModel;

            var rowDataInfo3 = new RowDataInfo { Key = "Cbank_GasSpecificEnthalpyOut" };
            rowDataInfo3.Header = resVm.App.GetCaption(ref rowDataInfo3.Key, ref forceShowCaption) as string;
            rowDataInfo3.UOMViewModel = resVm["UomCbank_GasSpecificEnthalpyOut|true|true"] as EDRReadOnlyUOMViewModel;

            var rowDataInfo4 = new RowDataInfo { Key = "Cbank_GasToStreamLoad" };
            rowDataInfo4.Header = resVm.App.GetCaption(ref rowDataInfo4.Key, ref forceShowCaption) as string;
            rowDataInfo4.UOMViewModel = resVm["UomCbank_GasToStreamLoad|true|true"] as EDRReadOnlyUOMViewModel;

            var rowDataInfo5 = new RowDataInfo { Key = "Cbank_GasToWallLoad" };
            rowDataInfo5.Header = resVm.App.GetCaption(ref rowDataInfo5.Key, ref forceShowCaption) as string;
            rowDataInfo5.UOMViewModel = resVm["UomCbank_GasToWallLoad|true|true"] as EDRReadOnlyUOMViewModel;

            var rowDataInfo6 = new RowDataInfo { Key = "Cbank_RadFromFireBox" };
            rowDataInfo6.Header = resVm.App.GetCaption(ref rowDataInfo6.Key, ref forceShowCaption) as string;
            rowDataInfo6.UOMViewModel = resVm["UomCbank_RadFromFireBox|true|true"] as EDRReadOnlyUOMViewModel;

            var rowDataInfo7 = new RowDataInfo { Key = "Cbank_GasHeatToStream" };
            rowDataInfo7.Header = resVm.App.GetCaption(ref rowDataInfo7.Key, ref forceShowCaption) as string;
            rowDataInfo7.UOMViewModel = resVm["UomCbank_GasHeatToStream|true|true"] as EDRReadOnlyUOMViewModel;


            resultVMVariablesArgs.Info.Add(rowDataInfo1);
            resultVMVariablesArgs.Info.Add(rowDataInfo2);
            resultVMVariablesArgs.Info.Add(rowDataInfo3);
            resultVMVariablesArgs.Info.Add(rowDataInfo4);
            resultVMVariablesArgs.Info.Add(rowDataInfo5);
            resultVMVariablesArgs.Info.Add(rowDataInfo6);
            resultVMVariablesArgs.Info.Add(rowDataInfo7);
            

            resultVMVariablesArgs.App = resVm.App;
            // The column count comes from the size of the gas flowrate result array, read with the
            // key as it stands after its caption lookup. The other six rows are assumed to share
            // that length.
            resultVMVariablesArgs.TotalRecords = resVm.App.ResultArrays[rowDataInfo1.Key].GetSize();
            resultVMVariablesArgs.Width = 80;
            resultVMVariablesArgs.HeaderCaptionWidth = 275;
            // Nine fixed headers are made by splitting on commas alone. These header texts do not
            // depend on TotalRecords.
            resultVMVariablesArgs.ColumnHeaders = new List<string>("Bank 1, Bank 2, Bank 3, Bank 4, Bank 5, Bank 6, Bank 7, Bank 8, Bank 9".Split(','));
            resultVMVariablesArgs.ColumnHeaderHeight = 25;
            resultVMVariablesArgs.TabViewModel = resVm;
            // This grid gets the multi-record view model type, while the first grid uses the
            // scalar type.
            this.grdBankFlux2.DataContext = new EDRResultsRowDataGridViewModel(resultVMVariablesArgs);
        }
    }
}
