/*
 * Builds the column layout of the couplings results grid whenever the view's data context becomes
 * a FixedReportViewModel. Once the grid receives its own view model, it ties a separate
 * super-header grid's column widths to the data grid's row header and columns. Five columns are
 * described with captions fetched from the application. Two of them also get read-only unit view
 * models taken from the report view model. PrintElements prints the grid, together with its super
 * header, through the shared print helper.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for InpSum4CouplingsView.xaml
    /// </summary>
    public partial class InpSum4CouplingsView : EDRTabPage, IEDRPrintable
    {

        public InpSum4CouplingsView()
        {
            this.InitializeComponent();

            this.SizeChanged += Resize;
            // Order of events: a new view DataContext runs Create_grdbTeaISCoupl, which assigns
            // the grid's DataContext and so fires the grid handler subscribed on the next line.
            this.DataContextChanged += this.InpSum4CouplingsView_DataContextChanged;
            this.grdbTeaISCoupl.DataContextChanged += grdbTeaISCoupl_DataContextChanged;
        }

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void InpSum4CouplingsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other context, including null, is ignored and leaves the grid's current model in
            // place.
            var vm = this.DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }
            Create_grdbTeaISCoupl(vm);
        }

        private void Create_grdbTeaISCoupl(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            var info = args.Info;

            // One flag is shared by every GetCaption call below and passed by ref, so whatever one
            // call writes back is what the next call receives.
            bool isCustomVariable = false;

            DataInfo CplngName = new DataInfo();
            CplngName.Key = "CplngName";
            // The key is passed by ref and the result is cast with as, so a caption that is not a
            // string leaves the header null.
            CplngName.Header = vm.App.GetCaption(ref CplngName.Key, ref isCustomVariable) as string;
            CplngName.Width = 100;
            CplngName.DataType = ArrayDataType.UserTextLocked;
            // Only the name and type columns set ValueType, each to a different value; the other
            // three keep the DataInfo default.
            CplngName.ValueType = CellValueType.UnLocked;

            DataInfo CplngType = new DataInfo();
            CplngType.Key = "CplngType";
            CplngType.Header = vm.App.GetCaption(ref CplngType.Key, ref isCustomVariable) as string;
            CplngType.Width = 200;
            CplngType.DataType = ArrayDataType.UserTextLocked;
            CplngType.ValueType = CellValueType.Scalar; 

            DataInfo CplngOD = new DataInfo();
            CplngOD.Key = "CplngOD";
            CplngOD.Header = vm.App.GetCaption(ref CplngOD.Key, ref isCustomVariable) as string;
            CplngOD.Width = 100;
            CplngOD.DataType = ArrayDataType.UserTextLocked;
            // The indexer key holds the unit variable name followed by two bar-separated fields;
            // as yields null if the entry is not an EDRReadOnlyUOMViewModel.
            CplngOD.UOMViewModel = vm["UomCplngOD|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo CplngLoc = new DataInfo();
            CplngLoc.Key = "CplngLoc";
            CplngLoc.Header = vm.App.GetCaption(ref CplngLoc.Key, ref isCustomVariable) as string;
            CplngLoc.Width = 100;
            CplngLoc.DataType = ArrayDataType.UserTextLocked;

            DataInfo CplngAng = new DataInfo();
            CplngAng.Key = "CplngAng";
            CplngAng.Header = vm.App.GetCaption(ref CplngAng.Key, ref isCustomVariable) as string;
            CplngAng.Width = 100;
            CplngAng.DataType = ArrayDataType.UserTextLocked;
            CplngAng.UOMViewModel = vm["UomCplngAng|false|true"] as EDRReadOnlyUOMViewModel;

            // The columns are registered under their own keys, so Key must be set before these
            // calls.
            info.Add(CplngName.Key, CplngName);
            info.Add(CplngType.Key, CplngType);
            info.Add(CplngOD.Key, CplngOD);
            info.Add(CplngLoc.Key, CplngLoc);
            info.Add(CplngAng.Key, CplngAng);

            args.GridName = "grdbTeaISCoupl";
            // The grid name, size flag and owning tab view model travel in args to the results
            // view model built next.
            args.UseNonEmptySize = true;
            args.TabViewModel = vm;

            // Assigning a new model here raises the grid's DataContextChanged, which runs
            // grdbTeaISCoupl_DataContextChanged below.
            this.grdbTeaISCoupl.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
        }

        void grdbTeaISCoupl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The new value is taken from the event args; a null or differently typed model leaves
            // the header bindings untouched.
            var vm = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (vm == null)
            {
                return;
            }
            // Super-header column 0 follows the row-header width, and column i + 1 follows data
            // column i, so the super header needs Columns.Count + 1 definitions: five data columns
            // need six.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbTeaISCoupl,
                                                                          this.SuperHeadergrdbTeaISCoupl.
                                                                              ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i],
                                                                           this.SuperHeadergrdbTeaISCoupl.
                                                                               ColumnDefinitions[i + 1]);
            }
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize,
                                  Rect printableArea, Thickness? margin, bool landscape)
        {
            var panels = new List<FrameworkElement>();
            panels.Add(this.grdbTeaISCoupl);

            var titles = new List<string>();
            titles.Add(string.Empty);

            var extraInfo = new List<DataGridExtraInfo>();

            // Describes the printed grid by name with a fresh FrozenInfo, a blank label and the
            // super-header grid that goes with it.
            var grd1 = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdbTeaISCoupl.Name,
                Label = "",
                SuperHeaderGrid = this.SuperHeadergrdbTeaISCoupl
            };
            extraInfo.Add(grd1);

            // Unlike the other views' print calls, this one also passes the extra-info list,
            // holding one entry for the single grid.
            PrintHelper.PrintElements(panels, titles, "InpSum4CouplingsView", fixedDocument, paperSize, printableArea,
                                      margin, extraInfo);
        }
    }
}
