/*
 * Builds and prints three nozzle data grids: grdrTeaISNoz, grdrTeaISNozRePad and grdrTeaISNozFlg.
 * When the view's DataContext becomes a FixedReportViewModel, three create methods each describe
 * their grid's columns. Each one picks, from its own column keys, the array with the most
 * non-empty entries as the size key, and sets a new EDRResultsColumnDataGridViewModel as that
 * grid's DataContext. That assignment raises the grid's own DataContextChanged handler, which
 * binds the widths of the matching super-header grid's columns to the row header and data columns
 * so the headers stay aligned. PrintElements hands the three grids and their super headers to
 * PrintHelper.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for InpSum4NozzlesView.xaml
    /// </summary>
    public partial class InpSum4NozzlesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Application object given to the constructor; it is read only by
        /// FindLargestVariableArraySize to measure arrays, while the create methods take captions
        /// from vm.App.
        /// </summary>
        private readonly IATVApp _App;

        #region Constructor

        /// <summary>
        /// TeamsView's Summary.InpSum4NozzlesView's view component is constructed
        /// With parameter 
        /// </summary>
        /// <param name="App">ATVInterfacesVB.IATVApp</param>
        public InpSum4NozzlesView(IATVApp App)
        {
            _App = App;
            // The named grids are fields filled in by InitializeComponent, so the handler
            // subscriptions below must come after this call or they would dereference null.
            InitializeComponent();

            SizeChanged += Resize;
            DataContextChanged += InpSum4NozzlesView_DataContextChanged;
            // These grid handlers must already be attached when the view's DataContext arrives,
            // because the create methods set each grid's DataContext and header alignment happens
            // only inside these handlers.
            grdrTeaISNoz.DataContextChanged += grdrTeaISNoz_DataContextChanged;
            grdrTeaISNozRePad.DataContextChanged += grdrTeaISNozRePad_DataContextChanged;
            grdrTeaISNozFlg.DataContextChanged += grdrTeaISNozFlg_DataContextChanged;
        }

        #endregion Constructor

        #region Override Public Method

        /// <summary>
        /// method used to perform operation after view is loaded in UI Tabs
        /// 
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// method used to perform operation after view is removed from UI Tabs
        /// 
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Print Elements
        /// </summary>
        /// <param name="fixedDocument"></param>
        /// <param name="paperSize"></param>
        /// <param name="printableArea"></param>
        /// <param name="margin"></param>
        /// <param name="landscape"></param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The three lists built here follow the same order, one entry per grid, so the n-th
            // grid, title and extra info describe the same table.
            List<FrameworkElement> PrintableObjects = new List<FrameworkElement>();

            PrintableObjects.Add(grdrTeaISNoz);
            PrintableObjects.Add(grdrTeaISNozRePad);
            PrintableObjects.Add(grdrTeaISNozFlg);

            List<string> Titles = new List<string>();

            // Every grid prints with an empty title.
            Titles.Add(string.Empty);
            Titles.Add(string.Empty);
            Titles.Add(string.Empty);

            List<DataGridExtraInfo> DataGridsExtraInfo = new List<DataGridExtraInfo>();

            // Ties the grid, through its Name, to the super-header grid printed above it, with a
            // default FrozenInfo.
            DataGridExtraInfo DataGridExtraInfo1 = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdrTeaISNoz.Name, Label = string.Empty, SuperHeaderGrid = this.SuperHeadergrdrTeaISNoz };
            DataGridsExtraInfo.Add(DataGridExtraInfo1);

            DataGridExtraInfo DataGridExtraInfo2 = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdrTeaISNozRePad.Name, Label = string.Empty, SuperHeaderGrid = this.SuperHeadergrdrTeaISNozRePad };
            DataGridsExtraInfo.Add(DataGridExtraInfo2);

            DataGridExtraInfo DataGridExtraInfo3 = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdrTeaISNozFlg.Name, Label = string.Empty, SuperHeaderGrid = this.SuperHeadergrdrTeaISNozFlg };
            DataGridsExtraInfo.Add(DataGridExtraInfo3);

            PrintHelper.PrintElements(PrintableObjects, Titles, "Nozzles", fixedDocument, paperSize, printableArea, margin, DataGridsExtraInfo);
        }

        #endregion Methods --> Public Method

        #region Methods --> Private Event Handler

        /// <summary>
        /// Method which fire Resize Event
        /// Resize Event will Call LoadPage Method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Resize(object sender, System.EventArgs e)
        {
            // LoadPage has an empty body in this class, so a size change does nothing further in
            // this view.
            LoadPage();
        }

        #endregion Methods --> Private Event Handler

        #region Methods --> Private DataGrid Property Changed Handlers

        /// <summary>
        ///  This function is Called when DataContext of InpSum4NozzlesView changed
        ///  First grdrTeaISNoz DataGrid is Created then grdrTeaISNozRePad DataGrid is Created and then grdrTeaISNozFlg DataGrid is created
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void InpSum4NozzlesView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as-cast yields null both when DataContext is cleared and when it is any other
            // type; in that case no grid is rebuilt and the grids keep their current view models.
            FixedReportViewModel fixedReportViewModel = DataContext as FixedReportViewModel;

            if (fixedReportViewModel == null)
            {
                return;
            }

            // Each create call assigns its grid's DataContext, which raises that grid's
            // DataContextChanged handler before the next grid is built.
            Create_grdrTeaISNoz(fixedReportViewModel);

            Create_grdrTeaISNozRePad(fixedReportViewModel);

            Create_NozzleFlanges(fixedReportViewModel);
        }

        /// <summary>
        ///  This function is Called when DataContext of grdrTeaISNoz DataGrid changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void grdrTeaISNoz_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // DataContext is inherited in WPF, so this handler can also see the view's
            // FixedReportViewModel or null; the as-cast filters those out and only a column view
            // model set by a create method goes on to bind widths.
            EDRResultsColumnDataGridViewModel EDRResultsColumnDataGridViewModel = e.NewValue as EDRResultsColumnDataGridViewModel;

            if (EDRResultsColumnDataGridViewModel == null)
            {
                return;
            }

            // Column 0 of the super header follows the row header width; data column i is bound to
            // super-header column i + 1.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdrTeaISNoz, SuperHeadergrdrTeaISNoz.ColumnDefinitions[0]);

            // The super header needs Columns.Count + 1 column definitions, or the indexer throws
            // ArgumentOutOfRangeException; for example, 6 view-model columns bind definitions 1 to
            // 6 and need 7 in total.
            for (int i = 0; i < EDRResultsColumnDataGridViewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(EDRResultsColumnDataGridViewModel.Columns[i], SuperHeadergrdrTeaISNoz.ColumnDefinitions[i + 1]);
            }
        }

        /// <summary>
        ///  This function is Called when DataContext of grdrTeaISNozRePad DataGrid changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void grdrTeaISNozRePad_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Same filter as the first grid's handler, applied to the reinforcing-pad grid's new
            // value.
            EDRResultsColumnDataGridViewModel EDRResultsColumnDataGridViewModel = e.NewValue as EDRResultsColumnDataGridViewModel;

            if (EDRResultsColumnDataGridViewModel == null)
            {
                return;
            }

            // Same width scheme: definition 0 for the row header, then one definition per
            // view-model column.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdrTeaISNozRePad, SuperHeadergrdrTeaISNozRePad.ColumnDefinitions[0]);

            for (int i = 0; i < EDRResultsColumnDataGridViewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(EDRResultsColumnDataGridViewModel.Columns[i], SuperHeadergrdrTeaISNozRePad.ColumnDefinitions[i + 1]);
            }
        }

        /// <summary>
        ///  This function is Called when DataContext of grdrTeaISNozFlg DataGrid changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void grdrTeaISNozFlg_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Same filter as the other two grid handlers, here for the flange grid.
            EDRResultsColumnDataGridViewModel EDRResultsColumnDataGridViewModel = e.NewValue as EDRResultsColumnDataGridViewModel;

            if (EDRResultsColumnDataGridViewModel == null)
            {
                return;
            }

            // Again definition 0 follows the row header, so this super header also needs one more
            // definition than there are columns.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdrTeaISNozFlg, SuperHeadergrdrTeaISNozFlg.ColumnDefinitions[0]);

            for (int i = 0; i < EDRResultsColumnDataGridViewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(EDRResultsColumnDataGridViewModel.Columns[i], SuperHeadergrdrTeaISNozFlg.ColumnDefinitions[i + 1]);
            }
        }

        #endregion Methods --> Private DataGrid Property Changed Handlers

        #region Methods --> Private DataGrids Create Methods

        /// <summary>
        /// Class help to find largest variable array size between based on VariableName List
        /// </summary>
        /// <param name="VariableList"></param>
        /// <returns></returns>
        private string FindLargestVariableArraySize(List<string> VariableList)
        {
            // The list must not be empty, since indexing item 0 throws; when every array has a
            // non-empty size of 0, the first name is returned.
            string LargestVariable = VariableList[0];
            int MaxSize = 0;

            foreach (var item in VariableList)
            {
                // The comparison is strict, so on a tie the earliest name wins: sizes 3, 5, 5
                // return the second name with MaxSize 5.
                if (_App.Arrays[item].GetNonEmptySize() > MaxSize)
                {
                    MaxSize = _App.Arrays[item].GetNonEmptySize();
                    LargestVariable = item;
                }
            }
            return LargestVariable;
        }

        /// <summary>
        /// Level two summary page grdrTeaISNoz datagrid will be created and set the view model
        /// </summary>
        /// <param name="vm">FixedReportViewModel</param>
        private void Create_grdrTeaISNoz(FixedReportViewModel vm)
        {
	
			// These are exactly the six column keys added below, so the row count follows
			// whichever column array holds the most non-empty entries.
			List<string> NonEmptySizeVariableName = new List<string> { "NozNameA-J", "NozDesA-J", "NozFunctionA-O", "NozcylODA-O", "NozLocA-O", "NozOriAngA-O" };

			
            // The column descriptions go into the Info dictionary that the args object owns, which
            // the grid view model receives below.
            EDRDataGridViewModelArgs EDRDataGridViewModelArgs = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> EDRDataGridInfo = EDRDataGridViewModelArgs.Info;

            // One IsUnits flag is passed by reference to every GetCaption call in this method, and
            // its value is not read afterwards.
            bool IsUnits = false;
            DataInfo NozNameA_J = new DataInfo();
            NozNameA_J.Key = "NozNameA-J";
            // Key is passed by reference, so the dictionary key used further down is whatever Key
            // holds after GetCaption returns; a caption that is not a string leaves Header null.
            NozNameA_J.Header = vm.App.GetCaption(ref NozNameA_J.Key, ref IsUnits) as string;
            NozNameA_J.Width = 50;
            // Text and combo-box columns set ValueType, while the numeric columns below leave it
            // at its default and may get a unit view model instead.
            NozNameA_J.ValueType = CellValueType.Text;
            NozNameA_J.DataType = ArrayDataType.Vector;

            DataInfo NozDesA_J = new DataInfo();
            NozDesA_J.Key = "NozDesA-J";
            NozDesA_J.Header = vm.App.GetCaption(ref NozDesA_J.Key, ref IsUnits) as string;
            NozDesA_J.Width = 200;
            NozDesA_J.DataType = ArrayDataType.Vector;
            NozDesA_J.ValueType = CellValueType.Text;

            DataInfo NozFunctionA_O = new DataInfo();
            NozFunctionA_O.Key = "NozFunctionA-O";
            NozFunctionA_O.Header = vm.App.GetCaption(ref NozFunctionA_O.Key, ref IsUnits) as string;
            NozFunctionA_O.Width = 100;
            NozFunctionA_O.ValueType = CellValueType.ComboBox;
            NozFunctionA_O.DataType = ArrayDataType.Vector;

            DataInfo NozcylODA_O = new DataInfo();
            NozcylODA_O.Key = "NozcylODA-O";
            NozcylODA_O.Header = vm.App.GetCaption(ref NozcylODA_O.Key, ref IsUnits) as string;
            NozcylODA_O.Width = 80;
            NozcylODA_O.DataType = ArrayDataType.Vector;
            // The unit view model is read from the tab view model's indexer, and the as-cast
            // leaves UOMViewModel null if that entry is missing or of another type.
            NozcylODA_O.UOMViewModel = vm["UomNozcylODA-O|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo NozLocA_O = new DataInfo();
            NozLocA_O.Key = "NozLocA-O";
            NozLocA_O.Header = vm.App.GetCaption(ref NozLocA_O.Key, ref IsUnits) as string;
            NozLocA_O.Width = 80;
            NozLocA_O.DataType = ArrayDataType.Vector;

            DataInfo NozOriAngA_O = new DataInfo();
            NozOriAngA_O.Key = "NozOriAngA-O";
            NozOriAngA_O.Header = vm.App.GetCaption(ref NozOriAngA_O.Key, ref IsUnits) as string;
            NozOriAngA_O.Width = 80;
            NozOriAngA_O.DataType = ArrayDataType.Vector;
            NozOriAngA_O.UOMViewModel = vm["UomNozOriAngA-O|false|true"] as EDRReadOnlyUOMViewModel;

            // Dictionary.Add throws on a duplicate key, so each key may appear only once per grid.
            EDRDataGridInfo.Add(NozNameA_J.Key, NozNameA_J);
            EDRDataGridInfo.Add(NozDesA_J.Key, NozDesA_J);
            EDRDataGridInfo.Add(NozFunctionA_O.Key, NozFunctionA_O);
            EDRDataGridInfo.Add(NozcylODA_O.Key, NozcylODA_O);
            EDRDataGridInfo.Add(NozLocA_O.Key, NozLocA_O);
            EDRDataGridInfo.Add(NozOriAngA_O.Key, NozOriAngA_O);

			// The same string as the grid field this view model is assigned to.
			EDRDataGridViewModelArgs.GridName = "grdrTeaISNoz";
			EDRDataGridViewModelArgs.UseNonEmptySize = true;
			// With UseNonEmptySize set, the grid is sized by the chosen key: if NozNameA-J has 4
			// non-empty entries and NozDesA-J has 6, the key becomes NozDesA-J.
			EDRDataGridViewModelArgs.SizeKey = FindLargestVariableArraySize(NonEmptySizeVariableName);
			EDRDataGridViewModelArgs.TabViewModel = vm;

            // Setting the grid's DataContext raises grdrTeaISNoz_DataContextChanged, which aligns
            // the super header to the new columns.
            grdrTeaISNoz.DataContext = new EDRResultsColumnDataGridViewModel(EDRDataGridViewModelArgs, vm.App);
        }


        /// <summary>
        /// Level two summary page grdrTeaISNozRePad datagrid will be created and set the view model
        /// </summary>
        /// <param name="vm">FixedReportViewModel</param>
        private void Create_grdrTeaISNozRePad(FixedReportViewModel vm)
        {
	
			// The name key plus the six pad and thickness keys, matching the seven columns added
			// below.
			List<string> NonEmptySizeVariableName = new List<string> { "NozNameA-J", "NozCylThkA-O", "NozcylIDA-O", "NozRePadODA-O", "NozRePadThkA-O", "NozRePadParLimA-O", "NozReinfJEA-O" };

			
            EDRDataGridViewModelArgs EDRDataGridViewModelArgs = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> EDRDataGridInfo = EDRDataGridViewModelArgs.Info;

            bool IsUnits = false;
            DataInfo NozNameA_J = new DataInfo();
            NozNameA_J.Key = "NozNameA-J";
            NozNameA_J.Header = vm.App.GetCaption(ref NozNameA_J.Key, ref IsUnits) as string;
            NozNameA_J.Width = 50;
            NozNameA_J.ValueType = CellValueType.Text;
            NozNameA_J.DataType = ArrayDataType.Vector;

            DataInfo NozCylThkA_O = new DataInfo();
            NozCylThkA_O.Key = "NozCylThkA-O";
            NozCylThkA_O.Header = vm.App.GetCaption(ref NozCylThkA_O.Key, ref IsUnits) as string;
            // Every numeric column in this grid is 90 wide and carries a read-only unit view model
            // taken from the tab view model.
            NozCylThkA_O.Width = 90;
            NozCylThkA_O.DataType = ArrayDataType.Vector;
            NozCylThkA_O.UOMViewModel = vm["UomNozCylThkA-O|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo NozcylIDA_O = new DataInfo();
            NozcylIDA_O.Key = "NozcylIDA-O";
            NozcylIDA_O.Header = vm.App.GetCaption(ref NozcylIDA_O.Key, ref IsUnits) as string;
            NozcylIDA_O.Width = 90;
            NozcylIDA_O.DataType = ArrayDataType.Vector;
            NozcylIDA_O.UOMViewModel = vm["UomNozcylIDA-O|false|true"] as EDRReadOnlyUOMViewModel;            

            DataInfo NozRePadODA_O = new DataInfo();
            NozRePadODA_O.Key = "NozRePadODA-O";
            NozRePadODA_O.Header = vm.App.GetCaption(ref NozRePadODA_O.Key, ref IsUnits) as string;
            NozRePadODA_O.Width = 90;
            NozRePadODA_O.DataType = ArrayDataType.Vector;
            NozRePadODA_O.UOMViewModel = vm["UomNozRePadODA-O|false|true"] as EDRReadOnlyUOMViewModel;            

            DataInfo NozRePadThkA_O = new DataInfo();
            NozRePadThkA_O.Key = "NozRePadThkA-O";
            NozRePadThkA_O.Header = vm.App.GetCaption(ref NozRePadThkA_O.Key, ref IsUnits) as string;
            NozRePadThkA_O.Width = 90;
            NozRePadThkA_O.DataType = ArrayDataType.Vector;
            NozRePadThkA_O.UOMViewModel = vm["UomNozRePadThkA-O|false|true"] as EDRReadOnlyUOMViewModel;            

            DataInfo NozRePadParLimA_O = new DataInfo();
            NozRePadParLimA_O.Key = "NozRePadParLimA-O";
            NozRePadParLimA_O.Header = vm.App.GetCaption(ref NozRePadParLimA_O.Key, ref IsUnits) as string;
            NozRePadParLimA_O.Width = 90;
            NozRePadParLimA_O.DataType = ArrayDataType.Vector;
            NozRePadParLimA_O.UOMViewModel = vm["UomNozRePadParLimA-O|false|true"] as EDRReadOnlyUOMViewModel;            

            DataInfo NozReinfJEA_O = new DataInfo();
            NozReinfJEA_O.Key = "NozReinfJEA-O";
            NozReinfJEA_O.Header = vm.App.GetCaption(ref NozReinfJEA_O.Key, ref IsUnits) as string;
            NozReinfJEA_O.Width = 90;
            NozReinfJEA_O.DataType = ArrayDataType.Vector;
            NozReinfJEA_O.UOMViewModel = vm["UomNozReinfJEA-O|false|true"] as EDRReadOnlyUOMViewModel;

            // The name column is added again here because each grid has its own Info dictionary.
            EDRDataGridInfo.Add(NozNameA_J.Key, NozNameA_J);
            EDRDataGridInfo.Add(NozCylThkA_O.Key, NozCylThkA_O);
            EDRDataGridInfo.Add(NozcylIDA_O.Key, NozcylIDA_O);
            EDRDataGridInfo.Add(NozRePadODA_O.Key, NozRePadODA_O);
            EDRDataGridInfo.Add(NozRePadThkA_O.Key, NozRePadThkA_O);
            EDRDataGridInfo.Add(NozRePadParLimA_O.Key, NozRePadParLimA_O);
            EDRDataGridInfo.Add(NozReinfJEA_O.Key, NozReinfJEA_O);

			EDRDataGridViewModelArgs.GridName = "grdrTeaISNozRePad";
			EDRDataGridViewModelArgs.UseNonEmptySize = true;
			// The largest non-empty array among these seven keys sets this grid's row count.
			EDRDataGridViewModelArgs.SizeKey = FindLargestVariableArraySize(NonEmptySizeVariableName);
			EDRDataGridViewModelArgs.TabViewModel = vm;

            // The assignment raises grdrTeaISNozRePad_DataContextChanged to align its super
            // header.
            grdrTeaISNozRePad.DataContext = new EDRResultsColumnDataGridViewModel(EDRDataGridViewModelArgs, vm.App);
        }


        /// <summary>
        /// Level two summary page grdrTeaISNozFlg datagrid will be created and set the view model
        /// </summary>
        /// <param name="vm">FixedReportViewModel</param>
        private void Create_NozzleFlanges(FixedReportViewModel vm)
        {
	
			// The name key plus the four flange keys, matching the five columns added below.
			List<string> NonEmptySizeVariableName = new List<string> { "NozNameA-J", "NozFlgDesStdA-O", "NozFlgStdTypeA-O", "NozFlgStdRatingA-O", "NozFlgStdFaceTypeA-O" };

			
            EDRDataGridViewModelArgs EDRDataGridViewModelArgs = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> EDRDataGridInfo = EDRDataGridViewModelArgs.Info;

            bool IsUnits = false;
            DataInfo NozNameA_J = new DataInfo();
            NozNameA_J.Key = "NozNameA-J";
            NozNameA_J.Header = vm.App.GetCaption(ref NozNameA_J.Key, ref IsUnits) as string;
            NozNameA_J.Width = 50;
            NozNameA_J.ValueType = CellValueType.Text;
            NozNameA_J.DataType = ArrayDataType.Vector;

            DataInfo NozFlgDesStdA_O = new DataInfo();
            NozFlgDesStdA_O.Key = "NozFlgDesStdA-O";
            NozFlgDesStdA_O.Header = vm.App.GetCaption(ref NozFlgDesStdA_O.Key, ref IsUnits) as string;
            // All four flange columns are combo-box columns 135 wide and have no unit view model.
            NozFlgDesStdA_O.Width = 135;
            NozFlgDesStdA_O.ValueType = CellValueType.ComboBox;
            NozFlgDesStdA_O.DataType = ArrayDataType.Vector;

            DataInfo NozFlgStdTypeA_O = new DataInfo();
            NozFlgStdTypeA_O.Key = "NozFlgStdTypeA-O";
            NozFlgStdTypeA_O.Header = vm.App.GetCaption(ref NozFlgStdTypeA_O.Key, ref IsUnits) as string;
            NozFlgStdTypeA_O.Width = 135;
            NozFlgStdTypeA_O.DataType = ArrayDataType.Vector;
            NozFlgStdTypeA_O.ValueType = CellValueType.ComboBox;

            DataInfo NozFlgStdRatingA_O = new DataInfo();
            NozFlgStdRatingA_O.Key = "NozFlgStdRatingA-O";
            NozFlgStdRatingA_O.Header = vm.App.GetCaption(ref NozFlgStdRatingA_O.Key, ref IsUnits) as string;
            NozFlgStdRatingA_O.Width = 135;
            NozFlgStdRatingA_O.DataType = ArrayDataType.Vector;
            NozFlgStdRatingA_O.ValueType = CellValueType.ComboBox;

            DataInfo NozFlgStdFaceTypeA_O = new DataInfo();
            NozFlgStdFaceTypeA_O.Key = "NozFlgStdFaceTypeA-O";
            NozFlgStdFaceTypeA_O.Header = vm.App.GetCaption(ref NozFlgStdFaceTypeA_O.Key, ref IsUnits) as string;
            NozFlgStdFaceTypeA_O.Width = 135;
            NozFlgStdFaceTypeA_O.DataType = ArrayDataType.Vector;
            NozFlgStdFaceTypeA_O.ValueType = CellValueType.ComboBox;

            // The same duplicate-key rule applies: each key may be added once per grid.
            EDRDataGridInfo.Add(NozNameA_J.Key, NozNameA_J);
            EDRDataGridInfo.Add(NozFlgDesStdA_O.Key, NozFlgDesStdA_O);
            EDRDataGridInfo.Add(NozFlgStdTypeA_O.Key, NozFlgStdTypeA_O);
            EDRDataGridInfo.Add(NozFlgStdRatingA_O.Key, NozFlgStdRatingA_O);
            EDRDataGridInfo.Add(NozFlgStdFaceTypeA_O.Key, NozFlgStdFaceTypeA_O);

			EDRDataGridViewModelArgs.GridName = "grdrTeaISNozFlg";
			EDRDataGridViewModelArgs.UseNonEmptySize = true;
			EDRDataGridViewModelArgs.TabViewModel = vm;
			// The args properties are only read when the view model is built on the next line, so
			// setting SizeKey after TabViewModel here has the same effect as the other order.
			EDRDataGridViewModelArgs.SizeKey = FindLargestVariableArraySize(NonEmptySizeVariableName);
            // The assignment raises grdrTeaISNozFlg_DataContextChanged, the last of the three
            // header alignments.
            grdrTeaISNozFlg.DataContext = new EDRResultsColumnDataGridViewModel(EDRDataGridViewModelArgs, vm.App);
        }

        #endregion Methods --> Private DataGrids Create Methods
    }
}
