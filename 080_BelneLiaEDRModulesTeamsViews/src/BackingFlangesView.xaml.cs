/*
 * Shows backing flange results as a transposed grid in which each result name is a row and each
 * record is a column headed Front or Rear, and prints that grid. Setting the page's DataContext to
 * a FixedReportViewModel builds the grid view model. Assigning that view model to the grid raises
 * the grid's own DataContextChanged, whose handler then hides columns for empty records and binds
 * the super-header columns to the grid's widths. The IATVApp passed to the constructor is read
 * only in that second step.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class BackingFlangesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Fields

        /// <summary>
        /// Application object supplied at construction; the grid's DataContextChanged handler reads
        /// its ArBRFlgOD result array to find which records hold data.
        /// </summary>
        private readonly IATVApp _App;

        #endregion

        #region Constructor
        public BackingFlangesView(IATVApp App)
        {
            _App = App;
            InitializeComponent();

            SizeChanged += Resize;
            DataContextChanged += BackingFlangesView_DataContextChanged;
            // Subscribed here so that it fires whenever Create_grdbBackingFlanges replaces the
            // grid's view model, which lets column visibility and header widths follow the new
            // columns.
            grdbBackingFlanges.DataContextChanged += grdbBackingFlanges_DataContextChanged;

        }
        #endregion

        #region Event Handler

        public void LoadPage()
        {
            return;
        }
        public void UnloadPage()
        {

            return;
        }

        /// <summary>
        /// Prints one grid with a one-item column list holding an empty string and default frozen
        /// info matched to the grid by its Name, under the title "Backing Flanges".
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printElements = new List<FrameworkElement>();
            printElements.Add(grdbBackingFlanges);

            List<string> notSplitColumns = new List<string>();
            notSplitColumns.Add(string.Empty);

            List<DataGridExtraInfo> frozenInfo = new List<DataGridExtraInfo>();
            DataGridExtraInfo grdbBackingFlangesFrozenInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbBackingFlanges.Name,
                Label = "",
            };
            frozenInfo.Add(grdbBackingFlangesFrozenInfo);
            PrintHelper.PrintElements(printElements, notSplitColumns, "Backing Flanges", fixedDocument, paperSize, printableArea, margin, frozenInfo);

            return;
        }

        #endregion

        #region Private Methods
        private void Resize(object sender, EventArgs e)
        {

            LoadPage();

            return;
        }

        void BackingFlangesView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = DataContext as FixedReportViewModel;
            if (viewModel == null) return;

            Create_grdbBackingFlanges(viewModel);
            return;
        }

        /// <summary>
        /// Rows appear in the order they are added to Info, with one RowDataInfo per result name
        /// and its caption as the header. The ArBRFlgBoltNum and ArBRFlgNum rows carry no UOM view
        /// model, and the as casts give a null header or UOM when a lookup returns another type.
        /// </summary>
        private void Create_grdbBackingFlanges(FixedReportViewModel vm)
        {
            var args = new EDRRowDataGridViewModelArgs();

            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgOD",
                    Header = vm.App.GetCaption("ArBRFlgOD") as string,
                    UOMViewModel = vm["UomArBRFlgOD|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgBoltCir",
                    Header = vm.App.GetCaption("ArBRFlgBoltCir") as string,
                    UOMViewModel = vm["UomArBRFlgBoltCir|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgBoltDia",
                    Header = vm.App.GetCaption("ArBRFlgBoltDia") as string,
                    UOMViewModel = vm["UomArBRFlgBoltDia|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgBoltNum",
                    Header = vm.App.GetCaption("ArBRFlgBoltNum") as string,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgGaskOD",
                    Header = vm.App.GetCaption("ArBRFlgGaskOD") as string,
                    UOMViewModel = vm["UomArBRFlgGaskOD|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgGaskWidth",
                    Header = vm.App.GetCaption("ArBRFlgGaskWidth") as string,
                    UOMViewModel = vm["UomArBRFlgGaskWidth|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgGaskTks",
                    Header = vm.App.GetCaption("ArBRFlgGaskTks") as string,
                    UOMViewModel = vm["UomArBRFlgGaskTks|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgID",
                    Header = vm.App.GetCaption("ArBRFlgID") as string,
                    UOMViewModel = vm["UomArBRFlgID|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgCalcTks",
                    Header = vm.App.GetCaption("ArBRFlgCalcTks") as string,
                    UOMViewModel = vm["UomArBRFlgCalcTks|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgRec",
                    Header = vm.App.GetCaption("ArBRFlgRec") as string,
                    UOMViewModel = vm["UomArBRFlgRec|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgActTks",
                    Header = vm.App.GetCaption("ArBRFlgActTks") as string,
                    UOMViewModel = vm["UomArBRFlgActTks|true|true"] as EDRReadOnlyUOMViewModel,
                }
            );
            args.Info.Add(
                new RowDataInfo
                {
                    Key = "ArBRFlgNum",
                    Header = vm.App.GetCaption("ArBRFlgNum") as string,
                }
            );
            // The column count comes from the size of the ArBRFlgOD result array, so every other
            // row is laid out to that same record count.
            args.TotalRecords = vm.App.ResultArrays["ArBRFlgOD"].GetSize();
            args.App = vm.App;
            args.Width = 90d;
            args.HeaderCaptionWidth = 200;
            // Splitting "Front, Rear" on the comma yields "Front" and " Rear", the second keeping
            // its leading space. These head the record columns, each 90 wide, beside a 200-wide
            // caption column.
            args.ColumnHeaders = new List<string>("Front, Rear".Split(','));
            args.ColumnHeaderHeight = 25;

            args.TabViewModel = vm;

            grdbBackingFlanges.DataContext = new EDRResultsRowDataGridViewModel(args);
        }

        /// <summary>
        /// Runs after the grid receives a new view model; a null or differently typed value, such
        /// as a cleared DataContext, stops here.
        /// </summary>
        void grdbBackingFlanges_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vm == null) return;

            var exchData = _App.ResultArrays["ArBRFlgOD"];
            // Records are numbered from 1 in the result array but columns from 0, hence Columns[i
            // - 1]. For example, with two records where record 2 has an empty SI input string,
            // Columns[1] is collapsed and Columns[0] is left as the new view model created it.
            // Visibility is only ever set to Collapsed here.
            for (short i = 1; i <= exchData.GetSize(); i++)
                if (exchData.get_szInputsPureSI(i).Length <= 0)
                    vm.Columns[i - 1].Visibility = Visibility.Collapsed;

            // Column 0 of the super-header grid tracks the row header width, so the super headers
            // to its right line up with the record columns.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbBackingFlanges, SuperHeadergrdbBackingFlanges.ColumnDefinitions[0]);

            // Super-header column i + 1 follows grid column i, so SuperHeadergrdbBackingFlanges
            // needs one more column definition than the grid has columns. Collapsed columns get no
            // width binding.
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                if (vm.Columns[i].Visibility == Visibility.Visible)
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], SuperHeadergrdbBackingFlanges.ColumnDefinitions[i + 1]);
            }
        }

        #endregion
    }
}
