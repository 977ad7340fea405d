/*
 * Shows two read-only result grids of test pressure data and prints them. When the DataContext
 * becomes a FixedReportViewModel, its App is stored, language labels are chosen from a result
 * scalar, and each grid gets an EDRResultsColumnDataGridViewModel built from column descriptions.
 * Assigning the second grid's model raises that grid's DataContextChanged, which binds the super
 * header's column widths to the grid's row header and columns. PrintElements later passes both
 * grids, the first grid's label and the second grid's super header to PrintHelper.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TestPressureView.xaml
    /// </summary>
    public partial class TestPressureView : EDRTabPage, IEDRPrintContent
    {
        #region MODIFY 
        /// <summary>
        /// Taken from each new FixedReportViewModel before LoadLanguage runs, because LoadLanguage
        /// reads it without a null check.
        /// </summary>
        ATVInterfacesVB.IATVApp App;
        #endregion
        public TestPressureView() : base()
        {
            InitializeComponent();
            // Rebuilds labels and grids whenever the view gets a new data context.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(TestPressureView_DataContextChanged);
            // Set up before any grid model exists, so the super header binding runs as soon as
            // Create_grdbTestPres assigns the model.
            this.grdbTestPres.DataContextChanged += new DependencyPropertyChangedEventHandler(grdbTestPres_DataContextChanged);
        }

        /// <summary>
        /// This method is used to print elements
        /// </summary>
        /// <param name="fixedDocument">FixedDocument</param>
        /// <param name="paperSize">Size</param>
        /// <param name="printableArea">Rect</param>
        /// <param name="margin">Thickness</param>
        /// <param name="landscape">bool</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            //Elements to print in Front end Order  
            List<FrameworkElement> elements = new List<FrameworkElement>();
            // The order of this list is the printed order; the captions list is matched to it one
            // by one, so both lists hold two entries.
            elements.Add(grdbComp);
            elements.Add(grdbTestPres);
            List<string> captions = new List<string>();
            captions.Add(string.Empty);
            captions.Add(string.Empty);
            List<DataGridExtraInfo> dataGridsExtraInfo = new List<DataGridExtraInfo>();

            // The first grid's printed label is the text that LoadLanguage chose, so it follows
            // the same pneumatic or hydrostatic choice as the screen.
            DataGridExtraInfo dataInfo_Row1 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdbComp.Name,
                Label = TxtDataGrid1Label.Text
            };
            dataGridsExtraInfo.Add(dataInfo_Row1);

            // The second grid has no label of its own; its super header grid is passed so the
            // header above its columns is printed too.
            DataGridExtraInfo dataInfo_Row2 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdbTestPres.Name,
                Label = string.Empty,
                SuperHeaderGrid = SuperHeadergrdbTestPres
            };            
            dataGridsExtraInfo.Add(dataInfo_Row2);
            // DataContext must be a FormTabViewModelBase here; otherwise the as cast gives null
            // and reading TabCaptionDefault throws a NullReferenceException.
            PrintHelper.PrintElements(elements, captions, (base.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, dataGridsExtraInfo);
        }

        private void TestPressureView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other data context is ignored, and the previous App, labels and grids stay as
            // they are.
            FixedReportViewModel eModel = this.DataContext as FixedReportViewModel;
            if (eModel == null) return;

            App = eModel.App;
            // Order matters: App must be set before the labels are read, and the grids are built
            // after that.
            LoadLanguage();
            //GRID-1
            Create_grdbComp(eModel); 
            //GRID-2
            Create_grdbTestPres(eModel); 
        }

        public void LoadLanguage()
        {          
            // Only the value "2" picks the pneumatic labels; any other value picks the hydrostatic
            // ones.
            if (App.ResultScalars["PneumaticTest"].szValue == "2")
            {
                // Labels are read through the App's service and cast with as, so a non-string
                // result leaves the text null.
                TestPrSupHead.Text = (App.ATVService as ATVInterfacesVB.IATVService).GetLabel(App.Name, "Pneumatic", App.Language)as string;
                TxtDataGrid1Label.Text = (App.ATVService as ATVInterfacesVB.IATVService).GetLabel(App.Name, "PneumTestPress", App.Language) as string;
            }
            else
            {
                TestPrSupHead.Text = (App.ATVService as ATVInterfacesVB.IATVService).GetLabel(App.Name, "Hydrostatic", App.Language) as string;
                TxtDataGrid1Label.Text = (App.ATVService as ATVInterfacesVB.IATVService).GetLabel(App.Name, "HydroTestPress", App.Language) as string;
            }   
        }

        #region Create Test Pressure grdbComp Grid
      
        /// <summary>
        /// This method creates Test Pressure grdbComp
        /// </summary>
        private void Create_grdbComp(FixedReportViewModel vm)
        {
            // params needed to create data grid
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();

            // Create the desired info for the grid
            Dictionary<string, DataInfo> data = args.Info;
            // Passed by reference to every GetCaption call below, so any change one call makes is
            // seen by the next.
            bool needLocalized = true;

            //Sides
            DataInfo info1 = new DataInfo();
            info1.Key = "ArSides";
            info1.Header = vm.App.GetCaption(ref info1.Key, ref needLocalized) as string;
            // Column widths are 90, 270 and 270, so the grid is 630 wide, the same as the seven
            // 90-wide columns of the second grid.
            info1.Width = 90;
            info1.ValueType = CellValueType.String;

            //Comp Name
            DataInfo info2 = new DataInfo();
            info2.Key = "HTPCompName";
            info2.Header = vm.App.GetCaption(ref info2.Key, ref needLocalized) as string;
            info2.Width = 270;
            info2.ValueType = CellValueType.String;

            //Mat of Comp
            DataInfo info3 = new DataInfo();
            info3.Key = "HTPCompNameMat";
            info3.Header = vm.App.GetCaption(ref info3.Key, ref needLocalized) as string;
            info3.Width = 270;
            info3.ValueType = CellValueType.String;


            // Add info items accordingly 
            data.Add(info1.Key, info1);
            data.Add(info2.Key, info2);
            data.Add(info3.Key, info3);



            // specify the grid name 
            args.GridName = "grdbComp";

            // provide the tab view model, so that data grid view model will "know" which row/column 
            // in the tab page it is supposed to mapping.
            args.TabViewModel = vm;

            // Each data context change builds a new grid model and replaces the old one.
            this.grdbComp.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
        }
        #endregion

        #region Create InputData_grdbTestPres Grid Col Count - 7
        /// <summary>
        /// This method creates InputData_grdbTestPres
        /// </summary>
        private void Create_grdbTestPres(FixedReportViewModel vm)
        {
            // params needed to create data grid
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();

            // Create the desired info for the grid
            Dictionary<string, DataInfo> data = args.Info;
            bool needLocalized = true;

            DataInfo info1 = new DataInfo();
            info1.Key = "ArSides";
            info1.Header = vm.App.GetCaption(ref info1.Key, ref needLocalized) as string;
            info1.Width = 90;
            info1.ValueType = CellValueType.String;
            
            DataInfo info2 = new DataInfo();
            info2.Key = "HTPOut";
            info2.Header = vm.App.GetCaption(ref info2.Key, ref needLocalized) as string;
            // The unit model is read through the tab view model's indexer; if the result is not an
            // EDRReadOnlyUOMViewModel, the as cast leaves UOMViewModel null.
            info2.UOMViewModel = vm["UomHTPOut|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            info2.Width = 90;
            
            DataInfo info3 = new DataInfo();
            info3.Key = "HTPDesTemp";
            info3.Header = vm.App.GetCaption(ref info3.Key, ref needLocalized) as string;
            info3.UOMViewModel = vm["UomHTPDesTemp|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            info3.Width = 90;

            DataInfo info4 = new DataInfo();
            info4.Key = "HTPDesStress";
            info4.Header = vm.App.GetCaption(ref info4.Key, ref needLocalized) as string;
            info4.UOMViewModel = vm["UomHTPDesStress|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            info4.Width = 90;
            
            DataInfo info5 = new DataInfo();
            info5.Key = "HTPTestTemp";
            info5.Header = vm.App.GetCaption(ref info5.Key, ref needLocalized) as string;
            info5.UOMViewModel = vm["UomHTPTestTemp|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            info5.Width = 90;
            
            DataInfo info6 = new DataInfo();
            info6.Key = "HTPTestStress";
            info6.Header = vm.App.GetCaption(ref info6.Key, ref needLocalized) as string;
            info6.UOMViewModel = vm["UomHTPTestStress|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            info6.Width = 90;

            DataInfo info7 = new DataInfo();
            info7.Key = "HTPStressRatio";
            info7.Header = vm.App.GetCaption(ref info7.Key, ref needLocalized) as string;
            // The ratio column has no unit model and no value type set.
            info7.Width = 90;            

            // Add info items accordingly 
            data.Add(info1.Key, info1);
            data.Add(info2.Key, info2);
            data.Add(info3.Key, info3);
            data.Add(info4.Key, info4);
            data.Add(info5.Key, info5);
            data.Add(info6.Key, info6);
            data.Add(info7.Key, info7);
            
            // specify the grid name 
            args.GridName = "grdbTestPres";

            // provide the tab view model, so that data grid view model will "know" which row/column 
            // in the tab page it is supposed to mapping.
            args.TabViewModel = vm;
            // Setting this DataContext raises grdbTestPres_DataContextChanged, which binds the
            // super header widths.
            this.grdbTestPres.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
        }
        #endregion

        private void grdbTestPres_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A cleared or other data context is ignored, and any earlier width bindings are left
            // in place.
            EDRResultsColumnDataGridViewModel vm = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (vm == null)
            {
                return;
            }

            // Column 0 of the super header follows the row header width, so the header blocks line
            // up with the grid.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbTestPres, this.SuperHeadergrdbTestPres.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                // Data column i is bound to super header column i + 1; with 7 columns, definitions
                // 1 to 7 are bound, and fewer definitions throw an ArgumentOutOfRangeException.
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeadergrdbTestPres.ColumnDefinitions[i + 1]);

            }
        }
    }
}
