/*
 * Shows a per-point table of hot-side interval results and prints it. Each time the DataContext
 * changes to a FixedReportViewModel, CreategrdbHSIntervalAnalysis builds sixteen column
 * descriptions and takes the read-only UOM view models for most of them from that view model. It
 * then installs a new EDRResultsColumnDataGridViewModel as the grid's DataContext. OnSizeChanged
 * keeps the grid 20 units smaller than the page. PrintElements hands the grid, labelled with t1's
 * text, to PrintHelper as a single chapter.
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
    /// Interaction logic for OutDetHSIntervalAnalysisView.xaml
    /// </summary>
    public partial class OutDetHSIntervalAnalysisView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Constructor of OutDetHSIntervalAnalysisView
        /// </summary>
        public OutDetHSIntervalAnalysisView()
        {
            // The grid field is only set once InitializeComponent has loaded the XAML, so both
            // subscriptions come after it. Their relative order does not affect either handler.
            InitializeComponent();
            this.SizeChanged += OnSizeChanged;
            this.DataContextChanged += OnDataContextPropertyChanged;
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
            // One element and one empty header string are paired, so the grid is printed without
            // its own heading.
            var elementsInChapter = new List<FrameworkElement>();
            elementsInChapter.Add(grdbHSIntervalAnalysis);
            var headers = new List<string>();
            headers.Add(string.Empty);
            List<DataGridExtraInfo> extraInfos = new List<DataGridExtraInfo>();
            // Links the extra info to the grid through its Name, with zero frozen rows and
            // columns. The label is taken from t1's current text when printing starts.
            DataGridExtraInfo extraInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdbHSIntervalAnalysis.Name,
                Label = t1.Text
            };

            extraInfos.Add(extraInfo);
            // The chapter title includes a trailing space. The paper size, printable area and
            // margin are forwarded as received.
            PrintHelper.PrintElements(elementsInChapter, headers, "Interval Analysis ", fixedDocument, paperSize, printableArea, margin, extraInfos);
        }

        /// <summary>
        /// Called once per qualifying DataContext change. Each call builds the full column set and
        /// a new grid view model from scratch.
        /// </summary>
        private void CreategrdbHSIntervalAnalysis(FixedReportViewModel vm)
        {
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            Dictionary<string, DataInfo> headers = args.Info;
            DataInfo di_DataInfo_0 = new DataInfo();
            di_DataInfo_0.Key = "arPoints"; di_DataInfo_0.Header = "Point"; di_DataInfo_0.Width = 70;
            DataInfo di_DataInfo_1 = new DataInfo();
            di_DataInfo_1.Key = "arSectionNumber"; di_DataInfo_1.Header = "Section Number"; di_DataInfo_1.Width = 75;
            DataInfo di_DataInfo_2 = new DataInfo();
            di_DataInfo_2.Key = "arPassNumberHot"; di_DataInfo_2.Header = "Pass number(hot)"; di_DataInfo_2.Width = 75;
            DataInfo di_DataInfo_3 = new DataInfo();
            // Columns that set UOMViewModel look it up under "Uom" + Key + "|true|true"; for
            // example, arPressHot uses "UomarPressHot|true|true". A result that is not an
            // EDRReadOnlyUOMViewModel becomes null through the as cast.
            di_DataInfo_3.Key = "arDist"; di_DataInfo_3.Header = "Fractional distance from top"; di_DataInfo_3.UOMViewModel = vm["UomarDist|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_3.Width = 78;
            DataInfo di_DataInfo_4 = new DataInfo();
            di_DataInfo_4.Key = "arPressHot"; di_DataInfo_4.Header = "Pressure"; di_DataInfo_4.UOMViewModel = vm["UomarPressHot|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_4.Width = 75;
            DataInfo di_DataInfo_5 = new DataInfo();
            di_DataInfo_5.Key = "arTempHot"; di_DataInfo_5.Header = "Hot stream temperature"; di_DataInfo_5.UOMViewModel = vm["UomarTempHot|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_5.Width = 75;
            DataInfo di_DataInfo_6 = new DataInfo();
            di_DataInfo_6.Key = "arTempWall"; di_DataInfo_6.Header = "Wall temperature"; di_DataInfo_6.UOMViewModel = vm["UomarTempWall|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_6.Width = 75;
            DataInfo di_DataInfo_7 = new DataInfo();
            // Vapor Quality is given no UOMViewModel, and neither are Point, Section Number, Pass
            // number or the two Reynolds number columns.
            di_DataInfo_7.Key = "arQualityHot"; di_DataInfo_7.Header = "Vapor Quality";
            di_DataInfo_7.Width = 78;
            DataInfo di_DataInfo_8 = new DataInfo();
            di_DataInfo_8.Key = "arHeatLoad"; di_DataInfo_8.Header = "Heat Load"; di_DataInfo_8.UOMViewModel = vm["UomarHeatLoad|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_8.Width = 75;
            DataInfo di_DataInfo_9 = new DataInfo();
            di_DataInfo_9.Key = "arHTCHot"; di_DataInfo_9.Header = "Hot stream HTC"; di_DataInfo_9.UOMViewModel = vm["UomarHTCHot|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_9.Width = 80;
            DataInfo di_DataInfo_10 = new DataInfo();
            di_DataInfo_10.Key = "arHTCWall"; di_DataInfo_10.Header = "Wall HTC"; di_DataInfo_10.UOMViewModel = vm["UomarHTCWall|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_10.Width = 80;
            DataInfo di_DataInfo_11 = new DataInfo();
            di_DataInfo_11.Key = "arWallShearStressHot"; di_DataInfo_11.Header = "Wall shear stress"; di_DataInfo_11.UOMViewModel = vm["UomarWallShearStressHot|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_11.Width = 80;
            DataInfo di_DataInfo_12 = new DataInfo();
            di_DataInfo_12.Key = "arReNoLiqHot"; di_DataInfo_12.Header = "Reynolds number liquid phase"; di_DataInfo_12.Width = 80;
            DataInfo di_DataInfo_13 = new DataInfo();
            di_DataInfo_13.Key = "arReNoVapHot"; di_DataInfo_13.Header = "Reynolds number vapor phase"; di_DataInfo_13.Width = 80;
            DataInfo di_DataInfo_14 = new DataInfo();
            di_DataInfo_14.Key = "arPlateVelLiqHot"; di_DataInfo_14.Header = "Velocity liquid phase"; di_DataInfo_14.UOMViewModel = vm["UomarPlateVelLiqHot|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_14.Width = 80;
            DataInfo di_DataInfo_15 = new DataInfo();
            di_DataInfo_15.Key = "arPlateVelVapHot"; di_DataInfo_15.Header = "Velocity vapor phase"; di_DataInfo_15.UOMViewModel = vm["UomarPlateVelVapHot|true|true"] as EDRReadOnlyUOMViewModel;
            di_DataInfo_15.Width = 80;

            // Dictionary.Add throws ArgumentException if a Key repeats, so keys must stay
            // distinct. A column is added by creating a DataInfo above and adding it here.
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

            args.GridName = "grdbHSIntervalAnalysis";
            args.HeaderCaptionHeight = 50;
            args.HideEmptyColumns = true;

            // arPoints is the Key of the Point column, so SizeKey refers to a column already in
            // the dictionary.
            args.SizeKey = "arPoints";
            args.TabViewModel = vm;
            // The new view model, built from args and vm.App, overwrites the grid's previous
            // DataContext.
            grdbHSIntervalAnalysis.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
        }

        private void OnDataContextPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // DataContext already holds the new value that e.NewValue carries. If it is null or
            // not a FixedReportViewModel, the grid keeps its existing DataContext.
            FixedReportViewModel vm = this.DataContext as FixedReportViewModel;
            if (vm == null) return;

            this.CreategrdbHSIntervalAnalysis(vm);
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            {
                // The grid is capped 20 below the page, so a height of 300 gives MaxHeight 280. A
                // height or width of 20 or less leaves that cap at its previous value.
                if (e.NewSize.Height > 20)
                {
                    this.grdbHSIntervalAnalysis.MaxHeight = e.NewSize.Height - 20;
                }
                if (e.NewSize.Width > 20)
                {
                    this.grdbHSIntervalAnalysis.MaxWidth = e.NewSize.Width - 20;
                }
            }
        }
    }
}
