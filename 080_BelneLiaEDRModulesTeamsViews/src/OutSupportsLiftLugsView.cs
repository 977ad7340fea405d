/*
 * Shows two read-only lift lug result grids and prints them. When the view's DataContext becomes a
 * FixedReportViewModel, Create_grdbGeometry and Create_grdbRePad each build an
 * EDRResultsRowDataGridViewModel from a list of row descriptors and assign it to their grid. That
 * assignment raises the grid's own DataContextChanged handler, which collapses columns whose
 * result entry is empty and ties the matching super-header column widths to the grid. The builders
 * read captions and counts through the view model's App, while the grid handlers read results
 * through the IATVApp stored at construction. PrintElements hands both grids, labelled with their
 * text blocks, to PrintHelper.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;


#endregion


namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    ///     Interaction logic for OutSupportsLiftLugsView.xaml
    /// </summary>
    public partial class OutSupportsLiftLugsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Fields

        /// <summary>
        /// Result source used by the grid DataContextChanged handlers to decide which columns to
        /// collapse; the Create_ methods use the view model's App instead.
        /// </summary>
        private readonly IATVApp _App;

        #endregion


        #region Constructors

        public OutSupportsLiftLugsView(IATVApp App)
        {
            this._App = App;
            // InitializeComponent must run before the next lines, because it is what sets the
            // named grdbGeometry and grdbRePad fields; subscribing on them earlier would throw a
            // NullReferenceException.
            this.InitializeComponent();
            SizeChanged += this.Resize;
            DataContextChanged += this.OutSupportsLiftLugsView_DataContextChanged;
            // The grid handlers are wired here, before any grid DataContext is built, so the view
            // models assigned later by the Create_ methods are caught and post-processed.
            grdbGeometry.DataContextChanged += this.grdbGeometry_DataContextChanged;
            grdbRePad.DataContextChanged += this.grdbRePad_DataContextChanged;
        }

        #endregion


        #region Public Methods

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// Builds three lists aligned by index: the grid elements, one empty table end position for
        /// each, and one DataGridExtraInfo for each that names the grid, sets no frozen rows or
        /// columns and uses TxtBlock1 or TxtBlock2 text as the label.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin,
            bool landscape)
        {
            var gridElements = new List<FrameworkElement>();
            gridElements.Add(this.grdbGeometry);
            gridElements.Add(this.grdbRePad);
            var tableEndPositions = new List<string>();
            tableEndPositions.Add(string.Empty);
            tableEndPositions.Add(string.Empty);

            var datagridItems = new List<DataGridExtraInfo>();
            var GeometryRef = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0
                },
                DataGridName = grdbGeometry.Name,
                Label = TxtBlock1.Text
            };
            datagridItems.Add(GeometryRef);

            var liftLugsRef = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0
                },
                DataGridName = grdbRePad.Name,
                Label = TxtBlock2.Text
            };
            datagridItems.Add(liftLugsRef);

            // The title comes from TabCaptionDefault through an as cast, so this needs a
            // DataContext that derives from FormTabViewModelBase.
            PrintHelper.PrintElements(gridElements, tableEndPositions, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument,paperSize,
                printableArea, margin, datagridItems);
        }

        #endregion


        #region Private Methods

        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }

        private void OutSupportsLiftLugsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other DataContext, including null, leaves both grids as they were.
            var vm = DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }
            // Each call replaces its grid's DataContext, so every new FixedReportViewModel
            // rebuilds both grids from scratch.
            this.Create_grdbGeometry(vm);
            this.Create_grdbRePad(vm);
        }

        /// <summary>
        /// Builds seven rows, each from a RowDataInfo whose header is the caption GetCaption
        /// returns for its key and whose unit view model is looked up through the view model
        /// indexer under "Uom", the key and "|true|true". LiftLugsNumUnitOut gets no unit view
        /// model. The as casts give null for a missing or differently typed entry rather than
        /// throwing.
        /// </summary>
        private void Create_grdbGeometry(FixedReportViewModel vm)
        {
            var info = new EDRRowDataGridViewModelArgs();
            bool complex = true;

            var rowData_LiftLugNumUnitOut = new RowDataInfo();
            rowData_LiftLugNumUnitOut.Key = "LiftLugsNumUnitOut";
            // Key is passed by ref, so GetCaption may change it; the single complex flag is shared
            // by every row and passed by ref as well.
            rowData_LiftLugNumUnitOut.Header = vm.App.GetCaption(ref rowData_LiftLugNumUnitOut.Key, ref complex) as string;

            var rowData_LiftLugsThkOut = new RowDataInfo();
            rowData_LiftLugsThkOut.Key = "LiftLugsThkOut";
            rowData_LiftLugsThkOut.Header = vm.App.GetCaption(ref rowData_LiftLugsThkOut.Key, ref complex) as string;
            rowData_LiftLugsThkOut.UOMViewModel = vm["UomLiftLugsThkOut|true|true"] as EDRReadOnlyUOMViewModel;

            var rowData_LiftLugsLenOut = new RowDataInfo();
            rowData_LiftLugsLenOut.Key = "LiftLugsLenOut";
            rowData_LiftLugsLenOut.Header = vm.App.GetCaption(ref rowData_LiftLugsLenOut.Key, ref complex) as string;
            rowData_LiftLugsLenOut.UOMViewModel = vm["UomLiftLugsLenOut|true|true"] as EDRReadOnlyUOMViewModel;

            var rowData_LiftLugsWeldSizeOut = new RowDataInfo();
            rowData_LiftLugsWeldSizeOut.Key = "LiftLugsWeldSizeOut";
            rowData_LiftLugsWeldSizeOut.Header = vm.App.GetCaption(ref rowData_LiftLugsWeldSizeOut.Key, ref complex) as string;
            rowData_LiftLugsWeldSizeOut.UOMViewModel = vm["UomLiftLugsWeldSizeOut|true|true"] as EDRReadOnlyUOMViewModel;

            var rowData_LiftLugsRadOut = new RowDataInfo();
            rowData_LiftLugsRadOut.Key = "LiftLugsRadOut";
            rowData_LiftLugsRadOut.Header = vm.App.GetCaption(ref rowData_LiftLugsRadOut.Key, ref complex) as string;
            rowData_LiftLugsRadOut.UOMViewModel = vm["UomLiftLugsRadOut|true|true"] as EDRReadOnlyUOMViewModel;

            var rowData_LiftLugsHoleRadOut = new RowDataInfo();
            rowData_LiftLugsHoleRadOut.Key = "LiftLugsHoleRadOut";
            rowData_LiftLugsHoleRadOut.Header = vm.App.GetCaption(ref rowData_LiftLugsHoleRadOut.Key, ref complex) as string;
            rowData_LiftLugsHoleRadOut.UOMViewModel = vm["UomLiftLugsHoleRadOut|true|true"] as EDRReadOnlyUOMViewModel;

            var rowData_LiftLugsDistOut = new RowDataInfo();
            rowData_LiftLugsDistOut.Key = "LiftLugsDistOut";
            rowData_LiftLugsDistOut.Header = vm.App.GetCaption(ref rowData_LiftLugsDistOut.Key, ref complex) as string;
            rowData_LiftLugsDistOut.UOMViewModel = vm["UomLiftLugsDistOut|true|true"] as EDRReadOnlyUOMViewModel;

            // Rows enter info.Info in this order.
            info.Info.Add(rowData_LiftLugNumUnitOut);
            info.Info.Add(rowData_LiftLugsThkOut);
            info.Info.Add(rowData_LiftLugsLenOut);
            info.Info.Add(rowData_LiftLugsWeldSizeOut);
            info.Info.Add(rowData_LiftLugsRadOut);
            info.Info.Add(rowData_LiftLugsHoleRadOut);
            info.Info.Add(rowData_LiftLugsDistOut);

            // The record count comes from the LiftLugsThkOut array alone.
            info.TotalRecords = vm.App.ResultArrays["LiftLugsThkOut"].GetSize();
            info.App = vm.App;
            info.Width = 90d;
            info.HeaderCaptionWidth = 250d;
            // Splitting on commas gives three column headers.
            info.ColumnHeaders = new List<string>("Front Head, Vessel, Rear Head".Split(','));
            info.ColumnHeaderHeight = 25d;
            info.TabViewModel = vm;
            // Assigning the DataContext raises grdbGeometry_DataContextChanged.
            this.grdbGeometry.DataContext = new EDRResultsRowDataGridViewModel(info);
        }

        /// <summary>
        /// Runs for each new grid DataContext and skips anything that is not a results grid view
        /// model or that has no columns yet.
        /// </summary>
        private void grdbGeometry_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vm == null || vm.Columns.Count == 0)
            {
                return;
            }
            IATVArray LiftLugsThkOut = _App.ResultArrays["LiftLugsThkOut"];
            // Array entries are 1-based and columns 0-based: with a size of 3 and entry 2 empty,
            // Columns[1] is collapsed while Columns[0] and Columns[2] stay as they were. Length <=
            // 0 only matches an empty string.
            for (short i = 1; i <= LiftLugsThkOut.GetSize(); i++)
            {
                if (LiftLugsThkOut.get_szInputsPureSI(i).Length <= 0)
                    vm.Columns[i - 1].Visibility = Visibility.Collapsed;
            }

            // Super-header column 0 follows the row header width and data column i follows
            // super-header column i + 1, so the super-header needs one more column definition than
            // the grid has data columns.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbGeometry, this.SuperHeadergrdbGeometry.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                // Collapsed columns get no width binding, so their super-header column keeps the
                // width it already had.
                if (vm.Columns[i].Visibility == Visibility.Visible)
                {
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeadergrdbGeometry.ColumnDefinitions[i + 1]);
                }
            }
        }

        /// <summary>
        /// Same pattern as Create_grdbGeometry, with three rows that all have unit view models and
        /// a record count taken from LiftLugsRePadThkOut.
        /// </summary>
        private void Create_grdbRePad(FixedReportViewModel vm)
        {
            var info = new EDRRowDataGridViewModelArgs();
            bool complex = true;

            var rowData_LiftLugsRePadThkOut = new RowDataInfo();
            rowData_LiftLugsRePadThkOut.Key = "LiftLugsRePadThkOut";
            rowData_LiftLugsRePadThkOut.Header = vm.App.GetCaption(ref rowData_LiftLugsRePadThkOut.Key, ref complex) as string;
            rowData_LiftLugsRePadThkOut.UOMViewModel = vm["UomLiftLugsRePadThkOut|true|true"] as EDRReadOnlyUOMViewModel;

            var rowData_LiftLugsRePadLenOut = new RowDataInfo();
            rowData_LiftLugsRePadLenOut.Key = "LiftLugsRePadLenOut";
            rowData_LiftLugsRePadLenOut.Header = vm.App.GetCaption(ref rowData_LiftLugsRePadLenOut.Key, ref complex) as string;
            rowData_LiftLugsRePadLenOut.UOMViewModel = vm["UomLiftLugsRePadLenOut|true|true"] as EDRReadOnlyUOMViewModel;

            var rowData_LiftLugsRePadHtOut = new RowDataInfo();
            rowData_LiftLugsRePadHtOut.Key = "LiftLugsRePadHtOut";
            rowData_LiftLugsRePadHtOut.Header = vm.App.GetCaption(ref rowData_LiftLugsRePadHtOut.Key, ref complex) as string;
            rowData_LiftLugsRePadHtOut.UOMViewModel = vm["UomLiftLugsRePadHtOut|true|true"] as EDRReadOnlyUOMViewModel;

            info.Info.Add(rowData_LiftLugsRePadThkOut);
            info.Info.Add(rowData_LiftLugsRePadLenOut);
            info.Info.Add(rowData_LiftLugsRePadHtOut);

            info.TotalRecords = vm.App.ResultArrays["LiftLugsRePadThkOut"].GetSize();
            info.App = vm.App;
            info.Width = 90d;
            info.HeaderCaptionWidth = 250d;
            info.ColumnHeaders = new List<string>("Front Head, Vessel, Rear Head".Split(','));
            info.ColumnHeaderHeight = 25d;
            info.TabViewModel = vm;
            this.grdbRePad.DataContext = new EDRResultsRowDataGridViewModel(info);
        }

        /// <summary>
        /// Mirrors grdbGeometry_DataContextChanged for grdbRePad and SuperHeadergrdbRePad.
        /// </summary>
        private void grdbRePad_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vm == null || vm.Columns.Count == 0)
            {
                return;
            }
            // Collapse decisions use this array only, so a column stays visible whenever its entry
            // here is nonempty, whatever the other two rows hold.
            IATVArray LiftLugsRePadThkOut = _App.ResultArrays["LiftLugsRePadThkOut"];
            for (short i = 1; i <= LiftLugsRePadThkOut.GetSize(); i++)
            {
                if (LiftLugsRePadThkOut.get_szInputsPureSI(i).Length <= 0)
                    vm.Columns[i - 1].Visibility = Visibility.Collapsed;
            }

            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbRePad, this.SuperHeadergrdbRePad.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                if (vm.Columns[i].Visibility == Visibility.Visible)
                {
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeadergrdbRePad.ColumnDefinitions[i + 1]);
                }
            }
        }

        #endregion
    }
}
