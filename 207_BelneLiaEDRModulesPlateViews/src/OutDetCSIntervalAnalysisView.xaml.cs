/*
 * Shows a per-point table of cold-side interval results and prints it. When the page's DataContext
 * becomes a FixedReportViewModel, CreategrdbCSIntervalAnalysis describes sixteen columns, fetches
 * the read-only UOM view models for most of them from that same view model, and hands the set to a
 * new EDRResultsColumnDataGridViewModel that becomes the grid's DataContext. A SizeChanged handler
 * keeps the grid 20 units inside the page. PrintElements passes the same grid, labelled with t1's
 * text, to PrintHelper as one chapter.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for OutDetCSIntervalAnalysisView.xaml
    /// </summary>
    public partial class OutDetCSIntervalAnalysisView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Constructor of OutDetCSIntervalAnalysisView
        /// </summary>
        public OutDetCSIntervalAnalysisView()
        {
            // InitializeComponent must run before the handlers are attached, because both handlers
            // use grdbCSIntervalAnalysis, which WPF assigns from the XAML during that call.
            InitializeComponent();
            this.DataContextChanged += OnDataContextPropertyChanged;
            this.SizeChanged += OnSizeChanged;
        }

        /// <summary>
        /// Load page method
        /// </summary>
        public void LoadPage()
        {
            //Empty
        }
        /// <summary>
        /// Unload page method
        /// </summary>
        public void UnloadPage()
        {
            //Empty
        }
        /// <summary>Prints the elements.</summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The chapter holds a single element, and the headers list has one matching empty
            // entry, so the grid gets no heading of its own.
            var elementsInChapter = new List<FrameworkElement>();
            elementsInChapter.Add(grdbCSIntervalAnalysis);
            var headers = new List<string>();
            headers.Add(string.Empty);
            List<DataGridExtraInfo> extraInfos = new List<DataGridExtraInfo>();
            // The extra info is tied to the grid by its Name and freezes no rows or columns. Its
            // label is read from t1 at print time, so whatever t1 shows is what is passed on.
            DataGridExtraInfo extraInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdbCSIntervalAnalysis.Name,
                Label = t1.Text
            };

            extraInfos.Add(extraInfo);
            // The title keeps its trailing space. Paper size, printable area and margin are handed
            // through unchanged.
            PrintHelper.PrintElements(elementsInChapter, headers, "Interval Analysis ", fixedDocument, paperSize, printableArea, margin, extraInfos);
        }

        /// <summary>
        /// Rebuilds the whole column set and a fresh grid view model on every call, so nothing from
        /// an earlier view model carries over.
        /// </summary>
        private void CreategrdbCSIntervalAnalysis(FixedReportViewModel vm)
        {

            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> headers = args.Info;
            DataInfo di_DataInfo_0 = new DataInfo();
            di_DataInfo_0.Key = "arPoints"; di_DataInfo_0.Header = "Point"; di_DataInfo_0.Width = 70;
            DataInfo di_DataInfo_1 = new DataInfo();
            di_DataInfo_1.Key = "arSectionNumber"; di_DataInfo_1.Header = "Section Number"; di_DataInfo_1.Width = 75;
            DataInfo di_DataInfo_2 = new DataInfo();
            di_DataInfo_2.Key = "arPassNumberCold"; di_DataInfo_2.Header = "Pass number(cold)"; di_DataInfo_2.Width = 75;
            DataInfo di_DataInfo_3 = new DataInfo();
            // A column's view model is looked up under "Uom" + its Key + "|true|true"; for
            // example, arDist uses "UomarDist|true|true". If the indexer returns anything that is
            // not an EDRReadOnlyUOMViewModel, the as cast leaves UOMViewModel null.
            di_DataInfo_3.Key = "arDist"; di_DataInfo_3.Header = "Fractional distance from top"; di_DataInfo_3.UOMViewModel = vm["UomarDist|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_3.Width = 78;
            DataInfo di_DataInfo_4 = new DataInfo();
            di_DataInfo_4.Key = "arPressCold"; di_DataInfo_4.Header = "Pressure"; di_DataInfo_4.UOMViewModel = vm["UomarPressCold|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_4.Width = 75;
            DataInfo di_DataInfo_5 = new DataInfo();
            di_DataInfo_5.Key = "arTempCold"; di_DataInfo_5.Header = "Cold stream temperature"; di_DataInfo_5.UOMViewModel = vm["UomarTempCold|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_5.Width = 75;
            DataInfo di_DataInfo_6 = new DataInfo();
            di_DataInfo_6.Key = "arTempWall"; di_DataInfo_6.Header = "Wall temperature"; di_DataInfo_6.UOMViewModel = vm["UomarTempWall|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_6.Width = 75;
            DataInfo di_DataInfo_7 = new DataInfo();
            // Vapor Quality, like Point, Section Number, Pass number and both Reynolds number
            // columns, gets no UOMViewModel.
            di_DataInfo_7.Key = "arQualityCold"; di_DataInfo_7.Header = "Vapor Quality";
            di_DataInfo_7.Width = 78;
            DataInfo di_DataInfo_8 = new DataInfo();
            di_DataInfo_8.Key = "arHeatLoad"; di_DataInfo_8.Header = "Heat Load"; di_DataInfo_8.UOMViewModel = vm["UomarHeatLoad|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_8.Width = 75;
            DataInfo di_DataInfo_9 = new DataInfo();
            di_DataInfo_9.Key = "arHTCCold"; di_DataInfo_9.Header = "Cold stream HTC"; di_DataInfo_9.UOMViewModel = vm["UomarHTCCold|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_9.Width = 80;
            DataInfo di_DataInfo_10 = new DataInfo();
            di_DataInfo_10.Key = "arHTCWall"; di_DataInfo_10.Header = "Wall HTC"; di_DataInfo_10.UOMViewModel = vm["UomarHTCWall|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_10.Width = 80;
            DataInfo di_DataInfo_11 = new DataInfo();
            di_DataInfo_11.Key = "arWallShearStressCold"; di_DataInfo_11.Header = "Wall Shear Stress"; di_DataInfo_11.UOMViewModel = vm["UomarWallShearStressCold|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_11.Width = 80;
            DataInfo di_DataInfo_12 = new DataInfo();
            di_DataInfo_12.Key = "arReNoLiqCold"; di_DataInfo_12.Header = "Reynolds number liquid phase"; di_DataInfo_12.Width = 80;
            DataInfo di_DataInfo_13 = new DataInfo();
            di_DataInfo_13.Key = "arReNoVapCold"; di_DataInfo_13.Header = "Reynolds number vapor phase"; di_DataInfo_13.Width = 80;
            DataInfo di_DataInfo_14 = new DataInfo();
            di_DataInfo_14.Key = "arPlateVelLiqCold"; di_DataInfo_14.Header = "Velocity liquid phase"; di_DataInfo_14.UOMViewModel = vm["UomarPlateVelLiqCold|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_14.Width = 80;
            DataInfo di_DataInfo_15 = new DataInfo();
            di_DataInfo_15.Key = "arPlateVelVapCold"; di_DataInfo_15.Header = "Velocity vapor phase"; di_DataInfo_15.UOMViewModel = vm["UomarPlateVelVapCold|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_15.Width = 80;

            // Dictionary.Add throws ArgumentException on a repeated key, so every column needs its
            // own Key. A new column needs both a DataInfo above and an Add here.
            headers.Add(di_DataInfo_0.Key, di_DataInfo_0);
            headers.Add(di_DataInfo_1.Key, di_DataInfo_1);
            headers.Add(di_DataInfo_2.Key, di_DataInfo_2);
            headers.Add(di_DataInfo_3.Key, di_DataInfo_3);
            headers.Add(di_DataInfo_4.Key, di_DataInfo_4);
            headers.Add(di_DataInfo_5.Key, di_DataInfo_5);
            headers.Add(di_DataInfo_6.Key, di_DataInfo_6);
            headers.Add(di_DataInfo_7.Key, di_DataInfo_7);
            headers.Add(di_DataInfo_8.Key, di_DataInfo_8);
            headers.Add(di_DataInfo_9.Key, di_DataInfo_9);
            headers.Add(di_DataInfo_10.Key, di_DataInfo_10);
            headers.Add(di_DataInfo_11.Key, di_DataInfo_11);
            headers.Add(di_DataInfo_12.Key, di_DataInfo_12);
            headers.Add(di_DataInfo_13.Key, di_DataInfo_13);
            headers.Add(di_DataInfo_14.Key, di_DataInfo_14);
            headers.Add(di_DataInfo_15.Key, di_DataInfo_15);

            args.GridName = "grdbCSIntervalAnalysis";
            args.HideEmptyColumns = true;

            args.HeaderCaptionHeight = 50;
            // SizeKey is arPoints, the Key of the Point column added above, so it names a column
            // that is present in the dictionary.
            args.SizeKey = "arPoints";
            args.TabViewModel = vm;

            // Replaces whatever DataContext the grid had before with a view model built from args
            // and vm.App.
            grdbCSIntervalAnalysis.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
        }

        private void OnDataContextPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Reading DataContext gives the same value as e.NewValue here. A null context, or one
            // that is not a FixedReportViewModel, returns early and leaves the grid's current
            // DataContext in place.
            FixedReportViewModel vm = this.DataContext as FixedReportViewModel;
            if (vm == null) return;

            CreategrdbCSIntervalAnalysis(vm);
        }
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            {
                // Each cap is the page size minus 20, so a 600 by 400 page gives MaxWidth 580 and
                // MaxHeight 380. A dimension of 20 or less skips its assignment, and the earlier
                // cap stays.
                if (e.NewSize.Height > 20)
                {
                    grdbCSIntervalAnalysis.MaxHeight = e.NewSize.Height - 20;
                }
                if (e.NewSize.Width > 20)
                {
                    grdbCSIntervalAnalysis.MaxWidth = e.NewSize.Width - 20;
                }
            }
        }
    }
}
