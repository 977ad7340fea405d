/*
 * Shows flange results as a row-per-property data grid with one column per flange position, framed
 * by a top and a bottom super-header grid. When the page's DataContext becomes a
 * FixedReportViewModel, Create_grdbFlanges fills the shared args field with row definitions,
 * column headers and super headers, then gives grdbFlanges a new EDRResultsRowDataGridViewModel.
 * That assignment raises grdbFlanges_DataContextChanged, which hides positions with no OD input
 * and ties each super-header column's width to its data column. UpdateGridData rebuilds the same
 * way but first disposes the old grid model. PrintElements and GridHasInfo read args.Info, so they
 * only find rows after a build has run.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Helper;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for OutFlangeFlangesView.xaml
    /// </summary>
    public partial class OutFlangeFlangesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Supplies the DesCode scalar, the result arrays and the super-header labels, while row
        /// captions come from vm.App.
        /// </summary>
        private readonly IATVApp _App;

        /// <summary>
        /// Shared by the grid builder, GridHasInfo and the column handler, and reused on every
        /// rebuild rather than replaced.
        /// </summary>
        EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

        public OutFlangeFlangesView(IATVApp App)
        {
            _App = App;
            // Must run before the grdbFlanges subscription below, because InitializeComponent is
            // what sets that field from the XAML.
            InitializeComponent();
            // Size changes only forward to LoadPage.
            SizeChanged += new SizeChangedEventHandler(Resize);
            this.DataContextChanged += OutFlangeFlangesView_DataContextChanged;
            grdbFlanges.DataContextChanged += grdbFlanges_DataContextChanged;
        }

        public void LoadPage()
        {
        }
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints grdbFlanges as the only element, with one empty label, one extra-info entry and
        /// the page caption taken from the DataContext as a FormTabViewModelBase.
        /// </summary>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printableElements = new List<FrameworkElement>();

            printableElements.Add(grdbFlanges);

            List<string> labels = new List<string>();
            // One label per printable element, so this list stays the same length as
            // printableElements.
            labels.Add(String.Empty);// Top TubeSheet Label

            List<DataGridExtraInfo> gridsExtraInfo = new List<DataGridExtraInfo>();


            // The entry refers to the grid by its Name, and only the top super-header grid goes
            // with it; the bottom one is not passed to the print helper.
            DataGridExtraInfo info = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0
                },
                DataGridName = grdbFlanges.Name,
                Label = "",
                SuperHeaderGrid = SuperHeaderTopgrdbFlanges
            };
            gridsExtraInfo.Add(info);

            // When no result array listed in args.Info has a non-empty entry, nothing is added to
            // fixedDocument.
            if (GridHasInfo())
                PrintHelper.PrintElements(printableElements, labels, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, gridsExtraInfo);
        }

        /// <summary>
        /// Walks the rows in display order and stops at the first whose result array reports a
        /// non-empty size above zero. If only ArFlgWeldHeight has entries, every earlier key is
        /// checked before it returns true. Before any grid build, args.Info is empty and the result
        /// is false.
        /// </summary>
        private bool GridHasInfo()
        {
            bool v = false;
            foreach (RowDataInfo rowDataInfo in args.Info)
            {
                if (_App.ResultArrays[rowDataInfo.Key].GetNonEmptySize() > 0)
                {
                    v = true;
                    break;
                }
            }
            return v;
        }

        private void Resize(System.Object sender, System.EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// Any other DataContext, null included, is ignored, so the grid keeps the model it already
        /// has.
        /// </summary>
        private void OutFlangeFlangesView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vmL = this.DataContext as FixedReportViewModel;
            if (vmL == null)
                return;
            Create_grdbFlanges(vmL);
        }

        /// <summary>
        /// Unlike the DataContextChanged path, this path disposes the grid's current model before
        /// it builds a replacement.
        /// </summary>
        public void UpdateGridData(FixedReportViewModel vm)
        {
            if (grdbFlanges.DataContext != null && grdbFlanges.DataContext is EDRResultsRowDataGridViewModel)
            {
                var vmL = grdbFlanges.DataContext as EDRResultsRowDataGridViewModel;
                if (vmL != null)
                {
                    // Assigning a new DataContext does not dispose the old one, so it is done here
                    // before Create_grdbFlanges replaces it.
                    vmL.Dispose();
                }
            }

            Create_grdbFlanges(vm);
        }

        /// <summary>
        /// Each RowDataInfo is one grid row. Key names the result array, Header is the caption
        /// GetCaption returns for that key, and numeric rows get a read-only UOM view model from vm
        /// under "Uom" + Key + "|true|true". The order of the Add calls is the order of rows on
        /// screen.
        /// </summary>
        private void Create_grdbFlanges(FixedReportViewModel vm)
        {
            // Passed by reference to every GetCaption call, so whatever value one call writes is
            // what the next call receives.
            var flag = true;
            // Because args lives as long as the page, omitting this would append a second set of
            // rows to the previous build's rows.
            args.Info.Clear();
            List<String> ColumnHeader;
            String superCol0;
            String superCol1;
            String superCol12;

            // When the DesCode scalar is "3", this branch builds 17 rows. Rows 15 and 16 use the
            // "arFlg…-AD" hub keys and there is no hub-thickness row. The other branch builds 18
            // rows with ArFlgHubLen, ArFlgHubSl and ArFlgHubThkg0. Both branches start with type
            // and design standard and end with weld height.
            if (_App.Scalars["DesCode"].szValue == "3")//DesTypeCode
            {
                var info1 = new RowDataInfo();
                info1.Key = "ArFlgType";
                // The `as String` cast leaves Header null when the caption is not a string.
                info1.Header = vm.App.GetCaption(ref info1.Key, ref flag) as String;
                info1.ValueType = CellValueType.String;

                var info2 = new RowDataInfo();
                info2.Key = "ArFlgDesStd";
                info2.Header = vm.App.GetCaption(ref info2.Key, ref flag) as String;
                info2.ValueType = CellValueType.String;


                var info3 = new RowDataInfo();
                info3.Key = "ArFlgOD";
                info3.Header = vm.App.GetCaption(ref info3.Key, ref flag) as String;
                info3.UOMViewModel = vm["UomArFlgOD|true|true"] as EDRReadOnlyUOMViewModel;


                var info4 = new RowDataInfo();
                info4.Key = "ArFlgBoltCir";
                info4.Header = vm.App.GetCaption(ref info4.Key, ref flag) as String;
                info4.UOMViewModel = vm["UomArFlgBoltCir|true|true"] as EDRReadOnlyUOMViewModel;


                var info5 = new RowDataInfo();
                info5.Key = "ArFlgBoltDia";
                info5.Header = vm.App.GetCaption(ref info5.Key, ref flag) as String;
                info5.UOMViewModel = vm["UomArFlgBoltDia|true|true"] as EDRReadOnlyUOMViewModel;


                var info6 = new RowDataInfo();
                info6.Key = "ArFlgBoltNum";
                // The bolt-count row sets neither ValueType nor a UOM view model, so it keeps
                // RowDataInfo's defaults.
                info6.Header = vm.App.GetCaption(ref info6.Key, ref flag) as String;

                var info7 = new RowDataInfo();
                info7.Key = "ArFlgGaskOD";
                info7.Header = vm.App.GetCaption(ref info7.Key, ref flag) as String;
                info7.UOMViewModel = vm["UomArFlgGaskOD|true|true"] as EDRReadOnlyUOMViewModel;


                var info8 = new RowDataInfo();
                info8.Key = "ArFlgGaskWidth";
                info8.Header = vm.App.GetCaption(ref info8.Key, ref flag) as String;
                info8.UOMViewModel = vm["UomArFlgGaskWidth|true|true"] as EDRReadOnlyUOMViewModel;


                var info9 = new RowDataInfo();
                info9.Key = "ArFlgGaskTks";
                info9.Header = vm.App.GetCaption(ref info9.Key, ref flag) as String;
                info9.UOMViewModel = vm["UomArFlgGaskTks|true|true"] as EDRReadOnlyUOMViewModel;


                var info10 = new RowDataInfo();
                info10.Key = "ArFlgCalcTks";
                info10.Header = vm.App.GetCaption(ref info10.Key, ref flag) as String;
                info10.UOMViewModel = vm["UomArFlgCalcTks|true|true"] as EDRReadOnlyUOMViewModel;


                var info11 = new RowDataInfo();
                info11.Key = "ArFlgOverlay";
                info11.Header = vm.App.GetCaption(ref info11.Key, ref flag) as String;
                info11.UOMViewModel = vm["UomArFlgOverlay|true|true"] as EDRReadOnlyUOMViewModel;

                var info12 = new RowDataInfo();
                info12.Key = "ArFlgRec";
                info12.Header = vm.App.GetCaption(ref info12.Key, ref flag) as String;
                info12.UOMViewModel = vm["UomArFlgRec|true|true"] as EDRReadOnlyUOMViewModel;

                var info13 = new RowDataInfo();
                info13.Key = "ArFlgActTks";
                info13.Header = vm.App.GetCaption(ref info13.Key, ref flag) as String;
                info13.UOMViewModel = vm["UomArFlgActTks|true|true"] as EDRReadOnlyUOMViewModel;

                var info14 = new RowDataInfo();
                info14.Key = "ArFlgLapJRingOD";
                info14.Header = vm.App.GetCaption(ref info14.Key, ref flag) as String;
                info14.UOMViewModel = vm["UomArFlgLapJRingOD|true|true"] as EDRReadOnlyUOMViewModel;

                var info15 = new RowDataInfo();
                // These keys start with a lowercase "arFlg" and end in "-AD", and the UOM lookup
                // key is built from them exactly as written.
                info15.Key = "arFlgHubLenhA-AD";
                info15.Header = vm.App.GetCaption(ref info15.Key, ref flag) as String;
                info15.UOMViewModel = vm["UomarFlgHubLenhA-AD|true|true"] as EDRReadOnlyUOMViewModel;

                var info16 = new RowDataInfo();
                info16.Key = "arFlgHubSF-AD";
                info16.Header = vm.App.GetCaption(ref info16.Key, ref flag) as String;
                info16.UOMViewModel = vm["UomarFlgHubSF-AD|true|true"] as EDRReadOnlyUOMViewModel;

                var info17 = new RowDataInfo();
                info17.Key = "ArFlgWeldHeight";
                info17.Header = vm.App.GetCaption(ref info17.Key, ref flag) as String;
                info17.UOMViewModel = vm["UomArFlgWeldHeight|true|true"] as EDRReadOnlyUOMViewModel;


                args.Info.Add(info1);
                args.Info.Add(info2);
                args.Info.Add(info3);
                args.Info.Add(info4);
                args.Info.Add(info5);
                args.Info.Add(info6);
                args.Info.Add(info7);
                args.Info.Add(info8);
                args.Info.Add(info9);
                args.Info.Add(info10);
                args.Info.Add(info11);
                args.Info.Add(info12);
                args.Info.Add(info13);
                args.Info.Add(info14);
                args.Info.Add(info15);
                args.Info.Add(info16);
                args.Info.Add(info17);

            }
            else
            {
                // The fallback for every DesCode other than "3". Its first fourteen rows match the
                // other branch key for key.
                var info1 = new RowDataInfo();
                info1.Key = "ArFlgType";
                info1.Header = vm.App.GetCaption(ref info1.Key, ref flag) as String;
                info1.ValueType = CellValueType.String;

                var info2 = new RowDataInfo();
                info2.Key = "ArFlgDesStd";
                info2.Header = vm.App.GetCaption(ref info2.Key, ref flag) as String;
                info2.ValueType = CellValueType.String;


                var info3 = new RowDataInfo();
                info3.Key = "ArFlgOD";
                info3.Header = vm.App.GetCaption(ref info3.Key, ref flag) as String;
                info3.UOMViewModel = vm["UomArFlgOD|true|true"] as EDRReadOnlyUOMViewModel;


                var info4 = new RowDataInfo();
                info4.Key = "ArFlgBoltCir";
                info4.Header = vm.App.GetCaption(ref info4.Key, ref flag) as String;
                info4.UOMViewModel = vm["UomArFlgBoltCir|true|true"] as EDRReadOnlyUOMViewModel;


                var info5 = new RowDataInfo();
                info5.Key = "ArFlgBoltDia";
                info5.Header = vm.App.GetCaption(ref info5.Key, ref flag) as String;
                info5.UOMViewModel = vm["UomArFlgBoltDia|true|true"] as EDRReadOnlyUOMViewModel;


                var info6 = new RowDataInfo();
                info6.Key = "ArFlgBoltNum";
                info6.Header = vm.App.GetCaption(ref info6.Key, ref flag) as String;

                var info7 = new RowDataInfo();
                info7.Key = "ArFlgGaskOD";
                info7.Header = vm.App.GetCaption(ref info7.Key, ref flag) as String;
                info7.UOMViewModel = vm["UomArFlgGaskOD|true|true"] as EDRReadOnlyUOMViewModel;


                var info8 = new RowDataInfo();
                info8.Key = "ArFlgGaskWidth";
                info8.Header = vm.App.GetCaption(ref info8.Key, ref flag) as String;
                info8.UOMViewModel = vm["UomArFlgGaskWidth|true|true"] as EDRReadOnlyUOMViewModel;


                var info9 = new RowDataInfo();
                info9.Key = "ArFlgGaskTks";
                info9.Header = vm.App.GetCaption(ref info9.Key, ref flag) as String;
                info9.UOMViewModel = vm["UomArFlgGaskTks|true|true"] as EDRReadOnlyUOMViewModel;


                var info10 = new RowDataInfo();
                info10.Key = "ArFlgCalcTks";
                info10.Header = vm.App.GetCaption(ref info10.Key, ref flag) as String;
                info10.UOMViewModel = vm["UomArFlgCalcTks|true|true"] as EDRReadOnlyUOMViewModel;


                var info11 = new RowDataInfo();
                info11.Key = "ArFlgOverlay";
                info11.Header = vm.App.GetCaption(ref info11.Key, ref flag) as String;
                info11.UOMViewModel = vm["UomArFlgOverlay|true|true"] as EDRReadOnlyUOMViewModel;

                var info12 = new RowDataInfo();
                info12.Key = "ArFlgRec";
                info12.Header = vm.App.GetCaption(ref info12.Key, ref flag) as String;
                info12.UOMViewModel = vm["UomArFlgRec|true|true"] as EDRReadOnlyUOMViewModel;

                var info13 = new RowDataInfo();
                info13.Key = "ArFlgActTks";
                info13.Header = vm.App.GetCaption(ref info13.Key, ref flag) as String;
                info13.UOMViewModel = vm["UomArFlgActTks|true|true"] as EDRReadOnlyUOMViewModel;

                var info14 = new RowDataInfo();
                info14.Key = "ArFlgLapJRingOD";
                info14.Header = vm.App.GetCaption(ref info14.Key, ref flag) as String;
                info14.UOMViewModel = vm["UomArFlgLapJRingOD|true|true"] as EDRReadOnlyUOMViewModel;

                var info15 = new RowDataInfo();
                info15.Key = "ArFlgHubLen";
                info15.Header = vm.App.GetCaption(ref info15.Key, ref flag) as String;
                info15.UOMViewModel = vm["UomArFlgHubLen|true|true"] as EDRReadOnlyUOMViewModel;

                var info16 = new RowDataInfo();
                info16.Key = "ArFlgHubSl";
                // Like the bolt-count row, the hub row with key ArFlgHubSl has no UOM view model.
                info16.Header = vm.App.GetCaption(ref info16.Key, ref flag) as String;

                var info17 = new RowDataInfo();
                info17.Key = "ArFlgHubThkg0";
                info17.Header = vm.App.GetCaption(ref info17.Key, ref flag) as String;
                info17.UOMViewModel = vm["UomArFlgHubThkg0|true|true"] as EDRReadOnlyUOMViewModel;


                var info18 = new RowDataInfo();
                info18.Key = "ArFlgWeldHeight";
                info18.Header = vm.App.GetCaption(ref info18.Key, ref flag) as String;
                info18.UOMViewModel = vm["UomArFlgWeldHeight|true|true"] as EDRReadOnlyUOMViewModel;


                args.Info.Add(info1);
                args.Info.Add(info2);
                args.Info.Add(info3);
                args.Info.Add(info4);
                args.Info.Add(info5);
                args.Info.Add(info6);
                args.Info.Add(info7);
                args.Info.Add(info8);
                args.Info.Add(info9);
                args.Info.Add(info10);
                args.Info.Add(info11);
                args.Info.Add(info12);
                args.Info.Add(info13);
                args.Info.Add(info14);
                args.Info.Add(info15);
                args.Info.Add(info16);
                args.Info.Add(info17);
                args.Info.Add(info18);
            }

            // The column count comes from the full size of the ArFlgOD array, not its non-empty
            // size, so positions without data still get a column until the grid handler hides
            // them.
            args.TotalRecords = vm.App.ResultArrays["ArFlgOD"].GetSize();
            args.App = vm.App;
            args.Width = 90;
            args.HeaderCaptionWidth = 150;

            // Splitting on ',' alone yields seven entries, and each one after the first keeps its
            // leading space, for example " at TbSh".
            ColumnHeader = new List<String>("Cover, at TbSh, Front, Rear, at TbSh, Cover, Cover".Split(','));           
 
            args.ColumnHeaders = ColumnHeader;
            // The helper's output replaces the list assigned on the line above, which serves only
            // as its input.
            args.ColumnHeaders = new List<string>(TeamsHelper.ResetTubesheetStringListPV(args.ColumnHeaders, args.App));

            args.ColumnHeaderHeight = 25;
            args.TabViewModel = vm;

            superCol0 = _App.GetLabel("FrontHead");
            superCol1 = _App.GetLabel("Shell");
            superCol12 = _App.GetLabel("RearHead");

            // Seven positional labels that match the seven column headers: front head over "Cover"
            // and "at TbSh", shell over "Front" and "Rear", rear head over "at TbSh" and "Cover",
            // and shell again over the last "Cover".
            args.SuperColumnHeaders = new List<String> { superCol0, superCol0, superCol1, superCol1, superCol12, superCol12, superCol1 };


            // A new model is created on every build, so the assignment always counts as a change
            // and grdbFlanges_DataContextChanged always runs.
            grdbFlanges.DataContext = new EDRResultsRowDataGridViewModel(args);
        }

        /// <summary>
        /// Runs after every grid rebuild and ignores a null or foreign DataContext. The result
        /// arrays are indexed from 1 and the grid columns from 0, so array position i controls
        /// Columns[i - 1]. For example, position 3 with an empty input string hides Columns[2].
        /// </summary>
        private void grdbFlanges_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vmL = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vmL == null)
                return;
            IATVArray ODArray = _App.ResultArrays["ArFlgOD"];
            // This loop assumes that vmL.Columns has at least as many entries as
            // ODArray.GetSize().
            for (short i = 1; i <= ODArray.GetSize(); i++)
            {
                if (ODArray.get_szInputsPureSI(i).Length <= 0)
                    vmL.Columns[i - 1].Visibility = Visibility.Hidden;
            }

            // ColumnDefinitions[0] follows the data grid's row-header width. That lets
            // super-header column i + 1 line up with data column i; data column 0, for example,
            // pairs with ColumnDefinitions[1].
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbFlanges, SuperHeaderTopgrdbFlanges.ColumnDefinitions[0]);
            for (int i = 0; i < vmL.Columns.Count; i++)
            {
                // Hidden columns fail this test, so their super-header cells get zero width
                // instead of a binding.
                if (vmL.Columns[i].Visibility == Visibility.Visible)
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vmL.Columns[i], SuperHeaderTopgrdbFlanges.ColumnDefinitions[i + 1]);
                else
                    SuperHeaderTopgrdbFlanges.ColumnDefinitions[i + 1].Width = new GridLength(0);
            }
            // When the grid has fewer columns than there are super-header labels, the leftover
            // super-header columns are collapsed. With five data columns, ColumnDefinitions[6] and
            // [7] get zero width. The XAML grid needs at least SuperColumnHeaders.Count + 1 column
            // definitions.
            for (int i = vmL.Columns.Count; i < args.SuperColumnHeaders.Count; i++)
            {
                SuperHeaderTopgrdbFlanges.ColumnDefinitions[i + 1].Width = new GridLength(0);
            }
            // The bottom super-header grid goes through the same three steps as the top one, so
            // both stay aligned with the data columns.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbFlanges, SuperHeaderBotgrdbFlanges.ColumnDefinitions[0]);
            for (int i = 0; i < vmL.Columns.Count; i++)
            {
                if (vmL.Columns[i].Visibility == Visibility.Visible)
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vmL.Columns[i], SuperHeaderBotgrdbFlanges.ColumnDefinitions[i + 1]);
                else
                    SuperHeaderBotgrdbFlanges.ColumnDefinitions[i + 1].Width = new GridLength(0);
            }
            for (int i = vmL.Columns.Count; i < args.SuperColumnHeaders.Count; i++)
            {
                SuperHeaderBotgrdbFlanges.ColumnDefinitions[i + 1].Width = new GridLength(0);
            }
        }
    }
}
