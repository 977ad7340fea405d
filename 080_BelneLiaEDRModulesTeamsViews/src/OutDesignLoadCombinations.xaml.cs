/*
 * Shows design load combinations in a read-only grid on a tab page and prints that grid. When the
 * page's DataContext becomes a FixedReportViewModel, it builds the column definitions: a text
 * column for load names and four force or moment columns, each tied to a unit-of-measure view
 * model looked up from the view model by a key string. It then sets a new results grid view model
 * as the grid's DataContext. Resizing calls LoadPage, which does nothing, and printing passes the
 * same grid to PrintHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonViewModel;

using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for OutDesignLoadCombinations.xaml
    /// </summary>
    
    public partial class OutDesignLoadCombinations : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public OutDesignLoadCombinations()
        {
            InitializeComponent();

            // Each size change runs Resize, which only calls the empty LoadPage.
            SizeChanged += Resize;
            // The grid columns are built only from this handler, so the grid stays empty until a
            // FixedReportViewModel is assigned as DataContext.
            DataContextChanged += OutDesignLoadCombinationsView_DataContextChanged;
        }

        #region Methods

        #region Implement IEDRTabItem

        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, System.Nullable<System.Windows.Thickness> margin, bool landscape)
        {
            // The elements, subtitles and extra-info lists each get one entry, all at index 0 and
            // all describing the same grid.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            elements.Add(grdCombinedbLoads);

            List<string> subtitles = new List<string>();
            subtitles.Add(string.Empty);

            List<BelneLia.EDR.Infrastructure.DataGridExtraInfo> gridInformationList = new List<Infrastructure.DataGridExtraInfo>();
            DataGridExtraInfo extra = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdCombinedbLoads.Name,
                Label = string.Empty,
            };

            gridInformationList.Add(extra);

            // The fixed title string is passed together with the three single-entry lists and the
            // caller's page settings.
            PrintHelper.PrintElements(elements, subtitles, "Design Load Combination", fixedDocument, paperSize, printableArea, margin, gridInformationList);
        }

        #endregion

        #region Events

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void OutDesignLoadCombinationsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            FixedReportViewModel vm = DataContext as FixedReportViewModel;
            // Any other DataContext type, including null, returns early and leaves the grid's
            // current DataContext unchanged.
            if (vm == null)
                return;

            this.Create_grdCombinedbLoads(vm);
        }
        #endregion

        private void Create_grdCombinedbLoads(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            // Captions come from the application by the same key as the column, and the name
            // column is set wider (180) than the numeric columns (100).
            args.Info.Add("DesignLoadNames", new DataInfo()
            {
                Key = "DesignLoadNames",
                Header = vm.App.GetCaption("DesignLoadNames") as string,
                Width = 180,
                ValueType = CellValueType.TextCell,
            });
            args.Info.Add("DesignLoadForces", new DataInfo()
            {
                Key = "DesignLoadForces",
                Header = vm.App.GetCaption("DesignLoadForces") as string,
                Width = 100,
                UOMViewModel = vm["UomDesignLoadForces|false|true"] as EDRReadOnlyUOMViewModel,
            });

            args.Info.Add("DesignLoadBendMoment", new DataInfo()
            {
                Key = "DesignLoadBendMoment",
                Header = vm.App.GetCaption("DesignLoadBendMoment") as string,
                Width = 100,
                UOMViewModel = vm["UomDesignLoadBendMoment|false|true"] as EDRReadOnlyUOMViewModel,
            });

            args.Info.Add("DesignLoadTorsMoment", new DataInfo()
            {
                Key = "DesignLoadTorsMoment",
                Header = vm.App.GetCaption("DesignLoadTorsMoment") as string,
                Width = 100,
                UOMViewModel = vm["UomDesignLoadTorsMoment|false|true"] as EDRReadOnlyUOMViewModel,
            });

            args.Info.Add("DesignLoadShearForces", new DataInfo()
            {
                Key = "DesignLoadShearForces",
                Header = vm.App.GetCaption("DesignLoadShearForces") as string,
                Width = 100,
                UOMViewModel = vm["UomDesignLoadShearForces|false|true"] as EDRReadOnlyUOMViewModel,
            });
            
            

            // This matches the grid control's name, which PrintElements also reads through
            // grdCombinedbLoads.Name.
            args.GridName = "grdCombinedbLoads";
            args.HideEmptyColumns = false;
            // SizeKey refers to the names column, the first one added above.
            args.SizeKey = "DesignLoadNames";

            args.TabViewModel = vm;
            // A new grid view model is created on every qualifying DataContext change and replaces
            // the previous one.
            this.grdCombinedbLoads.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
            
        }
        #endregion

    }
}
