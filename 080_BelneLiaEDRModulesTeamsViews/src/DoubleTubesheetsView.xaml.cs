/*
 * Builds the Double Tubesheets results tab. When the tab's DataContext changes, CreateGrids fills
 * two row-data grids from a FixedReportViewModel: one with eleven tubesheet result rows and one
 * with two gap rows, each backed by an EDRResultsRowDataGridViewModel. Assigning each grid's
 * DataContext raises that grid's own handler. That handler hides main-grid columns that have no
 * result and ties the super-header column widths to the grid's row header and columns. Result
 * sizes and values come from the app's ResultArrays, read through vm.App when building and through
 * the constructor's app when hiding columns.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class DoubleTubesheetsView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// App reference kept from construction, and used only by the main grid's handler to decide
        /// which columns to hide.
        /// </summary>
        private readonly IATVApp _App;
        public DoubleTubesheetsView(IATVApp App)
        {
            _App = App;

            InitializeComponent();

            // Resizing runs LoadPage, whose body is empty, so a size change does no work in this
            // view.
            SizeChanged += Resize;
            DataContextChanged += DoubleTubesheetsView_DataContextChanged;
            // Each grid gets its own DataContextChanged handler, so width binding and column
            // hiding run whenever Create_grdbDblTubShs or Create_grdbDblTubShsGap assigns a new
            // view model.
            grdbDblTubShs.DataContextChanged += grdbDblTubShs_DataContextChanged;
            grdbDblTubShsGap.DataContextChanged += grdbDblTubShsGap_DataContextChanged;
        }

        public void LoadPage()
        {
            // Nothing to Do in Load Page
        }

        public void UnloadPage()
        {
            // Nothing to Do in Unload Page 
        }

        /// <summary>
        /// Prints the main grid, the type frame and the gap grid, in that order, as one "Double
        /// Tubesheets" section.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {

            // obj and tag are parallel lists, so the element at each index pairs with the tag at
            // the same index; all three tags are empty.
            var obj = new System.Collections.Generic.List<System.Windows.FrameworkElement>();
            var tag = new System.Collections.Generic.List<string>();

            obj.Add(grdbDblTubShs);
            obj.Add(fraDblTshType);
            obj.Add(grdbDblTubShsGap);
            

            tag.Add(string.Empty);
            tag.Add(string.Empty);
            tag.Add(string.Empty);

            // Only the two data grids get extra print info, identified by their Name; the frame
            // fraDblTshType has none.
            var dataGridExtraInfos = new System.Collections.Generic.List<DataGridExtraInfo>();
            // The main grid passes its top super-header grid for printing; its bottom super-header
            // grid is not passed.
            DataGridExtraInfo dgInfo1 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0,
                },
                DataGridName = grdbDblTubShs.Name,
                Label = "",
                SuperHeaderGrid = SuperHeaderTopgrdbDblTubShs,
            };
            dataGridExtraInfos.Add(dgInfo1);
            DataGridExtraInfo dgInfo2 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0,
                },
                DataGridName = grdbDblTubShsGap.Name,
                Label = "",
            };
            dataGridExtraInfos.Add(dgInfo2);
            PrintHelper.PrintElements(obj, tag, "Double Tubesheets", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfos);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        #region uigrid

        /// <summary>
        /// This Method Create all required Grids
        /// </summary>
        public void CreateGrids()
        {
            // If the DataContext is null or any other type, for example when it is cleared, no
            // grids are built and the old grid view models stay in place.
            var vm = this.DataContext as FixedReportViewModel;
            if (vm == null)
                return;

            // The main grid is built before the gap grid; each assignment inside raises that
            // grid's handler.
            Create_grdbDblTubShs(vm);
            Create_grdbDblTubShsGap(vm);
        }


        private void DoubleTubesheetsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CreateGrids();
        }

        #region Input = grdbDblTubShs

        /// <summary>
        /// This is main entry point for Grid grdbDblTubShs
        /// </summary>
        private void Create_grdbDblTubShs(FixedReportViewModel vm)
        {
            // hdr collects the row definitions and layout settings that the grid view model is
            // created from.
            var hdr = new EDRRowDataGridViewModelArgs();
            // The same flag is passed by ref to every GetCaption call below, so any change
            // GetCaption makes to it carries into the later calls; it starts as true again for
            // each grid.
            bool isParamFirstTime = true;
            #region Add Header Columns

            var infoArDblTubShOD = new RowDataInfo();
            infoArDblTubShOD.Key = "ArDblTubShOD";
            // The key is passed by ref, and the result is cast with as, so a non-string caption
            // leaves the header null.
            infoArDblTubShOD.Header = vm.App.GetCaption(ref infoArDblTubShOD.Key, ref isParamFirstTime) as String;
            // The indexer key pairs "Uom" with the row key; a result that is not an
            // EDRReadOnlyUOMViewModel gives a null UOMViewModel.
            infoArDblTubShOD.UOMViewModel = vm["UomArDblTubShOD|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShTEMAMin = new RowDataInfo();
            infoArDblTubShTEMAMin.Key = "ArDblTubShTEMAMin";
            infoArDblTubShTEMAMin.Header = vm.App.GetCaption(ref infoArDblTubShTEMAMin.Key, ref isParamFirstTime) as String;
            infoArDblTubShTEMAMin.UOMViewModel = vm["UomArDblTubShTEMAMin|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShTEMABend = new RowDataInfo();
            infoArDblTubShTEMABend.Key = "ArDblTubShTEMABend";
            infoArDblTubShTEMABend.Header = vm.App.GetCaption(ref infoArDblTubShTEMABend.Key, ref isParamFirstTime) as String;
            infoArDblTubShTEMABend.UOMViewModel = vm["UomArDblTubShTEMABend|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShTEMAShear = new RowDataInfo();
            infoArDblTubShTEMAShear.Key = "ArDblTubShTEMAShear";
            infoArDblTubShTEMAShear.Header = vm.App.GetCaption(ref infoArDblTubShTEMAShear.Key, ref isParamFirstTime) as String;
            infoArDblTubShTEMAShear.UOMViewModel = vm["UomArDblTubShTEMAShear|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShFlngExt = new RowDataInfo();
            infoArDblTubShFlngExt.Key = "ArDblTubShFlngExt";
            infoArDblTubShFlngExt.Header = vm.App.GetCaption(ref infoArDblTubShFlngExt.Key, ref isParamFirstTime) as String;
            infoArDblTubShFlngExt.UOMViewModel = vm["UomArDblTubShFlngExt|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShCodeThk = new RowDataInfo();
            infoArDblTubShCodeThk.Key = "ArDblTubShCodeThk";
            infoArDblTubShCodeThk.Header = vm.App.GetCaption(ref infoArDblTubShCodeThk.Key, ref isParamFirstTime) as String;
            infoArDblTubShCodeThk.UOMViewModel = vm["UomArDblTubShCodeThk|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShCorrAllSS = new RowDataInfo();
            infoArDblTubShCorrAllSS.Key = "ArDblTubShCorrAllSS";
            infoArDblTubShCorrAllSS.Header = vm.App.GetCaption(ref infoArDblTubShCorrAllSS.Key, ref isParamFirstTime) as String;
            infoArDblTubShCorrAllSS.UOMViewModel = vm["UomArDblTubShCorrAllSS|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShCorrAllTS = new RowDataInfo();
            infoArDblTubShCorrAllTS.Key = "ArDblTubShCorrAllTS";
            infoArDblTubShCorrAllTS.Header = vm.App.GetCaption(ref infoArDblTubShCorrAllTS.Key, ref isParamFirstTime) as String;
            infoArDblTubShCorrAllTS.UOMViewModel = vm["UomArDblTubShCorrAllTS|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShRecess = new RowDataInfo();
            infoArDblTubShRecess.Key = "ArDblTubShRecess";
            infoArDblTubShRecess.Header = vm.App.GetCaption(ref infoArDblTubShRecess.Key, ref isParamFirstTime) as String;
            infoArDblTubShRecess.UOMViewModel = vm["UomArDblTubShRecess|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShThk = new RowDataInfo();
            infoArDblTubShThk.Key = "ArDblTubShThk";
            infoArDblTubShThk.Header = vm.App.GetCaption(ref infoArDblTubShThk.Key, ref isParamFirstTime) as String;
            infoArDblTubShThk.UOMViewModel = vm["UomArDblTubShThk|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShCladThk = new RowDataInfo();
            infoArDblTubShCladThk.Key = "ArDblTubShCladThk";
            infoArDblTubShCladThk.Header = vm.App.GetCaption(ref infoArDblTubShCladThk.Key, ref isParamFirstTime) as String;
            infoArDblTubShCladThk.UOMViewModel = vm["UomArDblTubShCladThk|true|true"] as EDRReadOnlyUOMViewModel;

            // Rows appear in the grid in the order they are added here.
            hdr.Info.Add(infoArDblTubShOD);
            hdr.Info.Add(infoArDblTubShTEMAMin);
            hdr.Info.Add(infoArDblTubShTEMABend);
            hdr.Info.Add(infoArDblTubShTEMAShear);
            hdr.Info.Add(infoArDblTubShFlngExt);
            hdr.Info.Add(infoArDblTubShCodeThk);

            hdr.Info.Add(infoArDblTubShCorrAllSS);
            hdr.Info.Add(infoArDblTubShCorrAllTS);
            hdr.Info.Add(infoArDblTubShRecess);
            hdr.Info.Add(infoArDblTubShThk);
            hdr.Info.Add(infoArDblTubShCladThk);


            #endregion

            // The column count comes from the size of the OD result array only, so all eleven rows
            // share that count.
            hdr.TotalRecords = vm.App.ResultArrays["ArDblTubShOD"].GetSize();
            hdr.App = vm.App;
            hdr.Width = 90;
            hdr.HeaderCaptionWidth = 215;

            //Initializing Column Headers
            var headers = new System.Collections.Generic.List<string>("Front, Rear, Front, Rear".Split(','));
            
            // Splitting on commas alone keeps the spaces: the list becomes "Front", " Rear", "
            // Front", " Rear", and only the first entry has no leading space.
            hdr.ColumnHeaders = headers;

            hdr.ColumnHeaderHeight = 25;

            hdr.TabViewModel = vm;

            var vmInput = new EDRResultsRowDataGridViewModel(hdr);
            // Setting DataContext raises grdbDblTubShs_DataContextChanged with this view model as
            // the new value.
            grdbDblTubShs.DataContext = vmInput;
        }

        private void grdbDblTubShs_DataContextChanged(System.Object sender, DependencyPropertyChangedEventArgs e)
        {
            // Ignores a cleared or foreign DataContext, so the bindings below run only for a
            // result grid view model.
            var vm = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vm == null)
                return;

            var arr = _App.ResultArrays["ArDblTubShOD"];
            // Result array indices start at 1 while Columns starts at 0, hence Columns[i - 1];
            // with size 4 and index 3 empty, Columns[2] is collapsed.
            for (short i = 1; i <= arr.GetSize(); ++i)
            {
                var value = arr.get_szInputsPureSI(i);
                // A column is hidden when its SI input string is empty, and nothing here makes a
                // hidden column visible again.
                if (value.Length <= 0)
                    vm.Columns[i - 1].Visibility = System.Windows.Visibility.Collapsed;
            }

            //RowHeader with width will be attached to header grid
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbDblTubShs, SuperHeaderTopgrdbDblTubShs.ColumnDefinitions[0]);

            //SuperHeaderTopgrdbDblTubShs : Column with width will be attached to header grid
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                // ColumnDefinitions[0] belongs to the row header, so data column i maps to
                // definition i + 1; collapsed columns are not bound and keep whatever width they
                // otherwise have.
                if (vm.Columns[i].Visibility == Visibility.Visible)
                {
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], SuperHeaderTopgrdbDblTubShs.ColumnDefinitions[i + 1]);
                }
            }

            //RowHeader with width will be attached to header grid
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbDblTubShs, SuperHeaderBotgrdbDblTubShs.ColumnDefinitions[0]);

            //SuperHeaderBotgrdbDblTubShs : Column with width will be attached to header grid
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                // The bottom super-header applies the same rule, so both header rows stay aligned
                // with the visible data columns.
                if (vm.Columns[i].Visibility == Visibility.Visible)
                {
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], SuperHeaderBotgrdbDblTubShs.ColumnDefinitions[i + 1]);
                }
            }

        }
        #endregion

        #region grdbDblTubShsGap

        /// <summary>
        /// This is main entry point for Grid grdbDblTubShsGap
        /// </summary>
        private void Create_grdbDblTubShsGap(FixedReportViewModel vm)
        {
            var hdr = new EDRRowDataGridViewModelArgs();
            // Starts a new flag for the gap grid's captions, shared across both GetCaption calls
            // below.
            bool isParamFirstTime = true;
            #region Add Header Columns

            var infoArDblTubShGapThk = new RowDataInfo();
            infoArDblTubShGapThk.Key = "ArDblTubShGapThk";
            infoArDblTubShGapThk.Header = vm.App.GetCaption(ref infoArDblTubShGapThk.Key, ref isParamFirstTime) as String;
            infoArDblTubShGapThk.UOMViewModel = vm["UomArDblTubShGapThk|true|true"] as EDRReadOnlyUOMViewModel;

            var infoArDblTubShGapWidth = new RowDataInfo();
            infoArDblTubShGapWidth.Key = "ArDblTubShGapWidth";
            infoArDblTubShGapWidth.Header = vm.App.GetCaption(ref infoArDblTubShGapWidth.Key, ref isParamFirstTime) as String;
            infoArDblTubShGapWidth.UOMViewModel = vm["UomArDblTubShGapWidth|true|true"] as EDRReadOnlyUOMViewModel;

            hdr.Info.Add(infoArDblTubShGapThk);
            hdr.Info.Add(infoArDblTubShGapWidth);

            #endregion

            // The gap grid's column count comes from the gap thickness array, independent of the
            // main grid's count.
            hdr.TotalRecords = vm.App.ResultArrays["ArDblTubShGapThk"].GetSize();
            hdr.App = vm.App;
            hdr.Width = 90;
            hdr.HeaderCaptionWidth = 215;

            //Initializing Column Headers
            var headers = new System.Collections.Generic.List<string>("Front, Rear".Split(','));

            // The two headers become "Front" and " Rear"; the second keeps its leading space from
            // the split.
            hdr.ColumnHeaders = headers;

            hdr.ColumnHeaderHeight = 25;

            hdr.TabViewModel = vm;

            var vmInput2 = new EDRResultsRowDataGridViewModel(hdr);
            // Raises grdbDblTubShsGap_DataContextChanged, which binds the header widths for this
            // new view model.
            grdbDblTubShsGap.DataContext = vmInput2;
        }

        private void grdbDblTubShsGap_DataContextChanged(System.Object sender, DependencyPropertyChangedEventArgs e)
        {
            // The gap grid hides no columns, so this handler only binds widths.
            var vm = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vm == null)
                return;

            //RowHeader with width will be attached to header grid
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbDblTubShsGap, SuperHeadergrdbDblTubShsGap.ColumnDefinitions[0]);

            //SuperHeadergrdbDblTubShsGap : Column with width will be attached to header grid
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                // Every column is bound without a visibility check, so the header grid needs at
                // least one definition more than the column count.
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], SuperHeadergrdbDblTubShsGap.ColumnDefinitions[i + 1]);
            }
        }
        #endregion

        #endregion uigrid
    }
}
