/*
 * Shows ten stack flue-gas results as a one-record row grid and can print that grid. The grid is
 * filled only in OnDataContextChanged. When the page's DataContext is a FixedReportViewModel, each
 * row gets a caption from the app and a read-only unit view model from the tab view model. The
 * rows are wrapped in an EDRResultsScalarRowDataGridViewModel, which becomes
 * grdFlueGasOverviewStack's DataContext. PrintElements takes a separate path: it gives the same
 * grid control to PrintHelper with a title and zero frozen rows and columns.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OutFlueGasOverviewStackView.xaml
    /// </summary>
    public partial class OutFlueGasOverviewStackView : Infrastructure.CommonControls.EDRTabPage, IEDRPrintable
    {
        public OutFlueGasOverviewStackView()
        {
            // Handlers are attached after InitializeComponent, so the named grid field is already
            // assigned when a later DataContext change fills it.
            InitializeComponent();
            // Every size change reaches LoadPage through Resize, so any work put into LoadPage
            // runs repeatedly, not once.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            this.DataContextChanged += OnDataContextChanged;
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {

        }


        /// <summary>
        /// Builds the three inputs PrintHelper.PrintElements takes here: the controls to print, a
        /// list of names, and extra information for each grid.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            elementsToPrint.Add(grdFlueGasOverviewStack);

            List<string> nameControls = new List<string>();
            // One empty name is added, one entry for the single element listed above.
            nameControls.Add("");

            List<DataGridExtraInfo> lstExtraInfo = new List<DataGridExtraInfo>();
            DataGridExtraInfo data1GridExtraInfo = new DataGridExtraInfo();

            //apply frozen column for 1st data table
            FrozenInfo fi1 = new FrozenInfo();
            // Zero rows and zero columns are marked frozen for the printed grid.
            fi1.FrozenRows = 0;
            fi1.FrozenColumns = 0;
            data1GridExtraInfo.Frozen = fi1;
            // The extra info names the grid through its Name property, so it follows the control's
            // name as set in XAML.
            data1GridExtraInfo.DataGridName = grdFlueGasOverviewStack.Name;
            data1GridExtraInfo.Label = string.Empty;
            lstExtraInfo.Add(data1GridExtraInfo);

            // "Stack" is passed as the label string, and the margin may be null since it is a
            // nullable Thickness.
            PrintHelper.PrintElements(elementsToPrint, nameControls, "Stack", fixedDocument, paperSize, printableArea, margin, lstExtraInfo);
        }

        #region Events

        private void Resize(object sender, EventArgs e)
        {
            // Resize only forwards to LoadPage; the sender and event arguments are not used.
            LoadPage();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel fvm;
            fvm = DataContext as FixedReportViewModel;

            // A null DataContext, or one that is not a FixedReportViewModel, returns here and
            // leaves the grid's existing DataContext as it was.
            if (fvm == null)
            {
                return;
            }

            Infrastructure.CommonControls.DataGrids.EDRRowDataGridViewModelArgs vmArgs = new EDRRowDataGridViewModelArgs();

            #region Data
            // One flag is shared by all ten GetCaption calls; since it goes by ref, whatever value
            // one call leaves becomes the starting value for the next.
            bool defaultCaption1 = true;

            RowDataInfo info1 = new RowDataInfo();
            info1.Key = "Stack_GasFlowrate";
            // Key is passed by ref, so the Key kept on the row is whatever GetCaption leaves in
            // it. The unit key is "Uom" plus the row key plus a flag suffix. The as cast leaves
            // UOMViewModel null if the indexer returns anything other than an
            // EDRReadOnlyUOMViewModel.
            info1.Header = fvm.App.GetCaption(ref info1.Key, ref defaultCaption1) as string;
            info1.UOMViewModel = fvm["UomStack_GasFlowrate|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info2 = new RowDataInfo();
            info2.Key = "Stack_GasPressureDrop";
            info2.Header = fvm.App.GetCaption(ref info2.Key, ref defaultCaption1) as string;
            info2.UOMViewModel = fvm["UomStack_GasPressureDrop|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info3 = new RowDataInfo();
            info3.Key = "Stack_GasFlowAreaOut";
            info3.Header = fvm.App.GetCaption(ref info3.Key, ref defaultCaption1) as string;
            info3.UOMViewModel = fvm["UomStack_GasFlowAreaOut|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info4 = new RowDataInfo();
            info4.Key = "Stack_GasVelocityOut";
            info4.Header = fvm.App.GetCaption(ref info4.Key, ref defaultCaption1) as string;
            info4.UOMViewModel = fvm["UomStack_GasVelocityOut|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info5 = new RowDataInfo();
            info5.Key = "Stack_GasMassFluxOut";
            info5.Header = fvm.App.GetCaption(ref info5.Key, ref defaultCaption1) as string;
            info5.UOMViewModel = fvm["UomStack_GasMassFluxOut|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info6 = new RowDataInfo();
            info6.Key = "Stack_GasDensityOut";
            info6.Header = fvm.App.GetCaption(ref info6.Key, ref defaultCaption1) as string;
            info6.UOMViewModel = fvm["UomStack_GasDensityOut|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info7 = new RowDataInfo();
            info7.Key = "Stack_DrawOffHeatLoss";
            info7.Header = fvm.App.GetCaption(ref info7.Key, ref defaultCaption1) as string;
            info7.UOMViewModel = fvm["UomStack_DrawOffHeatLoss|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info8 = new RowDataInfo();
            info8.Key = "Stack_GasHeatLoss";
            info8.Header = fvm.App.GetCaption(ref info8.Key, ref defaultCaption1) as string;
            info8.UOMViewModel = fvm["UomStack_GasHeatLoss|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info9 = new RowDataInfo();
            info9.Key = "Stack_GasTemperatureIn";
            info9.Header = fvm.App.GetCaption(ref info9.Key, ref defaultCaption1) as string;
            info9.UOMViewModel = fvm["UomStack_GasTemperatureIn|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            RowDataInfo info10 = new RowDataInfo();
            info10.Key = "Stack_GasTemperatureOut";
            info10.Header = fvm.App.GetCaption(ref info10.Key, ref defaultCaption1) as string;
            info10.UOMViewModel = fvm["UomStack_GasTemperatureOut|true|false"] as Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            #endregion

            // Info receives the rows in the order of these calls, from gas flowrate first to
            // outlet temperature last; reordering the calls reorders the list.
            vmArgs.Info.Add(info1);
            vmArgs.Info.Add(info2);
            vmArgs.Info.Add(info3);
            vmArgs.Info.Add(info4);
            vmArgs.Info.Add(info5);
            vmArgs.Info.Add(info6);
            vmArgs.Info.Add(info7);
            vmArgs.Info.Add(info8);
            vmArgs.Info.Add(info9);
            vmArgs.Info.Add(info10);

            vmArgs.App = fvm.App;
            // Fixed values are handed to the grid view model: one record, a Width of 75 and a
            // HeaderCaptionWidth of 250; how they are applied is decided inside that view model.
            vmArgs.TotalRecords = 1;
            vmArgs.Width = 75;
            vmArgs.HeaderCaptionWidth = 250;
            vmArgs.TabViewModel = fvm;

            // A new grid view model is created on each qualifying DataContext change and replaces
            // the previous one on the grid.
            EDRResultsScalarRowDataGridViewModel grdFlueGas = new EDRResultsScalarRowDataGridViewModel(vmArgs);
            grdFlueGasOverviewStack.DataContext = grdFlueGas;
        }

        #endregion

    }
}
