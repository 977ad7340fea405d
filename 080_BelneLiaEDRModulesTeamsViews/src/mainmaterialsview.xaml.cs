/*
 * Shows a materials grid whose two columns are built in code each time the DataContext becomes a
 * FixedReportViewModel, and a frame that is shown or hidden by the "CSNormYN" scalar. The grid
 * gets a new EDRResultsColumnDataGridViewModel that holds the column descriptions and the tab view
 * model. Printing sends that grid with no frozen rows or columns, titled with the tab's default
 * caption from the DataContext.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for MainMaterialsView.xaml
    /// </summary>
    public partial class MainMaterialsView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Used only to read the "CSNormYN" scalar when the text control loads. The grid's captions
        /// come from the view model's App instead.
        /// </summary>
        private readonly IATVApp _App;

        /// <summary>
        /// Initializes a new instance of the MainMaterialsView class
        /// </summary>
        public MainMaterialsView(IATVApp App)
        {
            this._App = App;

            //This call is required by the designer.
            this.InitializeComponent();

            this.SizeChanged += new SizeChangedEventHandler(Resize);
            // The grid's columns are built from the view model, so the grid is set up whenever a
            // new DataContext arrives.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(MainMaterialsView_DataContextChanged);
            // The frame's visibility is decided when this text control loads, not when the view is
            // constructed.
            this.textCSNormYN.Loaded += new RoutedEventHandler(OnLoaded);  
        }

        #region Public methods

        /// <summary>
        /// Empty body, so the SizeChanged handler that calls it has no effect on this view.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Unloads the page.
        /// </summary>
        public void UnloadPage()
        {
        }
        #endregion

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> element = new List<FrameworkElement>();
            element.Add(grdrTeaISMtls);


            List<string> Caption = new List<string>();
            Caption.Add(string.Empty);

            // The extra information is matched to the grid by its Name and asks for zero frozen
            // rows and columns.
            List<DataGridExtraInfo> exInfoList = new List<DataGridExtraInfo>();

            var dataGridInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdrTeaISMtls.Name,
                Label = ""
            };

            exInfoList.Add(dataGridInfo);

            // The DataContext must be a FormTabViewModelBase at print time, because the result of
            // the cast is used directly for the title.
            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(element, Caption, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, exInfoList);
        }

        #region EventHandler

        /// <summary>
        /// Reloads the page when its size changes.
        /// </summary>
        /// <param name="sender">sender information</param>
        /// <param name="e">Parameters information</param>
        private void Resize(object sender, EventArgs e)
        {
            // LoadPage is empty, so a resize does nothing here.
            LoadPage();
        }
        #endregion

        private void MainMaterialsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext type, including null, is ignored, and the grid keeps whatever
            // view model it already has.
            FixedReportViewModel vm = this.DataContext as FixedReportViewModel;
            if (vm == null)
                return;

            Create_grdrTeaISMtls(vm);
        }

        /// <summary>
        /// Creates the grdrTeaISMtls grid.
        /// </summary>
        /// <param name="vm">The view model</param>
        private void Create_grdrTeaISMtls(FixedReportViewModel vm)
        {
            // Columns are described in vmArgs.Info, keyed by the same field key that is used to
            // look up their header caption.
            EDRDataGridViewModelArgs vmArgs = new EDRDataGridViewModelArgs();
            var info = vmArgs.Info;
            bool bUnits = false;

            var themeName = new DataInfo();
            themeName.Key = "CompName";
            // GetCaption takes both the key and the units flag by ref. bUnits starts as false and
            // the same variable is shared by both columns.
            themeName.Header = vm.App.GetCaption(ref themeName.Key, ref bUnits) as String;
            themeName.Width = new DataGridLength(240.0);
            themeName.DataType = ArrayDataType.EDRString;
            themeName.ValueType = CellValueType.TextBox;

            // The second column is also 240 wide and holds a string. It uses the TextBoxBrowser
            // cell type instead of a plain text box.
            var themeThickness = new DataInfo();
            themeThickness.Key = "CompMaterial";
            themeThickness.Header = vm.App.GetCaption(ref themeThickness.Key, ref bUnits) as String;
            themeThickness.Width = new DataGridLength(240.0);
            themeThickness.ValueType = CellValueType.TextBoxBrowser;
            themeThickness.DataType = ArrayDataType.EDRString;

            info.Add(themeName.Key, themeName);
            info.Add(themeThickness.Key, themeThickness);

            // The grid name string matches the XAML element whose DataContext is set just below.
            // The new view model gets both these arguments and the application.
            vmArgs.GridName = "grdrTeaISMtls";
            vmArgs.TabViewModel = vm;

            (this.grdrTeaISMtls).DataContext = new EDRResultsColumnDataGridViewModel(vmArgs, vm.App);
        }

        private void OnLoaded(object sender, EventArgs e)
        {
            // Only the exact string "1" shows the frame.
            if (_App.Scalars["CSNormYN"].szValue == "1")
            {
                fraTeaISCSNorm.Visibility = Visibility.Visible;
            }
            else
            {
                // Hidden, unlike Collapsed, keeps the frame's layout space, so the surrounding
                // layout does not shift.
                fraTeaISCSNorm.Visibility = Visibility.Hidden;
            }
        }
    }
}
