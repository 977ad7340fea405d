/*
 * Shows flue-gas results for each bank as a row-oriented data grid on a tab page, and prints that
 * grid. When the page's DataContext becomes a FixedReportViewModel, OnDataContextChanged builds 22
 * row descriptors, each with a key, a caption and a unit-of-measure view model. It adds layout
 * settings and nine bank column headers, then binds the grid to a new
 * EDRResultsRowDataGridViewModel. PrintElements passes the same grid to PrintHelper under the
 * title "Flue Gas". Size changes are routed through Resize to LoadPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;


namespace BelneLia.EDR.Modules.FireViews
{
    public partial class OutBankPerformanceFlueGasView : EDRTabPage, IEDRPrintable
    {

        public OutBankPerformanceFlueGasView()
        {
            // InitializeComponent must run before anything else, since it creates
            // grdBankPerformanceFlueGas, which both the print and data-context handlers use.
            InitializeComponent();
            // Every size change of the page calls LoadPage through Resize.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            // The grid is set up when a view model arrives, not in the constructor, so it is built
            // again each time the DataContext changes.
            this.DataContextChanged += OnDataContextChanged;
        }

        public void LoadPage()
        {         
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Print the results 
        /// </summary>
        /// <param name="fixedDocument">Fixed Document onto which the grid need to be printed.</param>
        /// <param name="paperSize">Information of the paper size.</param>
        /// <param name="printableArea">Information about where on the paper the grid can be printed.</param>
        /// <param name="margin">Extra padding on the paper.</param>
        /// <param name="landscape">true for landscape orientation; false for portrait orientation.</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // gridList, captions and frozenInfo are read in parallel, so entry i of each list
            // describes the same element; here each list holds exactly one entry, for the one
            // grid.
            List<FrameworkElement> gridList = new List<FrameworkElement>();
            gridList.Add(grdBankPerformanceFlueGas);

            List<string> captions = new List<string>();
            // The grid gets an empty caption; the only visible title is the "Flue Gas" string
            // passed to PrintHelper.
            captions.Add("");

            List<DataGridExtraInfo> frozenInfo = new List<DataGridExtraInfo>();
            // The extra info is tied to the grid through its Name, and sets zero frozen rows and
            // zero frozen columns.
            DataGridExtraInfo extraInfo = new DataGridExtraInfo { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdBankPerformanceFlueGas.Name, Label = string.Empty };
            frozenInfo.Add(extraInfo);

            PrintHelper.PrintElements(gridList, captions, "Flue Gas", fixedDocument, paperSize, printableArea, margin, frozenInfo);
        }

        private void Resize(Object sender, EventArgs e)
        {
            LoadPage();
        }


        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as-cast gives null both when DataContext is null and when it holds some other
            // type.
            FixedReportViewModel viewModel = this.DataContext as FixedReportViewModel;
            
            if (viewModel == null)
            {
                // On such a context the grid keeps whatever DataContext it had before; nothing is
                // cleared.
                return;
            }

            // expVM gathers the row descriptors and the layout values that the grid view model is
            // built from.
            EDRRowDataGridViewModelArgs expVM = new EDRRowDataGridViewModelArgs();
            
            // One isUserDefined flag is shared by ref across all 22 GetCaption calls, so each call
            // may overwrite it; its value is not read later in this method.
            bool isUserDefined = true;
            RowDataInfo rowInfo0 = new RowDataInfo();
            rowInfo0.Key = "Cbank_GasTemperatureIn";
            // Key is passed by ref, so GetCaption may change it; the changed key is the one stored
            // and later used to index ResultArrays. If the returned caption is not a string, the
            // as-cast leaves Header null.
            rowInfo0.Header = viewModel.App.GetCaption(ref rowInfo0.Key, ref isUserDefined) as string;
            // Each unit lookup uses the pattern "Uom" + key + "|true|true" with the literal key
            // text, not the key after GetCaption. The result is null if the entry is not an
            // EDRReadOnlyUOMViewModel.
            rowInfo0.UOMViewModel = viewModel["UomCbank_GasTemperatureIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo1 = new RowDataInfo();
            rowInfo1.Key = "Cbank_GasTemperatureOut";
            rowInfo1.Header = viewModel.App.GetCaption(ref rowInfo1.Key, ref isUserDefined) as string;
            rowInfo1.UOMViewModel = viewModel["UomCbank_GasTemperatureOut|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo2 = new RowDataInfo();
            rowInfo2.Key = "Cbank_GasFlowrate";
            rowInfo2.Header = viewModel.App.GetCaption(ref rowInfo2.Key, ref isUserDefined) as string;
            rowInfo2.UOMViewModel = viewModel["UomCbank_GasFlowrate|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo3 = new RowDataInfo();
            rowInfo3.Key = "Cbank_GasMassFlux";
            rowInfo3.Header = viewModel.App.GetCaption(ref rowInfo3.Key, ref isUserDefined) as string;
            rowInfo3.UOMViewModel = viewModel["UomCbank_GasMassFlux|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo4 = new RowDataInfo();
            rowInfo4.Key = "Cbank_GasPressureIn";
            rowInfo4.Header = viewModel.App.GetCaption(ref rowInfo4.Key, ref isUserDefined) as string;
            rowInfo4.UOMViewModel = viewModel["UomCbank_GasPressureIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo5 = new RowDataInfo();
            rowInfo5.Key = "Cbank_GasPressureOut";
            rowInfo5.Header = viewModel.App.GetCaption(ref rowInfo5.Key, ref isUserDefined) as string;
            rowInfo5.UOMViewModel = viewModel["UomCbank_GasPressureOut|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo6 = new RowDataInfo();
            rowInfo6.Key = "Cbank_GasDPFrict";
            rowInfo6.Header = viewModel.App.GetCaption(ref rowInfo6.Key, ref isUserDefined) as string;
            rowInfo6.UOMViewModel = viewModel["UomCbank_GasDPFrict|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo7 = new RowDataInfo();
            rowInfo7.Key = "Cbank_GasDPGrav";
            rowInfo7.Header = viewModel.App.GetCaption(ref rowInfo7.Key, ref isUserDefined) as string;
            rowInfo7.UOMViewModel = viewModel["UomCbank_GasDPGrav|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo8 = new RowDataInfo();
            rowInfo8.Key = "Cbank_GasDPAcc";
            rowInfo8.Header = viewModel.App.GetCaption(ref rowInfo8.Key, ref isUserDefined) as string;
            rowInfo8.UOMViewModel = viewModel["UomCbank_GasDPAcc|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo9 = new RowDataInfo();
            rowInfo9.Key = "Cbank_GasPressureDrop";
            rowInfo9.Header = viewModel.App.GetCaption(ref rowInfo9.Key, ref isUserDefined) as string;
            rowInfo9.UOMViewModel = viewModel["UomCbank_GasPressureDrop|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo10 = new RowDataInfo();
            rowInfo10.Key = "Cbank_GasHTcoeffRef";
            rowInfo10.Header = viewModel.App.GetCaption(ref rowInfo10.Key, ref isUserDefined) as string;
            rowInfo10.UOMViewModel = viewModel["UomCbank_GasHTcoeffRef|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo11 = new RowDataInfo();
            rowInfo11.Key = "Cbank_GasHTcoeffLocal";
            rowInfo11.Header = viewModel.App.GetCaption(ref rowInfo11.Key, ref isUserDefined) as string;
            rowInfo11.UOMViewModel = viewModel["UomCbank_GasHTcoeffLocal|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo12 = new RowDataInfo();
            rowInfo12.Key = "Cbank_GasFoulingResistance";
            rowInfo12.Header = viewModel.App.GetCaption(ref rowInfo12.Key, ref isUserDefined) as string;
            rowInfo12.UOMViewModel = viewModel["UomCbank_GasFoulingResistance|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo13 = new RowDataInfo();
            rowInfo13.Key = "Cbank_GasFinEfficiency";
            rowInfo13.Header = viewModel.App.GetCaption(ref rowInfo13.Key, ref isUserDefined) as string;
            rowInfo13.UOMViewModel = viewModel["UomCbank_GasFinEfficiency|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo14 = new RowDataInfo();
            rowInfo14.Key = "Cbank_GasReynoldNoIn";
            rowInfo14.Header = viewModel.App.GetCaption(ref rowInfo14.Key, ref isUserDefined) as string;
            rowInfo14.UOMViewModel = viewModel["UomCbank_GasReynoldNoIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo15 = new RowDataInfo();
            rowInfo15.Key = "Cbank_GasReynoldsNoOut";
            rowInfo15.Header = viewModel.App.GetCaption(ref rowInfo15.Key, ref isUserDefined) as string;
            rowInfo15.UOMViewModel = viewModel["UomCbank_GasReynoldsNoOut|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo16 = new RowDataInfo();
            rowInfo16.Key = "Cbank_GasDensityIn";
            rowInfo16.Header = viewModel.App.GetCaption(ref rowInfo16.Key, ref isUserDefined) as string;
            rowInfo16.UOMViewModel = viewModel["UomCbank_GasDensityIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo17 = new RowDataInfo();
            rowInfo17.Key = "Cbank_GasDensityOut";
            rowInfo17.Header = viewModel.App.GetCaption(ref rowInfo17.Key, ref isUserDefined) as string;
            rowInfo17.UOMViewModel = viewModel["UomCbank_GasDensityOut|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo18 = new RowDataInfo();
            rowInfo18.Key = "Cbank_GasPrandtlNoIn";
            rowInfo18.Header = viewModel.App.GetCaption(ref rowInfo18.Key, ref isUserDefined) as string;
            rowInfo18.UOMViewModel = viewModel["UomCbank_GasPrandtlNoIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo19 = new RowDataInfo();
            rowInfo19.Key = "Cbank_GasPrandtlNoOut";
            rowInfo19.Header = viewModel.App.GetCaption(ref rowInfo19.Key, ref isUserDefined) as string;
            rowInfo19.UOMViewModel = viewModel["UomCbank_GasPrandtlNoOut|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo20 = new RowDataInfo();
            rowInfo20.Key = "Cbank_GasSpecificEnthalpyIn";
            rowInfo20.Header = viewModel.App.GetCaption(ref rowInfo20.Key, ref isUserDefined) as string;
            rowInfo20.UOMViewModel = viewModel["UomCbank_GasSpecificEnthalpyIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo21 = new RowDataInfo();
            rowInfo21.Key = "Cbank_GasSpecificEnthalpyOut";
            rowInfo21.Header = viewModel.App.GetCaption(ref rowInfo21.Key, ref isUserDefined) as string;
            rowInfo21.UOMViewModel = viewModel["UomCbank_GasSpecificEnthalpyOut|true|true"] as EDRReadOnlyUOMViewModel;

            // The order of these Add calls sets the row order on screen. rowInfo0 (gas temperature
            // in) is the top row and rowInfo21 (specific enthalpy out) the bottom.
            expVM.Info.Add(rowInfo0);
            expVM.Info.Add(rowInfo1);
            expVM.Info.Add(rowInfo2);
            expVM.Info.Add(rowInfo3);
            expVM.Info.Add(rowInfo4);
            expVM.Info.Add(rowInfo5);
            expVM.Info.Add(rowInfo6);
            expVM.Info.Add(rowInfo7);
            expVM.Info.Add(rowInfo8);
            expVM.Info.Add(rowInfo9);
            expVM.Info.Add(rowInfo10);
            expVM.Info.Add(rowInfo11);
            expVM.Info.Add(rowInfo12);
            expVM.Info.Add(rowInfo13);
            expVM.Info.Add(rowInfo14);
            expVM.Info.Add(rowInfo15);
            expVM.Info.Add(rowInfo16);
            expVM.Info.Add(rowInfo17);
            expVM.Info.Add(rowInfo18);
            expVM.Info.Add(rowInfo19);
            expVM.Info.Add(rowInfo20);
            expVM.Info.Add(rowInfo21);
            // The grid view model gets the same App object as the tab view model, so captions and
            // results come from one source.
            expVM.App = viewModel.App;
            // TotalRecords is the size of the result array under rowInfo7's key, the gravity
            // pressure-drop entry. That key is the value after GetCaption had its chance to change
            // it. All rows use this one count.
            expVM.TotalRecords = viewModel.App.ResultArrays[rowInfo7.Key].GetSize();
            // Width and HeaderCaptionWidth are in WPF device-independent units: 80 for each value
            // column and 275 for the caption column.
            expVM.Width = 80d;
            expVM.HeaderCaptionWidth = 275d;
            // Splitting on ',' alone keeps the space after each comma. The result is nine headers:
            // "Bank 1", " Bank 2", ... " Bank 9", where all but the first start with a space. The
            // list is always nine long, whatever TotalRecords is.
            List<string> layers = new List<string>("Bank 1, Bank 2, Bank 3, Bank 4, Bank 5, Bank 6, Bank 7, Bank 8, Bank 9".Split(',').ToList());
            expVM.ColumnHeaders = layers;
            expVM.ColumnHeaderHeight = 25d;
            // The tab view model goes to the grid as well, so the grid view model can reach it
            // beyond the App reference.
            expVM.TabViewModel = viewModel;
            // A fresh grid view model replaces the previous one on each valid DataContext change.
            // It is set on the grid itself, not on the page, so the page keeps the
            // FixedReportViewModel as its own context.
            this.grdBankPerformanceFlueGas.DataContext = new EDRResultsRowDataGridViewModel(expVM);
        }
    }
}
