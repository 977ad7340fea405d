/*
 * Shows physical properties along the shell as one read-only results grid on a WPF tab page, and
 * prints that grid. When a FixedReportViewModel becomes the data context, the view builds fourteen
 * row descriptions. Each row pairs a result key with a caption from the app and a read-only unit
 * view model looked up by string key. The rows are wrapped in an EDRResultsRowDataGridViewModel
 * and bound to the grid. That view model is kept in a field so DestroyView can dispose it, and a
 * size handler keeps the grid 30 units inside the tab page.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for PhysicalPropertiesSSView.xaml
    /// </summary>
    public partial class PhysicalPropertiesSSView : EDRTabPage, IEDRPrintContent, IFormTabView
    {
        /// <summary>
        /// View model bound to the grid; set by create_grdbSSPhysicalProperties, then disposed and
        /// cleared by DestroyView.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbSSPhysicalProperties;

        /// <summary>
        /// Construct a new instance of the PhysicalPropertiesSSView class
        /// </summary>
        public PhysicalPropertiesSSView()
        {
            InitializeComponent();
            // The grid is built in this handler rather than in the constructor, because its rows
            // need the FixedReportViewModel that arrives as the data context.
            DataContextChanged += new DependencyPropertyChangedEventHandler(PhysicalPropertiesSSView_OnDataContextChanged);
            // Changes to the EDRTabPage element's size drive the grid's maximum height and width
            // in OnSizeChanged.
            this.EDRTabPage.SizeChanged += OnSizeChanged;
        }

        /// <summary>
        /// Prints page content
        /// </summary>
        /// <param name="fixedDocument">Target document</param>
        /// <param name="paperSize">Target document's page size</param>
        /// <param name="printableArea">Printable area of the page</param>
        /// <param name="margin">Margin</param>
        /// <param name="landscape">When this value equal to true, printed paper will be formatted on landscape mode</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Nullable<System.Windows.Thickness> margin, bool landscape)
        {
            // The three lists are parallel: the element, caption and extra info at the same index
            // describe one printed grid.
            List<FrameworkElement> dataGridList = new List<FrameworkElement>();
            List<string> captionAreaList = new List<string>();

            dataGridList.Add(this.grdbSSPhysicalProperties);
            // An empty caption means no caption text above the grid.
            captionAreaList.Add("");

            List<DataGridExtraInfo> extraInfoList = new List<DataGridExtraInfo>();
            // No rows or columns stay frozen across printed pages; DataGridName links this info to
            // the grid it describes.
            DataGridExtraInfo ssPhysicalPropertiesExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdbSSPhysicalProperties.Name,
                Label = ""
            };

            extraInfoList.Add(ssPhysicalPropertiesExtraInfo);

            // The fixed string is the page title of the printout.
            PrintHelper.PrintElements(dataGridList, captionAreaList, "Analysis along Shell - Physical Properties", fixedDocument, paperSize, printableArea, margin, extraInfoList);
        }

        /// <summary>
        /// Does nothing; setup waits for the data context instead.
        /// </summary>
        public void InitView(ATVInterfacesVB.IATVApp app)
        {
        }

        public void DestroyView()
        {
            if (_grdbSSPhysicalProperties != null)
            {
                // Need to dispose the data grid view model because the itemssource of the grid object is tied up with the data grid view model
                _grdbSSPhysicalProperties.Dispose();
                _grdbSSPhysicalProperties = null;
            }
        }

        /// <summary>
        /// Construct data grid view
        /// </summary>
        /// <remarks></remarks>
        private void PhysicalPropertiesSSView_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A data context of any other type, or null, gives null here.
            var vm = base.DataContext as FixedReportViewModel;

            // Check to see if we have a view model.  If we do not then we need to ignore the data context change
            if (vm == null)
            {
                // The grid keeps whatever view model it already had when the new data context is
                // not a FixedReportViewModel.
                return;
            }

            create_grdbSSPhysicalProperties(vm);
        }

        /// <summary>
        /// Create SS Physical Properties
        /// </summary>
        private void create_grdbSSPhysicalProperties(FixedReportViewModel vm)
        {
            var args = new EDRRowDataGridViewModelArgs();
            // Shared by reference across every GetCaption call below.
            var useCaptionCache = true;

            //Temperature
            var rd1 = new RowDataInfo();
            // Each row's Key serves as the caption lookup key for GetCaption, and rd1's Key also
            // selects the result array that sets the record count. The rows appear in the order
            // they are added to args.Info.
            rd1.Key = "arTempPropSS";
            rd1.Header = vm.App.GetCaption(ref rd1.Key, ref useCaptionCache) as string;
            // The unit view model is indexed by "Uom" plus the row key plus "|true|true". The "as"
            // cast leaves UOMViewModel null if the entry is not an EDRReadOnlyUOMViewModel.
            rd1.UOMViewModel = vm["UomarTempPropSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd1);

            var rd21 = new RowDataInfo();
            rd21.Key = "arEnthalpySS";
            rd21.Header = vm.App.GetCaption(ref rd21.Key, ref useCaptionCache) as string;
            rd21.UOMViewModel = vm["UomarEnthalpySS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd21);

            var rd3 = new RowDataInfo();
            rd3.Key = "arPressurePropSS";
            rd3.Header = vm.App.GetCaption(ref rd3.Key, ref useCaptionCache) as string;
            rd3.UOMViewModel = vm["UomarPressurePropSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd3);
            
            var rd4 = new RowDataInfo();
            rd4.Key = "arQualitySS";
            rd4.Header = vm.App.GetCaption(ref rd4.Key, ref useCaptionCache) as string;
            rd4.UOMViewModel = vm["UomarQualitySS|true|true"] as EDRReadOnlyUOMViewModel;
            // Quality is the only row whose unit is hidden.
            rd4.HideUOM = true;
            args.Info.Add(rd4);

            var rd5 = new RowDataInfo();
            rd5.Key = "arDensLiqSS";
            rd5.Header = vm.App.GetCaption(ref rd5.Key, ref useCaptionCache) as string;
            rd5.UOMViewModel = vm["UomarDensLiqSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd5);

            var rd6 = new RowDataInfo();
            rd6.Key = "arSpecHtLiqSS";
            rd6.Header = vm.App.GetCaption(ref rd6.Key, ref useCaptionCache) as string;
            rd6.UOMViewModel = vm["UomarSpecHtLiqSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd6);

            var rd7 = new RowDataInfo();
            rd7.Key = "arThermCondLiqSS";
            rd7.Header = vm.App.GetCaption(ref rd7.Key, ref useCaptionCache) as string;
            rd7.UOMViewModel = vm["UomarThermCondLiqSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd7);

            var rd8 = new RowDataInfo();
            rd8.Key = "arViscBulkLiqSS";
            rd8.Header = vm.App.GetCaption(ref rd8.Key, ref useCaptionCache) as string;
            rd8.UOMViewModel = vm["UomarViscBulkLiqSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd8);

            var rd9 = new RowDataInfo();
            rd9.Key = "arSurfTensLiqSS";
            rd9.Header = vm.App.GetCaption(ref rd9.Key, ref useCaptionCache) as string;
            rd9.UOMViewModel = vm["UomarSurfTensLiqSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd9);

            //Row 10
            var rd10 = new RowDataInfo();
            rd10.Key = "arLatentHeatSS";
            rd10.Header = vm.App.GetCaption(ref rd10.Key, ref useCaptionCache) as string;
            rd10.UOMViewModel = vm["UomarLatentHeatSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd10);

            var rd11 = new RowDataInfo();
            rd11.Key = "arDensVapSS";
            rd11.Header = vm.App.GetCaption(ref rd11.Key, ref useCaptionCache) as string;
            rd11.UOMViewModel = vm["UomarDensVapSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd11);

            var rd12 = new RowDataInfo();
            rd12.Key = "arSpecHtVapSS";
            rd12.Header = vm.App.GetCaption(ref rd12.Key, ref useCaptionCache) as string;
            rd12.UOMViewModel = vm["UomarSpecHtVapSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd12);

            var rd13 = new RowDataInfo();
            rd13.Key = "arThermCondVapSS";
            rd13.Header = vm.App.GetCaption(ref rd13.Key, ref useCaptionCache) as string;
            rd13.UOMViewModel = vm["UomarThermCondVapSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd13);

            var rd14 = new RowDataInfo();
            rd14.Key = "arViscBulkVapSS";
            rd14.Header = vm.App.GetCaption(ref rd14.Key, ref useCaptionCache) as string;
            rd14.UOMViewModel = vm["UomarViscBulkVapSS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(rd14);

            args.App = vm.App;
            // The record count comes from the temperature array alone, so every row is shown with
            // that many values.
            Int32 totalRecords = vm.App.ResultArrays[rd1.Key].GetSize();
            args.TotalRecords = totalRecords;
            args.TabViewModel = vm;
            // Width is a fixed 50, and a header height of 0 gives the grid no column header row.
            args.Width = 50D;
            args.ColumnHeaderHeight = 0D;

            // Building a second view model on a later data context change replaces the field's
            // reference.
            _grdbSSPhysicalProperties = new EDRResultsRowDataGridViewModel(args);
            this.grdbSSPhysicalProperties.DataContext = _grdbSSPhysicalProperties;
        }

        /// <summary>
        /// Handles the size changed event to update the maxwidth of the grid element
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">SizeChangedEventArgs</param>
        /// <remarks></remarks>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The 30-unit reserve is subtracted from the new size. For example, a height of 400
            // gives MaxHeight 370, while a height of 30 or less leaves the previous MaxHeight in
            // place.
            if ((e.NewSize.Height - 30) > 0)
            {
                this.grdbSSPhysicalProperties.MaxHeight = e.NewSize.Height - 30;
            }
            // Width follows the same rule as height: 500 gives MaxWidth 470.
            if ((e.NewSize.Width - 30) > 0)
            {
                this.grdbSSPhysicalProperties.MaxWidth = e.NewSize.Width - 30;
            }
        }
    }
}
