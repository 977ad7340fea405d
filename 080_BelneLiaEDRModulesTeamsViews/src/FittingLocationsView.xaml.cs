/*
 * Shows two read-only results grids, grdbFitLoc and grdbWeightAcc, on a tab page and prints the
 * first. When the DataContext becomes a FixedReportViewModel, Create_grdbFitLoc and then
 * Create_grdbWeightAcc describe their columns and each assign a new
 * EDRResultsColumnDataGridViewModel to their grid. Result array sizes come from the IATVApp given
 * to the constructor, and captions and unit view models come from the page view model. When
 * grdbWeightAcc loads, it is collapsed unless at least one of its columns is visible.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using System;
using ATVInterfacesVB;
using CommonViewModel = BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for FittingLocationsView.xaml
    /// </summary>
    public partial class FittingLocationsView : EDRTabPage,
        Infrastructure.Interfaces.IEDRPrintable, Infrastructure.Interfaces.IEDRPrintContent
    {
        /// <summary>
        /// Source of the result arrays that FindLargestVariableArraySize measures; it is set once,
        /// in the constructor.
        /// </summary>
        private readonly IATVApp _App;
        public FittingLocationsView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            this.SizeChanged += Resize;
            // A context that is not a FixedReportViewModel is ignored. Otherwise both grids are
            // rebuilt, grdbFitLoc first.
            this.DataContextChanged += FittingLocationsView_DataContextChanged;
            grdbWeightAcc.Loaded += grdbWeightAcc_Loaded;
        }
        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }
        /// <summary>
        /// Prints only grdbFitLoc, under the title "Fitting Locations"; grdbWeightAcc is not part
        /// of the printout. Its extra info uses a default FrozenInfo and passes no super-header
        /// grid.
        /// </summary>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            elementsToPrint.Add(grdbFitLoc);


            List<string> labels = new List<string>();
            labels.Add(string.Empty);

            List<DataGridExtraInfo> dataGridExtraInfoList = new List<DataGridExtraInfo>();
            DataGridExtraInfo info0 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbFitLoc.Name,
                Label = string.Empty
            };
            dataGridExtraInfoList.Add(info0);

            PrintHelper.PrintElements(elementsToPrint, labels, "Fitting Locations", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void FittingLocationsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vm = DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }

            Create_grdbFitLoc(vm);
            Create_grdbWeightAcc(vm);
        }

        /// <summary>
        /// Describes seven columns, each 110 wide. The component and side columns use the Memo
        /// value type, and the other five get unit view models keyed "Uom" plus the column key plus
        /// "|true|true".
        /// </summary>
        private void Create_grdbFitLoc(FixedReportViewModel vm)
        {
            List<string> variableNameList = new List<string>()
            {
                "ArCompFittings",
                "ArFitSide",
                "ArFitOD",
                "ArFitOffSet",
                "ArFitElevSh",
                "ArFitDistFrTubSh",
                "ArFitDistFrHeadNoz"         
            };

            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> columnInfoDictionary = args.Info;
            // Passed by reference to GetCaption together with each Key, as its signature requires.
            // The same flag variable is reused for every column.
            bool isTeamsCaption = true;
            DataInfo currentInfo = new DataInfo();
            currentInfo.Key = "ArCompFittings";
            // The caption is cast with as, so a result that is not a string gives a null header.
            currentInfo.Header = vm.App.GetCaption(ref currentInfo.Key, ref isTeamsCaption) as string;
            currentInfo.Width = 110;
            currentInfo.ValueType = CellValueType.Memo;
            DataInfo currentInfo2 = new DataInfo();
            currentInfo2.Key = "ArFitSide";
            currentInfo2.Header = vm.App.GetCaption(ref currentInfo2.Key, ref isTeamsCaption) as string;
            currentInfo2.Width = 110;
            // The side column is shown as text.
            currentInfo2.ValueType = CellValueType.Memo;
            DataInfo currentInfo3 = new DataInfo();
            currentInfo3.Key = "ArFitOD";
            currentInfo3.Header = vm.App.GetCaption(ref currentInfo3.Key, ref isTeamsCaption) as string;
            currentInfo3.UOMViewModel = vm["UomArFitOD|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo3.Width = 110;
            DataInfo currentInfo4 = new DataInfo();
            currentInfo4.Key = "ArFitOffSet";
            currentInfo4.Header = vm.App.GetCaption(ref currentInfo4.Key, ref isTeamsCaption) as string;
            currentInfo4.UOMViewModel = vm["UomArFitOffSet|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo4.Width = 110;
            DataInfo currentInfo5 = new DataInfo();
            currentInfo5.Key = "ArFitElevSh";
            currentInfo5.Header = vm.App.GetCaption(ref currentInfo5.Key, ref isTeamsCaption) as string;
            currentInfo5.UOMViewModel = vm["UomArFitElevSh|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo5.Width = 110;
            DataInfo currentInfo6 = new DataInfo();
            currentInfo6.Key = "ArFitDistFrTubSh";
            currentInfo6.Header = vm.App.GetCaption(ref currentInfo6.Key, ref isTeamsCaption) as string;
            currentInfo6.UOMViewModel = vm["UomArFitDistFrTubSh|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo6.Width = 110;
            DataInfo currentInfo7 = new DataInfo();
            currentInfo7.Key = "ArFitDistFrHeadNoz";
            currentInfo7.Header = vm.App.GetCaption(ref currentInfo7.Key, ref isTeamsCaption) as string;
            currentInfo7.UOMViewModel = vm["UomArFitDistFrHeadNoz|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo7.Width = 110;
            // Dictionary.Add throws on a duplicate key, so every Key in args.Info must be
            // distinct.
            columnInfoDictionary.Add(currentInfo.Key, currentInfo);
            columnInfoDictionary.Add(currentInfo2.Key, currentInfo2);
            columnInfoDictionary.Add(currentInfo3.Key, currentInfo3);
            columnInfoDictionary.Add(currentInfo4.Key, currentInfo4);
            columnInfoDictionary.Add(currentInfo5.Key, currentInfo5);
            columnInfoDictionary.Add(currentInfo6.Key, currentInfo6);
            columnInfoDictionary.Add(currentInfo7.Key, currentInfo7);

            args.GridName = "grdbFitLoc";
            // Empty columns are not hidden in this grid, and header captions get a height of 40.
            args.HideEmptyColumns = false;
            args.HeaderCaptionHeight = 40;
            // SizeKey is the listed array with the most non-empty entries, as measured through
            // _App.
            args.SizeKey = FindLargestVariableArraySize(variableNameList);
            args.TabViewModel = vm;
            grdbFitLoc.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App) as EDRResultsColumnDataGridViewModel;

        }

        /// <summary>
        /// Returns the name whose result array has the most non-empty entries. The list must not be
        /// empty, because item 0 is read first, and every name must be a key of _App.ResultArrays.
        /// Ties keep the earlier name, and when every size is 0 item 0 is returned. For sizes
        /// ArFitOD=4 and ArFitSide=7 the result is ArFitSide.
        /// </summary>
        private string FindLargestVariableArraySize( List<string> VariableList )
        {
            string largestVariable = VariableList[0];
            int largestVariabaleSize = 0;
            foreach (string currentVar in VariableList)
            {
                if ( _App.ResultArrays [ currentVar ].GetNonEmptySize() > largestVariabaleSize )
                {
                    largestVariabaleSize = _App.ResultArrays[currentVar].GetNonEmptySize();
                    largestVariable = currentVar;
                }
            }
            return largestVariable;
        }

        /// <summary>
        /// Describes three columns: a description column 200 wide and two columns with unit view
        /// models, 100 wide each. Unlike grdbFitLoc, this grid sets no SizeKey and sets
        /// HideEmptyColumns to true. grdbWeightAcc_Loaded later reads the resulting column
        /// visibility.
        /// </summary>
        private void Create_grdbWeightAcc(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> columnInfoDictionary = args.Info;
            bool isTeamsCaption = true;
            DataInfo currentInfo = new DataInfo();
            currentInfo.Key = "ArWeightAccDes";
            currentInfo.Header = vm.App.GetCaption(ref currentInfo.Key, ref isTeamsCaption) as string;
            currentInfo.Width = 200;
            DataInfo currentInfo2 = new DataInfo();
            currentInfo2.Key = "ArWeightDist";
            currentInfo2.Header = vm.App.GetCaption(ref currentInfo2.Key, ref isTeamsCaption) as string;
            currentInfo2.UOMViewModel = vm["UomArWeightDist|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo2.Width = 100;
            DataInfo currentInfo3 = new DataInfo();
            currentInfo3.Key = "ArWeightAccessories";
            currentInfo3.Header = vm.App.GetCaption(ref currentInfo3.Key, ref isTeamsCaption) as string;
            currentInfo3.UOMViewModel = vm["UomArWeightAccessories|true|true"] as CommonViewModel.EDRReadOnlyUOMViewModel;
            currentInfo3.Width = 100;
            columnInfoDictionary.Add(currentInfo.Key, currentInfo);
            columnInfoDictionary.Add(currentInfo2.Key, currentInfo2);
            columnInfoDictionary.Add(currentInfo3.Key, currentInfo3);

            args.GridName = "grdbWeightAcc";
            args.HideEmptyColumns = true;
            args.TabViewModel = vm;
            // Assigning the DataContext hands this grid its model; the grid's own visibility is
            // decided only in grdbWeightAcc_Loaded.
            grdbWeightAcc.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App) as EDRResultsColumnDataGridViewModel;
        }

        /// <summary>
        /// every colum check visiblity. if non of them visible set visiblity false for data grid to resize datagird to its minimum.
        /// </summary>
        private void grdbWeightAcc_Loaded(object sender, RoutedEventArgs e)
        {
            // Collapsing first means the grid stays collapsed when it has no columns at all or
            // when every column is hidden. A single visible column is enough to show it.
            grdbWeightAcc.Visibility = Visibility.Collapsed;
            foreach (DataGridColumn column in grdbWeightAcc.Columns)
            {
                if (column.Visibility == Visibility.Visible)
                    grdbWeightAcc.Visibility = Visibility.Visible;
            }
        }
    }
}
