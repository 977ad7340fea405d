/*
 * Builds and hosts a read-only grid of per-record result rows, and resizes and prints that grid.
 * When the DataContext becomes a FixedReportViewModel, fourteen row descriptions are assembled
 * from result keys, with captions and units taken from that view model. They are wrapped in an
 * EDRResultsRowDataGridViewModel, which becomes the grid's DataContext and is held in a field
 * until DestroyView disposes it. Size changes cap the grid's maximum size, and printing sends the
 * grid with two frozen columns to PrintHelper.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows.Documents;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for PhysicalPropertiesTSView.xaml
    /// </summary>
    public partial class PhysicalPropertiesTSView : EDRTabPage, IEDRPrintContent, IFormTabView
    {
        /// <summary>
        /// Current grid view model. It is replaced each time a FixedReportViewModel arrives as
        /// DataContext, and DestroyView disposes it and sets it to null.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbTSPhysicalProperties;

        #region Constructor
        public PhysicalPropertiesTSView()
        {
            InitializeComponent();
            // The grid can only be built once a view model is present, so construction waits for
            // DataContext changes rather than running in the constructor.
            DataContextChanged += PhysicalPropertiesTSView_OnDataContextChanged;
            EDRTabPage.SizeChanged += OnSizeChanged;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Any DataContext that is not a FixedReportViewModel, including null, leaves the current
        /// grid view model in place. A suitable one rebuilds the grid each time.
        /// </summary>
        private void PhysicalPropertiesTSView_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vm = DataContext as FixedReportViewModel;
            if (vm == null) return;

            create_grdbTSPhysicalProperties(vm);
        }

        private void create_grdbTSPhysicalProperties(FixedReportViewModel vm)
        {
            EDRRowDataGridViewModelArgs info;

            info = new EDRRowDataGridViewModelArgs();
            // Each row pairs a result key with a caption from GetCaption and a units view model
            // looked up as "Uom" + key + "|true|true", for example "UomarTempPropTS|true|true".
            // The `as` casts give null where the value is not of the expected type. Row order here
            // is the display order.
            var key1 = "arTempPropTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key1,
                Header = vm.App.GetCaption(key1, true) as string,
                UOMViewModel = vm["Uom" + key1 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key2 = "arEnthalpyTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key2,
                Header = vm.App.GetCaption(key2, true) as string,
                UOMViewModel = vm["Uom" + key2 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key3 = "arPressurePropTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key3,
                Header = vm.App.GetCaption(key3, true) as string,
                UOMViewModel = vm["Uom" + key3 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            // This row is the only one of the fourteen that sets HideUOM.
            var key4 = "arQualityTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key4,
                Header = vm.App.GetCaption(key4, true) as string,
                UOMViewModel = vm["Uom" + key4 + "|true|true"] as EDRReadOnlyUOMViewModel,
                HideUOM = true

            });
            var key5 = "arDensLiqTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key5,
                Header = vm.App.GetCaption(key5, true) as string,
                UOMViewModel = vm["Uom" + key5 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key6 = "arSpecHtLiqTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key6,
                Header = vm.App.GetCaption(key6, true) as string,
                UOMViewModel = vm["Uom" + key6 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key7 = "arThermCondLiqTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key7,
                Header = vm.App.GetCaption(key7, true) as string,
                UOMViewModel = vm["Uom" + key7 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key8 = "arViscBulkLiqTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key8,
                Header = vm.App.GetCaption(key8, true) as string,
                UOMViewModel = vm["Uom" + key8 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key9 = "arSurfTensLiqTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key9,
                Header = vm.App.GetCaption(key9, true) as string,
                UOMViewModel = vm["Uom" + key9 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key10 = "arLatentHeatTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key10,
                Header = vm.App.GetCaption(key10, true) as string,
                UOMViewModel = vm["Uom" + key10 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key11 = "arDensVapTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key11,
                Header = vm.App.GetCaption(key11, true) as string,
                UOMViewModel = vm["Uom" + key11 + "|true|true"] as EDRReadOnlyUOMViewModel

            });
            var key12 = "arSpecHtVapTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key12,
                Header = vm.App.GetCaption(key12, true) as string,
                UOMViewModel = vm["Uom" + key12 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key13 = "arThermCondVapTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key13,
                Header = vm.App.GetCaption(key13, true) as string,
                UOMViewModel = vm["Uom" + key13 + "|true|true"] as EDRReadOnlyUOMViewModel
            });
            var key14 = "arViscBulkVapTS";
            info.Info.Add(new RowDataInfo()
            {
                Key = key14,
                Header = vm.App.GetCaption(key14, true) as string,
                UOMViewModel = vm["Uom" + key14 + "|true|true"] as EDRReadOnlyUOMViewModel

            });


            info.App = vm.App;
            // The record count for every row comes from the size of the first key's result array
            // only. ResultArrays must therefore contain that key when the grid is built.
            info.TotalRecords = vm.App.ResultArrays[key1].GetSize();
            info.Width = 50.0;
            info.ColumnHeaderHeight = 0.0;
            info.TabViewModel = vm;
            // The args are complete at this point, so the new view model is created and bound to
            // the named grid, replacing any earlier binding.
            _grdbTSPhysicalProperties = new EDRResultsRowDataGridViewModel(info);
            grdbTSPhysicalProperties.DataContext = _grdbTSPhysicalProperties;

        }

        #endregion

        #region Printing
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // PrintHelper takes parallel lists, so the single grid gets a single empty title at
            // the same index.
            List<FrameworkElement> UiElements = new List<FrameworkElement>();
            List<string> Titles = new List<string>();
            UiElements.Add(grdbTSPhysicalProperties);
            Titles.Add("");
            List<DataGridExtraInfo> dataGridExtraInfos = new List<DataGridExtraInfo>();
            DataGridExtraInfo dataGridInfo = new DataGridExtraInfo();
            // No rows are frozen and two columns are frozen. The settings are matched to the grid
            // through its Name.
            FrozenInfo frozen = new FrozenInfo();
            frozen.FrozenRows = 0;
            frozen.FrozenColumns = 2;
            dataGridInfo.Frozen = frozen;
            dataGridInfo.DataGridName = grdbTSPhysicalProperties.Name;
            dataGridInfo.Label = "";
            dataGridExtraInfos.Add(dataGridInfo);
            PrintHelper.PrintElements(UiElements, Titles, "Analysis along Tubes - Physical Properties", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfos);
        }
        #endregion

        #region IFormTabView Members

        public void InitView(IATVApp app)
        {
        }

        /// <summary>
        /// The null check and reset make repeated calls harmless: a second call finds null and does
        /// nothing.
        /// </summary>
        public void DestroyView()
        {
            if (this._grdbTSPhysicalProperties != null)
            {
                _grdbTSPhysicalProperties.Dispose();
                _grdbTSPhysicalProperties = null;
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Thirty units are kept clear on each side before capping the grid. For example, a new
        /// height of 400 sets MaxHeight to 370. A height of 25 gives -5, which fails the test, so
        /// the previous MaxHeight stays.
        /// </summary>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Height - 30 > 0)
            {
                this.grdbTSPhysicalProperties.MaxHeight = e.NewSize.Height - 30;
            }
            if (e.NewSize.Width - 30 > 0)
            {
                this.grdbTSPhysicalProperties.MaxWidth = e.NewSize.Width - 30;
            }
        }
        #endregion
    }
}
