/*
 * Shows two result grids for a fixed report, one of drawings and one of change codes, and prints
 * them. When the view's data context becomes a FixedReportViewModel, each grid gets a column-grid
 * view model built from keyed column descriptions. Each column's header is the application's
 * caption for that column's key. On load, the change-code frame is hidden when the application's
 * "ChgCodes" array is empty, and printing leaves that grid out in the same case. The drawing
 * grid's maximum height follows the tab page's height.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for DrawingsChangeCodesView.xaml
    /// </summary>
    public partial class DrawingsChangeCodesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        private readonly ATVInterfacesVB.IATVApp _App;

        public DrawingsChangeCodesView(ATVInterfacesVB.IATVApp App)
        {
            // Kept for the Loaded handler and for printing, which read the "ChgCodes" array
            // through the application object rather than through the view model.
            this._App = App;
            InitializeComponent();
            this.SizeChanged += Resize;
            this.DataContextChanged += DrawingsChangeCodesView_DataContextChanged;
            // Handlers on named XAML elements are attached only after InitializeComponent, because
            // grdrTeaISChgCds does not exist until the markup has loaded.
            grdrTeaISChgCds.Loaded += grdrTeaISChgCds_Loaded;
            this.EDRTabPage.SizeChanged += OnSizeChanged;
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        private void Resize(object sender, System.EventArgs e)
        {
            this.LoadPage();
        }
        private void DrawingsChangeCodesView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other data context, including null, leaves both grids as they are.
            FixedReportViewModel vm = base.DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }

            Create_grdrTeaISDwg(vm);
            Create_grdrTeaISChgCds(vm);
        }

        private void Create_grdrTeaISDwg(FixedReportViewModel vm)
        {
            // Info holds one description per column, stored under that column's key.
            EDRDataGridViewModelArgs dataGridArgs = new EDRDataGridViewModelArgs();
            var info = dataGridArgs.Info;

            // The same flag variable is passed by reference to every GetCaption call below.
            bool flag = false;

            DataInfo dwgDescriptionColumn = new DataInfo();
            dwgDescriptionColumn.Key = "dwgDescription";
            // The key is also the caption key, and the result is cast with "as", so a caption that
            // is not a string gives a null header.
            dwgDescriptionColumn.Header = vm.App.GetCaption(ref dwgDescriptionColumn.Key, ref flag) as string;
            dwgDescriptionColumn.Width = 180;
            dwgDescriptionColumn.ValueType = CellValueType.ResultsString;
            dwgDescriptionColumn.DataType = ArrayDataType.DblArray;

            DataInfo dwgCreateColumn = new DataInfo();
            dwgCreateColumn.Key = "dwgCreate";
            dwgCreateColumn.Header = vm.App.GetCaption(ref dwgCreateColumn.Key, ref flag) as string;
            dwgCreateColumn.Width = 100;
            dwgCreateColumn.ValueType = CellValueType.ResultsString;
            dwgCreateColumn.DataType = ArrayDataType.DblArray;

            DataInfo dwgNumberColumn = new DataInfo();
            dwgNumberColumn.Key = "dwgNumber";
            dwgNumberColumn.Header = vm.App.GetCaption(ref dwgNumberColumn.Key, ref flag) as string;
            dwgNumberColumn.Width = 180;
            dwgNumberColumn.DataType = ArrayDataType.DblArray;
            dwgNumberColumn.ValueType = CellValueType.ResultsDouble;

            info.Add(dwgDescriptionColumn.Key, dwgDescriptionColumn);
            info.Add(dwgCreateColumn.Key, dwgCreateColumn);
            info.Add(dwgNumberColumn.Key, dwgNumberColumn);

            dataGridArgs.GridName = "grdrTeaISDwg";
            dataGridArgs.TabViewModel = vm;

            // Setting the grid's DataContext here replaces any view model from an earlier data
            // context.
            this.grdrTeaISDwg.DataContext = new EDRResultsColumnDataGridViewModel(dataGridArgs, vm.App);
        }

        void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The grid is capped at the tab page height less 80. For example, a 500-pixel page
            // gives a MaxHeight of 420, while a page of 80 or less keeps the previous cap.
            int extraY = 80;
            if (e.NewSize.Height - extraY > 0)
            {
                grdrTeaISDwg.MaxHeight = e.NewSize.Height - extraY;
            }
        }

        private void Create_grdrTeaISChgCds(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs dataGridArgs = new EDRDataGridViewModelArgs();
            var info = dataGridArgs.Info;

            bool flag = false;

            DataInfo chgCodesColumn = new DataInfo();
            chgCodesColumn.Key = "ChgCodes";
            chgCodesColumn.Header = vm.App.GetCaption(ref chgCodesColumn.Key, ref flag) as string;
            chgCodesColumn.Width = 180;
            chgCodesColumn.DataType = ArrayDataType.DblArray;
            chgCodesColumn.ValueType = CellValueType.ResultsDouble;

            info.Add(chgCodesColumn.Key, chgCodesColumn);

            dataGridArgs.GridName = "grdrTeaISChgCds";
            dataGridArgs.TabViewModel = vm;

            this.grdrTeaISChgCds.DataContext = new EDRResultsColumnDataGridViewModel(dataGridArgs, vm.App);
        }

        void grdrTeaISChgCds_Loaded(object sender, RoutedEventArgs e)
        {
            // This runs each time the grid loads. The surrounding frame is collapsed, taking no
            // layout space, when "ChgCodes" is empty, and shown otherwise.
            if (_App.Arrays["ChgCodes"].IsEmpty())
            {                
                frmChgCds.Visibility = Visibility.Collapsed;
            }
            else
            {
                frmChgCds.Visibility = Visibility.Visible;
            }            
        }

        #region IPrintable Members

        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            // printElements, headers and extraInfo are kept in step, with one entry per printed
            // grid and an empty string as each header.
            List<FrameworkElement> printElements = new List<FrameworkElement>();
            printElements.Add(grdrTeaISDwg);

            List<string> headers = new List<string>();
            headers.Add(string.Empty);

            List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();
            var extraInfoTeaISDwg = new DataGridExtraInfo() {Frozen = new FrozenInfo(), DataGridName = grdrTeaISDwg.Name, Label = string.Empty };
            extraInfo.Add(extraInfoTeaISDwg);

            // This is the same test as in the Loaded handler, so the change-code grid is printed
            // only when it would be visible on screen.
            if (!_App.Arrays["ChgCodes"].IsEmpty())
            {
                printElements.Add(grdrTeaISChgCds);
                headers.Add(string.Empty);

                var extraInfoTeaISChgCds = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdrTeaISChgCds.Name, Label = string.Empty };
                extraInfo.Add(extraInfoTeaISChgCds);
            }
            PrintHelper.PrintElements(printElements, headers, "Drawings/Change Codes", fixedDocument, paperSize, printableArea, margin, extraInfo);
        }
        #endregion

    }
}
