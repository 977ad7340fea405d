/*
 * A WPF tab page that shows two read-only result grids for a fixed report and prints them. When
 * its DataContext becomes a FixedReportViewModel, it builds a row-data view model for each grid.
 * The first grid gets eight keyed rows with a record count read from the "ArVolVess" result array;
 * the second gets three weight rows and a single record. Assigning the first grid's view model
 * raises a handler that ties the super-header grid's column widths to the data grid's row-header
 * and column widths. Printing hands both grids, with empty labels and per-grid layout info, to
 * PrintHelper under the title "Miscellaneous".
 */
using System;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for OutMiscellaneousView.xaml
    /// </summary>
    public partial class OutMiscellaneousView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public OutMiscellaneousView()
        {
            // InitializeComponent must run first because it assigns the named element fields;
            // subscribing on grdMiscDetails before it would throw a NullReferenceException.
            InitializeComponent();
            SizeChanged += Resize;
            DataContextChanged += new DependencyPropertyChangedEventHandler(OutMiscellaneousView_DataContextChanged);
            // Subscribed once here, so the super-header width binding is redone each time
            // Create_grdMiscDetails assigns a new view model to this grid.
            grdMiscDetails.DataContextChanged += new DependencyPropertyChangedEventHandler(grdMiscDetails_DataContextChanged);
        }

        /// <summary>
        /// Function that will be called when loading the Design Tab (default and stand alone).
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Function that will be called when unloading the Design Tab (default and stand alone).
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Print Method for Miscellaneous View
        /// </summary>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The grids list and the labels list below are built in the same order: index 0 for
            // grdMiscDetails and index 1 for grdMiscDetails2.
            System.Collections.Generic.List<System.Windows.FrameworkElement> grids = new System.Collections.Generic.List<System.Windows.FrameworkElement>();
            grids.Add(grdMiscDetails);
            grids.Add(grdMiscDetails2);

            System.Collections.Generic.List<string> labels = new System.Collections.Generic.List<string>();
            labels.Add(string.Empty);
            labels.Add(string.Empty);

            System.Collections.Generic.List<DataGridExtraInfo> extraInfo = new System.Collections.Generic.List<DataGridExtraInfo>();
            // The first grid's print info has no frozen rows or columns and carries
            // SuperHeadergrdMiscDetails as AppendHeaderGrid, matched to the grid through
            // DataGridName.
            DataGridExtraInfo grid7ExtraInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdMiscDetails.Name,
                Label = "",
                AppendHeaderGrid = SuperHeadergrdMiscDetails,
            };
            extraInfo.Add(grid7ExtraInfo);

            // The second grid uses a default FrozenInfo and sets no AppendHeaderGrid.
            DataGridExtraInfo portConnectionInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdMiscDetails2.Name,
                Label = "",
            };
            extraInfo.Add(portConnectionInfo);

            PrintHelper.PrintElements(grids, labels, "Miscellaneous", fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        /// <summary>
        /// Event occurred when the window is re-sized. 
        /// </summary>
        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        void OutMiscellaneousView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as-cast yields null for any other DataContext type, and also when the
            // DataContext is cleared; in that case both grids keep their previous view models.
            FixedReportViewModel tabViewModel = DataContext as FixedReportViewModel;
            if (tabViewModel == null)
            {
                return;
            }

            // Each call replaces its grid's DataContext with a freshly built view model whenever a
            // FixedReportViewModel arrives.
            this.Create_grdMiscDetails(tabViewModel);
            this.Create_grdMiscDetails2(tabViewModel);
        }

        /// <summary>
        /// Creates the viewmodel and databinds it for grdMiscDetails2.
        /// </summary>
        /// <param name="vm">The view model.</param>
        private void Create_grdMiscDetails2(FixedReportViewModel vm)
        {
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            // Both Key and flag are passed by ref, so Key must be a field of RowDataInfo, and any
            // value GetCaption writes back to flag carries into the next row's call.
            bool flag = true;
            RowDataInfo grid6CounterRow = new RowDataInfo();
            grid6CounterRow.Key = "WeightOper";
            // The as-cast gives a null Header if GetCaption returns something other than a string.
            grid6CounterRow.Header = (vm.App.GetCaption(ref grid6CounterRow.Key, ref flag)) as string;
            // The view model lookup keys here end in "|true|false", while the first grid's keys
            // end in "|true|true"; the key text is passed as written.
            grid6CounterRow.UOMViewModel = vm["UomWeightOper|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo grid6BasketFlowRow = new RowDataInfo();
            grid6BasketFlowRow.Key = "WeightEmpty";
            grid6BasketFlowRow.Header = (vm.App.GetCaption(ref grid6BasketFlowRow.Key, ref flag)) as string;
            grid6BasketFlowRow.UOMViewModel = vm["UomWeightEmpty|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo grid6PowerRow = new RowDataInfo();
            grid6PowerRow.Key = "WeightFull";
            grid6PowerRow.Header = (vm.App.GetCaption(ref grid6PowerRow.Key, ref flag)) as string;
            grid6PowerRow.UOMViewModel = vm["UomWeightFull|true|false"] as EDRReadOnlyUOMViewModel;

            args.Info.Add(grid6CounterRow);
            args.Info.Add(grid6BasketFlowRow);
            args.Info.Add(grid6PowerRow);
            // This grid always shows one record, and it uses a width of 200 where the first grid
            // uses 100.
            args.TotalRecords = 1;
            args.App = vm.App;
            args.Width = 200;
            args.HeaderCaptionWidth = 175;
            args.TabViewModel = vm;

            // This grid gets the scalar view model type. Only grdMiscDetails has a
            // DataContextChanged handler, so no super-header width binding is done for this grid.
            grdMiscDetails2.DataContext = new EDRResultsScalarRowDataGridViewModel(args);
        }

        /// <summary>
        /// Creates the viewmodel and databinds it for grdMiscDetails.
        /// </summary>
        /// <param name="vm">The vm.</param>
        private void Create_grdMiscDetails(FixedReportViewModel vm)
        {
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            bool flag = true;
            RowDataInfo val_ArVolVess = new RowDataInfo();
            val_ArVolVess.Key = "ArVolVess";
            val_ArVolVess.Header = (vm.App.GetCaption(ref val_ArVolVess.Key, ref flag)) as string;
            val_ArVolVess.UOMViewModel = vm["UomArVolVess|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo val_ArDenVess = new RowDataInfo();
            val_ArDenVess.Key = "ArDenVess";
            val_ArDenVess.Header = (vm.App.GetCaption(ref val_ArDenVess.Key, ref flag)) as string;
            val_ArDenVess.UOMViewModel = vm["UomArDenVess|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo val_ArSurfAreaVess = new RowDataInfo();
            val_ArSurfAreaVess.Key = "ArSurfAreaVess";
            val_ArSurfAreaVess.Header = (vm.App.GetCaption(ref val_ArSurfAreaVess.Key, ref flag)) as string;
            val_ArSurfAreaVess.UOMViewModel = vm["UomArSurfAreaVess|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo val_ArInsThk = new RowDataInfo();
            val_ArInsThk.Key = "ArInsThk";
            val_ArInsThk.Header = (vm.App.GetCaption(ref val_ArInsThk.Key, ref flag)) as string;
            val_ArInsThk.UOMViewModel = vm["UomArInsThk|true|true"] as EDRReadOnlyUOMViewModel;

            // ArInsType is the only one of the eight rows given no UOMViewModel, so that field
            // keeps its default.
            RowDataInfo val_ArInsType = new RowDataInfo();
            val_ArInsType.Key = "ArInsType";
            val_ArInsType.Header = (vm.App.GetCaption(ref val_ArInsType.Key, ref flag)) as string;

            RowDataInfo val_ArInsDensity = new RowDataInfo();
            val_ArInsDensity.Key = "ArInsDensity";
            val_ArInsDensity.Header = (vm.App.GetCaption(ref val_ArInsDensity.Key, ref flag)) as string;
            val_ArInsDensity.UOMViewModel = vm["UomArInsDensity|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo val_ArWtIns = new RowDataInfo();
            val_ArWtIns.Key = "ArWtIns";
            val_ArWtIns.Header = (vm.App.GetCaption(ref val_ArWtIns.Key, ref flag)) as string;
            val_ArWtIns.UOMViewModel = vm["UomArWtIns|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo val_ArWtInsEx = new RowDataInfo();
            val_ArWtInsEx.Key = "ArWtInsEx";
            val_ArWtInsEx.Header = (vm.App.GetCaption(ref val_ArWtInsEx.Key, ref flag)) as string;
            val_ArWtInsEx.UOMViewModel = vm["UomArWtInsEx|true|true"] as EDRReadOnlyUOMViewModel;

            // The rows are added in the same order they were built, ArVolVess first and ArWtInsEx
            // last.
            args.Info.Add(val_ArVolVess);
            args.Info.Add(val_ArDenVess);
            args.Info.Add(val_ArSurfAreaVess);
            args.Info.Add(val_ArInsThk);
            args.Info.Add(val_ArInsType);
            args.Info.Add(val_ArInsDensity);
            args.Info.Add(val_ArWtIns);
            args.Info.Add(val_ArWtInsEx);
            // All eight rows share one record count, taken from the size of the ArVolVess result
            // array; for example, an array of size 4 gives TotalRecords 4.
            args.TotalRecords = vm.App.ResultArrays["ArVolVess"].GetSize();
            args.App = vm.App;
            args.Width = 100;
            args.HeaderCaptionWidth = 175;
            args.TabViewModel = vm;

            grdMiscDetails.DataContext = new EDRResultsRowDataGridViewModel(args);
        }

        void grdMiscDetails_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // e.NewValue is checked rather than DataContext. A scalar view model or a cleared
            // (null) DataContext fails the cast and returns before any binding.
            EDRResultsRowDataGridViewModel resultsgrid = e.NewValue as EDRResultsRowDataGridViewModel;
            if (resultsgrid == null)
            {
                return;
            }

            // Bind up the Column width to the width of the corresponding Super Header
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdMiscDetails, SuperHeadergrdMiscDetails.ColumnDefinitions[0]);
            // Only the columns that have a matching super-header column definition are bound;
            // column i maps to definition i + 1 because
            // definition 0 follows the row-header width.
            for (int i = 0; i < resultsgrid.Columns.Count && i + 1 < SuperHeadergrdMiscDetails.ColumnDefinitions.Count; i++)
            {
                // Worked example: with 3 result columns and 3 super-header definitions, definition
                // 0 follows the row header, columns 0 and 1 bind to definitions 1 and 2, and
                // column 2 is left unbound because i + 1 reaches the definition count.
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(resultsgrid.Columns[i], SuperHeadergrdMiscDetails.ColumnDefinitions[i + 1]);
            }
        }
    }
}
