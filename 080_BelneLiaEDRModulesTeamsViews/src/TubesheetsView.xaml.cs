/*
 * This results tab builds a read-only row grid of sixteen tubesheet quantities with Front and Rear
 * columns, prints that grid, and hides a cladding frame when the cladding text is "None". When the
 * page's DataContext becomes a FixedReportViewModel, Create_grdbTubesheets builds one row
 * descriptor per quantity from a caption and a unit-of-measure view model, then assigns a new grid
 * view model to grdbTubesheets. That assignment raises the grid's own DataContextChanged, whose
 * handler binds the super-header Grid's column widths to the grid's row header and data columns.
 * PrintElements sends the same grid to PrintHelper with no frozen rows or columns.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TubesheetsView.xaml
    /// </summary>
    public partial class TubesheetsView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, IEDRPrintContent
    {
        public TubesheetsView()
        {
            InitializeComponent();
            // Every later DataContext assignment on the page rebuilds the grid, replacing its view
            // model with a new one.
            this.DataContextChanged += TubesheetsView_DataContextChanged;
            // This handler sets up the super-header width bindings, which can only be done once
            // the grid's columns exist.
            grdbTubesheets.DataContextChanged += this.grdbTubesheets_DataContextChanged;

            // The handler stays attached, so the cladding check runs again on every Loaded event
            // of the text box.
            textTubShCladType.Loaded += OnLoaded;
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The elements and headers lists are parallel, so the grid is paired with an empty
            // header.
            var elements = new List<FrameworkElement>();
            var headers = new List<string>();
            elements.Add(grdbTubesheets);
            headers.Add(string.Empty);

            // Overrides and Freeze Panes
            List<DataGridExtraInfo> dataGridExtraInfo = new List<DataGridExtraInfo>();
            // Zero frozen rows and columns means no freeze panes, and DataGridName ties this entry
            // to the grid by its Name.
            DataGridExtraInfo dgInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0, },
                DataGridName = grdbTubesheets.Name,
                Label = "",
            };
            dataGridExtraInfo.Add(dgInfo);

            // "Tubesheets" is passed to PrintHelper along with the page geometry and the single
            // extra-info entry.
            PrintHelper.PrintElements(elements, headers, "Tubesheets", fixedDocument, paperSize,
                                        printableArea, margin, dataGridExtraInfo);
        }

        private void TubesheetsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null DataContext, or one of another type, is ignored, and the grid keeps whatever
            // view model it already had.
            var vm = DataContext as FixedReportViewModel;
            if (vm == null)
                return;

            Create_grdbTubesheets(vm);
        }

        void OnLoaded(object sender, EventArgs e)
        {
            // The comparison uses the current culture and ignores case, so "none" or "NONE" also
            // hides the frame. Hidden keeps the frame's layout space, and the text is only checked
            // when the text box loads.
            if (textTubShCladType.Text.Equals("None", StringComparison.CurrentCultureIgnoreCase))
            {
                fraTubShCladType.Visibility = Visibility.Hidden;
            }
            else
            {
                fraTubShCladType.Visibility = Visibility.Visible;
            }
        }

        #region Methods
        /// <summary>
        /// Each row has the same three parts: a result key, a header caption looked up by that key,
        /// and a read-only UOM view model fetched from the tab view model by "Uom" + key +
        /// "|true|true". Both the key and domainCaptionFlg are passed by ref, so GetCaption can
        /// change them, and whatever flag value one call leaves behind carries into the next. If
        /// the indexer returns something other than EDRReadOnlyUOMViewModel, the as-cast leaves
        /// UOMViewModel null for that row.
        /// </summary>
        private void Create_grdbTubesheets(FixedReportViewModel vm)
        {
            var arg = new EDRRowDataGridViewModelArgs();

            bool domainCaptionFlg = true;
            var info1 = new RowDataInfo();
            info1.Key = "ArTubShDiam";
            info1.Header = vm.App.GetCaption(ref info1.Key, ref domainCaptionFlg) as string;
            info1.UOMViewModel = vm["UomArTubShDiam|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            var info2 = new RowDataInfo();
            info2.Key = "ArTubShTEMAMinThk";
            info2.Header = vm.App.GetCaption(ref info2.Key, ref domainCaptionFlg) as string;
            info2.UOMViewModel = vm["UomArTubShTEMAMinThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;
            
            var info3 = new RowDataInfo();
            info3.Key = "ArTubShTEMABendThk";
            info3.Header = vm.App.GetCaption(ref info3.Key, ref domainCaptionFlg) as string;
            info3.UOMViewModel = vm["UomArTubShTEMABendThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var info4 = new RowDataInfo();
            info4.Key = "ArTubShTEMAShearThk";
            info4.Header = vm.App.GetCaption(ref info4.Key, ref domainCaptionFlg) as string;
            info4.UOMViewModel = vm["UomArTubShTEMAShearThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var info5 = new RowDataInfo();
            info5.Key = "ArTubShTEMAFlngExtThk";
            info5.Header = vm.App.GetCaption(ref info5.Key, ref domainCaptionFlg) as string;
            info5.UOMViewModel = vm["UomArTubShTEMAFlngExtThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var info6 = new RowDataInfo();
            info6.Key = "ArTubShTEMAEffThk";
            info6.Header = vm.App.GetCaption(ref info6.Key, ref domainCaptionFlg) as string;
            info6.UOMViewModel = vm["UomArTubShTEMAEffThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            var info7 = new RowDataInfo();
            info7.Key = "ArTubShCodeFlngExtThk";
            info7.Header = vm.App.GetCaption(ref info7.Key, ref domainCaptionFlg) as string;
            info7.UOMViewModel = vm["UomArTubShCodeFlngExtThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var info8 = new RowDataInfo();
            info8.Key = "ArTubShCodeThk";
            info8.Header = vm.App.GetCaption(ref info8.Key, ref domainCaptionFlg) as string;
            info8.UOMViewModel = vm["UomArTubShCodeThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            var info9 = new RowDataInfo();
            info9.Key = "ArTubShSSCorrAll";
            info9.Header = vm.App.GetCaption(ref info9.Key, ref domainCaptionFlg) as string;
            info9.UOMViewModel = vm["UomArTubShSSCorrAll|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var info10 = new RowDataInfo();
            info10.Key = "ArTubShSSLand";
            info10.Header = vm.App.GetCaption(ref info10.Key, ref domainCaptionFlg) as string;
            info10.UOMViewModel = vm["UomArTubShSSLand|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            var info11 = new RowDataInfo();
            info11.Key = "ArTubShTSCorrAll";
            info11.Header = vm.App.GetCaption(ref info11.Key, ref domainCaptionFlg) as string;
            info11.UOMViewModel = vm["UomArTubShTSCorrAll|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            
            var info12 = new RowDataInfo();
            info12.Key = "ArTubShRecThk";
            info12.Header = vm.App.GetCaption(ref info12.Key, ref domainCaptionFlg) as string;
            info12.UOMViewModel = vm["UomArTubShRecThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var info13 = new RowDataInfo();
            info13.Key = "ArTubShActThk";
            info13.Header = vm.App.GetCaption(ref info13.Key, ref domainCaptionFlg) as string;
            info13.UOMViewModel = vm["UomArTubShActThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            var info14 = new RowDataInfo();
            info14.Key = "ArTubShCladThk";
            info14.Header = vm.App.GetCaption(ref info14.Key, ref domainCaptionFlg) as string;
            info14.UOMViewModel = vm["UomArTubShCladThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            
            var info15 = new RowDataInfo();
            info15.Key = "ArTubShTotalThk";
            info15.Header = vm.App.GetCaption(ref info15.Key, ref domainCaptionFlg) as string;
            info15.UOMViewModel = vm["UomArTubShTotalThk|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            var info16 = new RowDataInfo();
            info16.Key = "ArTubShWeldLegSize";
            info16.Header = vm.App.GetCaption(ref info16.Key, ref domainCaptionFlg) as string;
            info16.UOMViewModel = vm["UomArTubShWeldLegSize|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            // The order of these Add calls sets the top-to-bottom row order in the grid.
            arg.Info.Add(info1);
            arg.Info.Add(info2);
            arg.Info.Add(info3);
            arg.Info.Add(info4);
            arg.Info.Add(info5);
            arg.Info.Add(info6);
            arg.Info.Add(info7);
            arg.Info.Add(info8);
            arg.Info.Add(info9);
            arg.Info.Add(info10);
            arg.Info.Add(info11);
            arg.Info.Add(info12);
            arg.Info.Add(info13);
            arg.Info.Add(info14);
            arg.Info.Add(info15);
            arg.Info.Add(info16);

            // The record count for every row is taken from the diameter result array alone.
            arg.TotalRecords = vm.App.ResultArrays["ArTubShDiam"].GetNonEmptySize();
            arg.App = vm.App;
            // Width and HeaderCaptionWidth are handed to the grid view model, which decides how to
            // apply them.
            arg.Width = 100;
            arg.HeaderCaptionWidth = 250;
            // Splitting on ',' yields two headers: "Front" and " Rear", with the leading space
            // kept.
            arg.ColumnHeaders = new List<String>("Front, Rear".Split(','));
            arg.ColumnHeaderHeight = 25;
            // TabViewModel hands the page's report view model to the grid view model along with
            // the row descriptors.
            arg.TabViewModel = vm;
            // This assignment raises grdbTubesheets_DataContextChanged, which binds the header
            // widths to the new columns.
            grdbTubesheets.DataContext = new EDRResultsRowDataGridViewModel(arg);
        }
        #endregion

        #region Event
        private void grdbTubesheets_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A cleared context or one of another type skips the binding, so nothing is bound
            // while the grid has no results view model.
            var dataContext = e.NewValue as BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRResultsRowDataGridViewModel;
            if (dataContext == null)
            {
                return;
            }
            //Binding Datagrid row header width
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTubesheets, SuperHeadergrdbTubesheets.ColumnDefinitions[0]);
            //binding all Datagrid column widths
            for (int i = 0; i < dataContext.Columns.Count; i++)
            {
                // Data column i maps to super-header column i + 1 because column 0 belongs to the
                // row header. With Front and Rear, that uses definitions 1 and 2, so
                // SuperHeadergrdbTubesheets needs at least Columns.Count + 1 column definitions;
                // with fewer, the indexer throws ArgumentOutOfRangeException.
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(dataContext.Columns[i], SuperHeadergrdbTubesheets.ColumnDefinitions[i + 1]);
            }
        }
        #endregion


    }
}
