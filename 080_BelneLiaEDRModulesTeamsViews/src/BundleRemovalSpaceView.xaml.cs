/*
 * Code-behind for the bundle-removal-space tab page. When the view is given a report view model,
 * it builds a five-column U-bend results grid, with captions and units looked up through that
 * model. Event handlers then adjust the page as it loads and resizes. They hide the frame when the
 * removal-space text is empty, hide the grid unless one application scalar has a specific value,
 * and cap the grid's height. Printing sends the grid out only when that text is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows.Controls;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for BundleRemovalSpaceView.xaml
    /// </summary>
    public partial class BundleRemovalSpaceView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        private readonly IATVApp _App;
        /// <summary>
        /// The app reference is stored for the scalar lookup in grdUBend_Loaded; the handlers are
        /// attached after InitializeComponent because the named controls exist only from then on.
        /// </summary>
        public BundleRemovalSpaceView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            this.DataContextChanged += BundleRemovalSpaceView_DataContextChanged;
            this.EDRTabPage.SizeChanged += OnSizeChanged;
            this.textBundleRemSpace.Loaded += new RoutedEventHandler(OnLoaded);
            this.grdUBend.Loaded += new RoutedEventHandler(grdUBend_Loaded);
        }

        #region Print display view
        /// <summary>
        /// If the removal-space text is empty this returns before calling the helper, so the
        /// section adds nothing to the document.
        /// </summary>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> captions = new List<string>();
            if (this.textBundleRemSpace.Text.Equals(string.Empty, StringComparison.CurrentCultureIgnoreCase))
                return;

            elements.Add(this.uBendGrid);
            captions.Add(string.Empty);

            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(
                elements,
                captions,
                "Bundle Removal Space",
                fixedDocument,
                paperSize,
                printableArea,
                margin,null);
        }
        #endregion

        /// <summary>
        /// Any DataContext that is not a FixedReportViewModel, including null, is ignored, and the
        /// grid keeps whatever view model it had before.
        /// </summary>
        void BundleRemovalSpaceView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = this.DataContext as FixedReportViewModel;            
            if (vm == null)
                return;
            Create_grdUBend(vm);
        }

        /// <summary>
        /// Builds the column definitions in args.Info, which colDataList refers to, so each Add
        /// below fills the args passed to the grid model. Captions come from GetCaption, which
        /// takes each key by reference, and each key is read again only afterwards. The three
        /// length columns also get unit view models from the report model's indexer.
        /// </summary>
        private void Create_grdUBend(FixedReportViewModel vm)
        {
            
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            Dictionary<string, BelneLia.EDR.Infrastructure.CommonControls.DataGrids.DataInfo> colDataList = args.Info;
            bool notFound = true;
            // Bundle Removal Space
            DataInfo colDataInfoTubeUBend = new DataInfo();
            colDataInfoTubeUBend.Key = "USchNum";
            colDataInfoTubeUBend.Header = vm.App.GetCaption(ref colDataInfoTubeUBend.Key, ref notFound) as string;
            colDataInfoTubeUBend.Width = new DataGridLength(90);
            // U-Bend Number
            DataInfo colDataInfoUBendNum = new DataInfo();
            colDataInfoUBendNum.Key = "UBendNum";
            colDataInfoUBendNum.Header = vm.App.GetCaption(ref colDataInfoUBendNum.Key, ref notFound) as string;
            colDataInfoUBendNum.Width = new DataGridLength(90);
            // U-Bend Diameter
            DataInfo colDataInfoUBendDia = new DataInfo();
            colDataInfoUBendDia.Key = "UBendDia";
            colDataInfoUBendDia.Header = vm.App.GetCaption(ref colDataInfoUBendDia.Key, ref notFound) as string;
            colDataInfoUBendDia.UOMViewModel = vm["UomUBendDia|true|true"] as EDRReadOnlyUOMViewModel;
            colDataInfoUBendDia.Width = new DataGridLength(90);
            // U-Bend Length
            DataInfo colDataInfoUBendLng = new DataInfo();
            colDataInfoUBendLng.Key = "UBendLng";
            colDataInfoUBendLng.Header = vm.App.GetCaption(ref colDataInfoUBendLng.Key, ref notFound) as string;
            colDataInfoUBendLng.UOMViewModel = vm["UomUBendLng|true|true"] as EDRReadOnlyUOMViewModel;
            colDataInfoUBendLng.Width = new DataGridLength(90);
            // U-Bend Total Length
            DataInfo colDataInfoUTubeLng = new DataInfo();
            colDataInfoUTubeLng.Key = "UTubeLng";
            colDataInfoUTubeLng.Header = vm.App.GetCaption(ref colDataInfoUTubeLng.Key, ref notFound) as string;
            colDataInfoUTubeLng.UOMViewModel = vm["UomUTubeLng|true|true"] as EDRReadOnlyUOMViewModel;
            colDataInfoUTubeLng.Width = new DataGridLength(90); 
            // Dictionary.Add throws on a repeated key, so each column key must stay distinct; a
            // fresh args object is made on each call, so running it again starts from an empty
            // set.
            colDataList.Add(colDataInfoTubeUBend.Key, colDataInfoTubeUBend);
            colDataList.Add(colDataInfoUBendNum.Key, colDataInfoUBendNum);
            colDataList.Add(colDataInfoUBendDia.Key, colDataInfoUBendDia);
            colDataList.Add(colDataInfoUBendLng.Key, colDataInfoUBendLng);
            colDataList.Add(colDataInfoUTubeLng.Key, colDataInfoUTubeLng);
            args.GridName = "grdUBend";
            args.TabViewModel = vm;
            // Each qualifying DataContext change replaces the grid's view model with a newly built
            // one.
            this.grdUBend.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);            
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The grid is kept 100 units shorter than the tab page: a height of 450 gives a
            // MaxHeight of 350. At 100 or less, the earlier MaxHeight is left unchanged.
            if (e.NewSize.Height - 100 > 0)
                this.grdUBend.MaxHeight = e.NewSize.Height - 100;
        }

        /// <summary>
        /// Collapsed, unlike Hidden, also drops the frame's layout space when there is no
        /// removal-space text.
        /// </summary>
        private void OnLoaded(object sender, EventArgs e)
        {
            if (textBundleRemSpace.Text.Equals(string.Empty, StringComparison.CurrentCultureIgnoreCase))
            {
                fraBundleReSpace.Visibility = Visibility.Collapsed;
                return;
            }
            fraBundleReSpace.Visibility = Visibility.Visible;
        }

        private void grdUBend_Loaded(object sender, RoutedEventArgs e)
        {
            // The grid container is only ever collapsed here and never made visible again, so this
            // check is not repeated for later changes of the scalar.
            if (_App.Scalars["HdReType"].szValue != "7")
            {
                GridgrdUBend.Visibility = Visibility.Collapsed;
            }
        }
    }
}
