/*
 * Shows cylinder and cover results in a WPF tab as a row-oriented data grid, with one row per
 * result quantity and one column per entry of the ArCovCylOD result array, and prints that grid.
 * When the tab's DataContext becomes a FixedReportViewModel, Create_grdrCylCov fills the args
 * field with rows, column headers and super headers and gives the grid a new
 * EDRResultsRowDataGridViewModel. The grid's own DataContextChanged handler then hides columns for
 * absent cylinders and aligns the header grids. The ShellCovMtlNum scalar picks between two
 * layouts: empty or "0" uses the SuperHeaderTop1/Bot1 pair, and any other value uses the Top2/Bot2
 * pair. UpdateGridHeaders reuses args, so it needs Create_grdrCylCov to have run first.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Resources;
using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for CylindersCoversView.xaml
    /// </summary>
    public partial class CylindersCoversView : EDRTabPage, IEDRPrintContent
    {
        /// <summary>
        /// Application object given to the constructor; it is used for the ShellCovMtlNum scalar,
        /// the label lookups and the ArCovCylOD array checks.
        /// </summary>
        private readonly IATVApp _App;
        /// <summary>
        /// Grid description built by Create_grdrCylCov and kept so UpdateGridHeaders can swap only
        /// the headers; it stays null until the first FixedReportViewModel arrives.
        /// </summary>
        EDRRowDataGridViewModelArgs args;

        public CylindersCoversView(IATVApp App)
        {
            this._App = App;
            this.InitializeComponent();
            // Both handlers are attached after InitializeComponent, because grdrCylCov exists only
            // once the XAML is loaded.
            this.DataContextChanged += this.CylindersCoversView_DataContextChanged;
            this.grdrCylCov.DataContextChanged += grdrCylCov_DataContextChanged;
        }

        #region IEDRPrintContent Members

        /// <summary>
        /// Prints grdrCylCov alone under one empty header, with the tab's default caption as the
        /// title.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var altGrid = new List<FrameworkElement>();
            altGrid.Add(this.grdrCylCov);
            var header = new List<string>();
            header.Add(string.Empty);
            var extraInfo = new List<DataGridExtraInfo>();

            // The super header grid passed to printing is chosen by the same ShellCovMtlNum test
            // that decides which pair is shown on screen, so the printout matches the screen
            // layout.
            DataGridExtraInfo grdrCylCovExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = this.grdrCylCov.Name,
                Label = "",
                SuperHeaderGrid = _App.ResultScalars["ShellCovMtlNum"].szValue == "" || _App.ResultScalars["ShellCovMtlNum"].szValue == "0" ? this.SuperHeaderTop1grdrCylCov : this.SuperHeaderTop2grdrCylCov
            };
            extraInfo.Add(grdrCylCovExtraInfo);

            PrintHelper.PrintElements(altGrid, header, (DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, extraInfo);
        }
        #endregion

        /// <summary>
        /// Any DataContext that is not a FixedReportViewModel is ignored, and each new one rebuilds
        /// the grid from scratch.
        /// </summary>
        private void CylindersCoversView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vm = DataContext as FixedReportViewModel;
            if (vm == null)
                return;

            this.Create_grdrCylCov(vm);
        }
        
        /// <summary>
        /// Describes thirteen fixed result rows, plus one optional row, and the column and super
        /// header texts, then hands them to a new grid view model.
        /// </summary>
        private void Create_grdrCylCov(FixedReportViewModel vm)
        {
            args = new EDRRowDataGridViewModelArgs();
            bool displayCommandDescription = true;

            // Key and the display flag are passed by ref, so any value GetCaption leaves in
            // displayCommandDescription is carried into every later call.
            RowDataInfo info1 = new RowDataInfo() { Key = "ArCovCylHeadType" };
            info1.Header = vm.App.GetCaption(ref info1.Key, ref displayCommandDescription) as string;
            // Text rows such as this one set CellValueType.String and get no unit view model.
            info1.ValueType = CellValueType.String;

            RowDataInfo info2 = new RowDataInfo() { Key = "ArCovCylOD" };
            info2.Header = vm.App.GetCaption(ref info2.Key, ref displayCommandDescription) as string;
            // Unit view models are looked up by "Uom" + key + "|true|true"; the as-cast leaves the
            // unit null if the entry is not an EDRReadOnlyUOMViewModel.
            info2.UOMViewModel = vm["UomArCovCylOD|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info3 = new RowDataInfo() { Key = "ArCovCylCalcThk" };
            info3.Header = vm.App.GetCaption(ref info3.Key, ref displayCommandDescription) as string;
            info3.UOMViewModel = vm["UomArCovCylCalcThk|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info4 = new RowDataInfo() { Key = "ArCovCylTEMAThk" };
            info4.Header = vm.App.GetCaption(ref info4.Key, ref displayCommandDescription) as string;
            info4.UOMViewModel = vm["UomArCovCylTEMAThk|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info5 = new RowDataInfo() { Key = "ArCovCylActualThk" };
            info5.Header = vm.App.GetCaption(ref info5.Key, ref displayCommandDescription) as string;
            info5.UOMViewModel = vm["UomArCovCylActualThk|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info6 = new RowDataInfo() { Key = "ArCovCylX-Ray" };
            info6.Header = vm.App.GetCaption(ref info6.Key, ref displayCommandDescription) as string; // Radiograph
            info6.ValueType = CellValueType.String;

            RowDataInfo info7 = new RowDataInfo() { Key = "ArCovCylJE" };
            // This row sets neither a ValueType nor a unit, so it keeps RowDataInfo's defaults.
            info7.Header = vm.App.GetCaption(ref info7.Key, ref displayCommandDescription) as string; // Joint efficiency

            RowDataInfo info8 = new RowDataInfo() { Key = "ArCovCylCorrAll" };
            info8.Header = vm.App.GetCaption(ref info8.Key, ref displayCommandDescription) as string;
            info8.UOMViewModel = vm["UomArCovCylCorrAll|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info9 = new RowDataInfo() { Key = "ArCovCylExtPres" };
            info9.Header = vm.App.GetCaption(ref info9.Key, ref displayCommandDescription) as string;
            info9.UOMViewModel = vm["UomArCovCylExtPres|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info10 = new RowDataInfo() { Key = "ArCovCylLength" };
            info10.Header = vm.App.GetCaption(ref info10.Key, ref displayCommandDescription) as string;
            info10.UOMViewModel = vm["UomArCovCylLength|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info11 = new RowDataInfo() { Key = "ArCovCylMaxPress" };
            info11.Header = vm.App.GetCaption(ref info11.Key, ref displayCommandDescription) as string;
            info11.UOMViewModel = vm["UomArCovCylMaxPress|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info12 = new RowDataInfo() { Key = "ArCovCylMinThk" };
            info12.Header = vm.App.GetCaption(ref info12.Key, ref displayCommandDescription) as string;
            info12.UOMViewModel = vm["UomArCovCylMinThk|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo info13 = new RowDataInfo() { Key = "ArCovCylMaxLength" };
            info13.Header = vm.App.GetCaption(ref info13.Key, ref displayCommandDescription) as string;
            info13.UOMViewModel = vm["UomArCovCylMaxLength|true|true"] as EDRReadOnlyUOMViewModel;
            
            // Rows are added in this order, which follows info1 to info13.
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
            
            // The adjusted-thickness row is appended only when its result array has content,
            // giving fourteen rows instead of thirteen.
            if (!_App.ResultArrays["ArShlCylAdjThk"].IsEmpty())
            {
                var info17 = new RowDataInfo() { Key = "ArShlCylAdjThk" };
                info17.Header = vm.App.GetCaption(ref info17.Key, ref displayCommandDescription) as string;
                info17.UOMViewModel = vm["UomArShlCylAdjThk|true|true"] as EDRReadOnlyUOMViewModel;
                args.Info.Add(info17);
            }
            
            // Set the number of cylinders.
            args.TotalRecords = vm.App.ResultArrays["ArCovCylOD"].GetSize();
            args.App = vm.App;
            // Width 90 applies to the data columns; HeaderCaptionWidth of 175 is the width of the
            // row caption column.
            args.Width = 90;
            args.HeaderCaptionWidth = 175d;

            string s;
            if (_App.ResultScalars["ShellCovMtlNum"].szValue == "" || _App.ResultScalars["ShellCovMtlNum"].szValue == "0")
            {
                // Splitting on commas keeps leading spaces, so this gives 8 entries: "Cover", "
                // Cyl.", " Cyl.", " Cyl.", " Cover", " ", " ", " Tubes". Both variants yield 8
                // column headers.
                s = "Cover, Cyl., Cyl., Cyl., Cover, , , Tubes";
            }
            else
            {
                s = "Cover, Cyl., Cyl., Cyl., Cover, Cyl., Cover, Tubes";
            }
            List<string> ColumnHeaders = new List<string>(s.Split(new char[] { ',' }));
            args.ColumnHeaders = ColumnHeaders;
            args.ColumnHeaderHeight = 25d;

            args.TabViewModel = vm;

            // Set the super headers for the grid.
            string f = _App.GetLabel("FrontHead");
            string sh = _App.GetLabel("Shell");
            string b = _App.GetLabel("RearHead");
            string c = _App.GetLabel("ShellCover");

            // The shell-cover-free layout has five super header entries (front head twice, shell,
            // rear head twice). The other layout adds shell cover twice and a blank entry, giving
            // eight.
            List<string> SuperColumnHeaders;
            if (_App.ResultScalars["ShellCovMtlNum"].szValue == "" || _App.ResultScalars["ShellCovMtlNum"].szValue == "0")
            {
                SuperColumnHeaders = new List<string> { f, f, sh, b, b };
            }
            else
            {
                SuperColumnHeaders = new List<string> { f, f, sh, b, b, c, c, " " };
            }
            // Set the super headers for the grid.
            args.SuperColumnHeaders = SuperColumnHeaders;
            // Assigning a new view model raises grdrCylCov_DataContextChanged, which does the
            // column hiding and header width binding.
            this.grdrCylCov.DataContext = new EDRResultsRowDataGridViewModel(args);
        }

        // Rebuilds the grid headers and the grid view model.
        public void UpdateGridHeaders()
        {
           // The header logic is repeated from Create_grdrCylCov so that a changed ShellCovMtlNum
           // takes effect without rebuilding the row definitions.
           string s;
            if (_App.ResultScalars["ShellCovMtlNum"].szValue == "" || _App.ResultScalars["ShellCovMtlNum"].szValue == "0")
            {
                                s = "Cover, Cyl., Cyl., Cyl., Cover, , , Tubes";
            }
            else
            {
                s = "Cover, Cyl., Cyl., Cyl., Cover, Cyl., Cover, Tubes";
            }
            List<string> ColumnHeaders = new List<string>(s.Split(new char[] { ',' }));
            args.ColumnHeaders = ColumnHeaders;

            // Set the super headers for the grid.
            string f = _App.GetLabel("FrontHead");
            string sh = _App.GetLabel("Shell");
            string b = _App.GetLabel("RearHead");
            string c = _App.GetLabel("ShellCover");

            List<string> SuperColumnHeaders;
            if (_App.ResultScalars["ShellCovMtlNum"].szValue == "" || _App.ResultScalars["ShellCovMtlNum"].szValue == "0")
            {
                SuperColumnHeaders = new List<string> { f, f, sh, b, b };
            }
            else
            {
                SuperColumnHeaders = new List<string> { f, f, sh, b, b, c, c, " " };
            }
            // Set the super headers for the grid.
            args.SuperColumnHeaders = SuperColumnHeaders;

            // The old grid view model is disposed before it is replaced, so it is not left
            // attached to the grid.
            if (this.grdrCylCov.DataContext != null && this.grdrCylCov.DataContext is EDRResultsRowDataGridViewModel)
            {
                // Dispose the old grid view model
                (this.grdrCylCov.DataContext as EDRResultsRowDataGridViewModel)?.Dispose();
            }

            // The new instance fires grdrCylCov_DataContextChanged again, which reapplies column
            // hiding and header bindings for the new layout.
            this.grdrCylCov.DataContext = new EDRResultsRowDataGridViewModel(args);

        }

        private void grdrCylCov_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler also fires when the grid's DataContext is cleared; in that case NewValue
            // is not a grid view model and nothing is done.
            EDRResultsRowDataGridViewModel vm = e.NewValue as EDRResultsRowDataGridViewModel;
            if (vm == null)
                return;

            // ArCovCylOD decides whether a column is present; an empty input string at a position
            // means that cylinder does not exist.
            ATVInterfacesVB.IATVArray CylOD = _App.ResultArrays["ArCovCylOD"];

            //Hide the columnss if the cylinder does not exist.
            for (short ii = 1; ii <= CylOD.GetSize(); ii++)
            {
                // The array index is 1-based while Columns is 0-based. For example, with size 8
                // and entry 6 empty, Columns[5] is hidden.
                if (CylOD.get_szInputsPureSI(ii).Length <= 0)
                    vm.Columns[ii - 1].Visibility = Visibility.Hidden;
            }

            // All four header grids are hidden first, so only the pair chosen below ends up
            // visible.
            this.SuperHeaderTop1grdrCylCov.Visibility = Visibility.Hidden;
            this.SuperHeaderBot1grdrCylCov.Visibility = Visibility.Hidden;
            this.SuperHeaderTop2grdrCylCov.Visibility = Visibility.Hidden;
            this.SuperHeaderBot2grdrCylCov.Visibility = Visibility.Hidden;
            if (_App.ResultScalars["ShellCovMtlNum"].szValue == "" || _App.ResultScalars["ShellCovMtlNum"].szValue == "0")
            {
                this.SuperHeaderTop1grdrCylCov.Visibility = Visibility.Visible;
                this.SuperHeaderBot1grdrCylCov.Visibility = Visibility.Visible;

                //super header
                SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdrCylCov, this.SuperHeaderTop1grdrCylCov.ColumnDefinitions[0]);
                for (int i = 0; i < vm.Columns.Count; i++)
                {
                    // Hidden data columns get a zero-width header column instead of a binding, so
                    // the labels to their right stay aligned over the visible columns.
                    if (vm.Columns[i].Visibility == Visibility.Visible)
                        SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeaderTop1grdrCylCov.ColumnDefinitions[i + 1]);
                    else
                        this.SuperHeaderTop1grdrCylCov.ColumnDefinitions[i + 1].Width = new GridLength(0);
                }

                //sub header
                SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdrCylCov, this.SuperHeaderBot1grdrCylCov.ColumnDefinitions[0]);
                // The bottom header row repeats the same width mapping as the top row.
                for (int i = 0; i < vm.Columns.Count; ++i)
                {
                    if (vm.Columns[i].Visibility == Visibility.Visible)
                        SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeaderBot1grdrCylCov.ColumnDefinitions[i + 1]);
                    else
                        this.SuperHeaderBot1grdrCylCov.ColumnDefinitions[i + 1].Width = new GridLength(0);
                }
            }
            else
            {

                // The shell-cover layout does the same binding against the second header pair.
                this.SuperHeaderTop2grdrCylCov.Visibility = Visibility.Visible;
                this.SuperHeaderBot2grdrCylCov.Visibility = Visibility.Visible;

                //super header
                SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdrCylCov, this.SuperHeaderTop2grdrCylCov.ColumnDefinitions[0]);
                // Top header columns of the second pair follow the data columns, and hidden
                // columns get zero width.
                for (int i = 0; i < vm.Columns.Count; i++)
                {
                    if (vm.Columns[i].Visibility == Visibility.Visible)
                        SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeaderTop2grdrCylCov.ColumnDefinitions[i + 1]);
                    else
                        this.SuperHeaderTop2grdrCylCov.ColumnDefinitions[i + 1].Width = new GridLength(0);
                }

                //sub header
                SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdrCylCov, this.SuperHeaderBot2grdrCylCov.ColumnDefinitions[0]);
                // Bottom header columns of the second pair follow the data columns the same way as
                // the top row.
                for (int i = 0; i < vm.Columns.Count; ++i)
                {
                    if (vm.Columns[i].Visibility == Visibility.Visible)
                        SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], this.SuperHeaderBot2grdrCylCov.ColumnDefinitions[i + 1]);
                    else
                        this.SuperHeaderBot2grdrCylCov.ColumnDefinitions[i + 1].Width = new GridLength(0);
                }
            }
        }
    }
}
