/*
 * Builds four read-only grids of tube, baffle and support results and supplies them for printing.
 * When the view's DataContext becomes a FixedReportViewModel, each Create_ method turns a fixed
 * list of result keys into rows with an app caption and, for some, a unit view model, then gives
 * its grid a new scalar row grid view model. Setting that DataContext on the two support grids
 * raises their own handlers, which read the same keys from the app's result scalars and collapse
 * the enclosing frame when none holds a value. PrintElements then reads those frame visibilities,
 * so what it prints follows the last data context change.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TubeBaffleDetailsView.xaml
    /// </summary>
    public partial class TubeBaffleDetailsView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Application object given to the constructor; only the two visibility handlers use it,
        /// reading result scalars directly, while the Create_ methods go through the view model's
        /// App instead.
        /// </summary>
        readonly IATVApp _App;

        /// <summary>
        /// The grid handlers are attached after InitializeComponent because the named grids only
        /// exist once the XAML has been loaded; subscribing before it would dereference null
        /// fields.
        /// </summary>
        public TubeBaffleDetailsView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            SizeChanged += Resize;
            DataContextChanged += TubeBaffleDetailsView_DataContextChanged;
            // These two handlers fire each time a Create_ method assigns a new view model to the
            // grid, and that is what keeps the frame visibility in step with the data.
            grdbGHIJSup.DataContextChanged += grdbGHIJSup_DataContextChanged;
            grdbIntSup.DataContextChanged += grdbIntSup_DataContextChanged;
        }

        public void LoadPage()
        {

        }

        public void UnloadPage()
        {

        }

        /// <summary>
        /// Builds three parallel lists, grids, headers and extra info, adding one entry to each per
        /// grid so they stay the same length and in the same order, then hands them to PrintHelper
        /// under a single title. Tube and baffle grids are always included; the two support grids
        /// only when their frames are visible.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin,bool landscape)
        {
            var dataGrids = new List<FrameworkElement>();
            var headerList = new List<string>();
            var dataGridExtraInfos = new List<DataGridExtraInfo>();

            dataGrids.Add(grdbTubeDetails);
            headerList.Add(string.Empty);
            var info1 = new DataGridExtraInfo() { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdbTubeDetails.Name, Label = ""};
            dataGridExtraInfos.Add(info1);

            dataGrids.Add(grdbBafflesDetails);
            headerList.Add(string.Empty);
            // The baffle grid's print label joins the current text of two text blocks with a run
            // of spaces, so it reflects whatever those blocks show at print time rather than a
            // fixed caption.
            var info2 = new DataGridExtraInfo() { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdbBafflesDetails.Name, Label = TxtBlockTube.Text + "       "+ textTubeToTshJntType.Text };
            dataGridExtraInfos.Add(info2);

            // Visibility here is set by grdbGHIJSup_DataContextChanged; for example, if all four
            // of its scalars are "0" or empty the frame is collapsed and this grid is left out, so
            // the printed document holds only the tube and baffle grids unless the next check adds
            // the intermediate support grid.
            if (fraGHIJSup.Visibility == Visibility.Visible)
            {
                dataGrids.Add(grdbGHIJSup);
                headerList.Add(string.Empty);
                var info3 = new DataGridExtraInfo() { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdbGHIJSup.Name, Label = "" };
                dataGridExtraInfos.Add(info3);
            }

            // Same rule as the previous block, driven by grdbIntSup_DataContextChanged.
            if (fraIntSup.Visibility == Visibility.Visible)
            {
                dataGrids.Add(grdbIntSup);
                headerList.Add(string.Empty);
                var info4 = new DataGridExtraInfo() { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdbIntSup.Name, Label = "" };
                dataGridExtraInfos.Add(info4);
            }

            PrintHelper.PrintElements(dataGrids, headerList, "Tube-Baffle Details", fixedDocument,
                paperSize, printableArea, margin, dataGridExtraInfos);
        }

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void TubeBaffleDetailsView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as-cast yields null both for a cleared DataContext and for any other type;
            // returning then leaves the grids with the view models they were last given, since
            // each grid's DataContext is set on the grid itself.
            var vm = DataContext as FixedReportViewModel;
            if (vm == null)
            {
                return;
            }

            // The support grids are built after the tube and baffle grids; each call replaces its
            // grid's DataContext, which for the last two also triggers the frame visibility
            // checks.
            Create_grdbTubeDetails(vm);
            Create_grdbBafflesDetails(vm);
            Create_grdbGHIJSup(vm);
            Create_grdbIntSup(vm);
        }

        /// <summary>
        /// Builds twelve result rows for the tube grid. Rows that carry a unit view model show
        /// converted lengths; TubeType, TubeNum, TubePattern and TubePasses have none, and only
        /// TubeType is marked as text.
        /// </summary>
        private void Create_grdbTubeDetails(FixedReportViewModel vm)
        {
            var arg = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRRowDataGridViewModelArgs();
            // Shared by every GetCaption call in this method and passed by reference, so any
            // change GetCaption makes to it carries over to the captions that follow.
            var newLineCaption = true;

            var dataInfotubetype = new RowDataInfo();
            dataInfotubetype.Key = "TubeType";
            // Key is also passed by reference, so after the call it holds whatever GetCaption
            // leaves there; the as-cast gives a null header if the caption is not a string.
            dataInfotubetype.Header = vm.App.GetCaption(ref dataInfotubetype.Key, ref newLineCaption) as string;
            // Rows without an explicit ValueType keep the default of RowDataInfo; only type-like
            // rows are switched to text.
            dataInfotubetype.ValueType = CellValueType.Text;

            var dataInfotubeod = new RowDataInfo();
            dataInfotubeod.Key = "TubeOD";
            dataInfotubeod.Header =vm.App.GetCaption(ref dataInfotubeod.Key, ref newLineCaption) as string;           
            // The view model's string indexer supplies the unit view model; the as-cast leaves
            // UOMViewModel null if the returned object is not an EDRReadOnlyUOMViewModel.
            dataInfotubeod.UOMViewModel = vm["UomTubeOD|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfotubewall = new RowDataInfo();
            dataInfotubewall.Key = "TubeWallThk";
            dataInfotubewall.Header = vm.App.GetCaption(ref dataInfotubewall.Key, ref newLineCaption) as string;      
            dataInfotubewall.UOMViewModel = vm["UomTubeWallThk|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfotubenum = new RowDataInfo();
            dataInfotubenum.Key = "TubeNum";
            dataInfotubenum.Header = vm.App.GetCaption(ref dataInfotubenum.Key, ref newLineCaption) as string;           

            var dataInfotubelen = new RowDataInfo();
            dataInfotubelen.Key = "TubeLen";
            dataInfotubelen.Header = vm.App.GetCaption(ref dataInfotubelen.Key, ref newLineCaption) as string;
            dataInfotubelen.UOMViewModel = vm["UomTubeLen|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfotubepitch = new RowDataInfo();
            dataInfotubepitch.Key = "TubePitch";
            dataInfotubepitch.Header =vm.App.GetCaption(ref dataInfotubepitch.Key, ref newLineCaption) as string;
            dataInfotubepitch.UOMViewModel = vm["UomTubePitch|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfotubepattern = new RowDataInfo();
            dataInfotubepattern.Key = "TubePattern";
            dataInfotubepattern.Header = vm.App.GetCaption(ref dataInfotubepattern.Key, ref newLineCaption) as string;           

            var dataInfotubeotl = new RowDataInfo();
            dataInfotubeotl.Key = "TubeOTL";
            dataInfotubeotl.Header = vm.App.GetCaption(ref dataInfotubeotl.Key, ref newLineCaption) as string;
            dataInfotubeotl.UOMViewModel = vm["UomTubeOTL|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfotubepasses = new RowDataInfo();
            dataInfotubepasses.Key = "TubePasses";
            dataInfotubepasses.Header = vm.App.GetCaption(ref dataInfotubepasses.Key, ref newLineCaption) as string;           

            var dataInfotubeprojtlsref = new RowDataInfo();
            dataInfotubeprojtlsref.Key = "TubeProjFrTsh";
            dataInfotubeprojtlsref.Header = vm.App.GetCaption(ref dataInfotubeprojtlsref.Key, ref newLineCaption) as string;
            dataInfotubeprojtlsref.UOMViewModel = vm["UomTubeProjFrTsh|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfotubeprojteore = new RowDataInfo();
            dataInfotubeprojteore.Key = "TubeProjReTsh";
            dataInfotubeprojteore.Header = vm.App.GetCaption(ref dataInfotubeprojteore.Key, ref newLineCaption) as string;
            dataInfotubeprojteore.UOMViewModel = vm["UomTubeProjReTsh|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfotubeteahole = new RowDataInfo();
            dataInfotubeteahole.Key = "TubShTubeHoleDiam";
            dataInfotubeteahole.Header = vm.App.GetCaption(ref dataInfotubeteahole.Key, ref newLineCaption) as string;
            dataInfotubeteahole.UOMViewModel = vm["UomTubShTubeHoleDiam|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            // The order of these Add calls is the row order shown in the grid and in the printout;
            // rows are added only after all are configured.
            arg.Info.Add(dataInfotubetype);
            arg.Info.Add(dataInfotubeod);
            arg.Info.Add(dataInfotubewall);
            arg.Info.Add(dataInfotubenum);
            arg.Info.Add(dataInfotubelen);
            arg.Info.Add(dataInfotubepitch);
            arg.Info.Add(dataInfotubepattern);
            arg.Info.Add(dataInfotubeotl);
            arg.Info.Add(dataInfotubepasses);
            arg.Info.Add(dataInfotubeprojtlsref);
            arg.Info.Add(dataInfotubeprojteore);
            arg.Info.Add(dataInfotubeteahole);
            // Settings shared by all four grids: a single record, width 100 and caption width 250,
            // with the app and the tab view model passed through for the grid view model to use.
            arg.TotalRecords = 1;
            arg.App = vm.App;
            arg.Width = 100;
            arg.HeaderCaptionWidth = 250;
            arg.TabViewModel = vm;

            // A new view model is created on every data context change, replacing the previous one
            // rather than updating it.
            grdbTubeDetails.DataContext = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRResultsScalarRowDataGridViewModel(arg);
        }

        /// <summary>
        /// Builds twelve baffle rows in the same way as the tube grid; type and orientation are
        /// text rows, and BafCutPerc and BafNum have no unit view model.
        /// </summary>
        private void Create_grdbBafflesDetails(FixedReportViewModel vm)
        {
            var arg = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRRowDataGridViewModelArgs();
            var newLineCaption = true;

            var dataInfobaftype = new RowDataInfo();
            dataInfobaftype.Key = "BafType";
            dataInfobaftype.Header = vm.App.GetCaption(ref dataInfobaftype.Key, ref newLineCaption) as string;
            dataInfobaftype.ValueType = CellValueType.Text;

            var dataInfobafori = new RowDataInfo();
            dataInfobafori.Key = "BafOrie";
            dataInfobafori.Header = vm.App.GetCaption(ref dataInfobafori.Key, ref newLineCaption) as string;
            dataInfobafori.ValueType = CellValueType.Text;

            var dataInfobafod = new RowDataInfo();
            dataInfobafod.Key = "BafOD";
            dataInfobafod.Header = vm.App.GetCaption(ref dataInfobafod.Key, ref newLineCaption) as string;
            dataInfobafod.UOMViewModel = vm["UomBafOD|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfobafthk = new RowDataInfo();
            dataInfobafthk.Key = "BafThk";
            dataInfobafthk.Header = vm.App.GetCaption(ref dataInfobafthk.Key, ref newLineCaption) as string;
            dataInfobafthk.UOMViewModel = vm["UomBafThk|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfobafcutp = new RowDataInfo();
            dataInfobafcutp.Key = "BafCutPerc";
            dataInfobafcutp.Header = vm.App.GetCaption(ref dataInfobafcutp.Key, ref newLineCaption) as string;

            var dataInfobafthole = new RowDataInfo();
            dataInfobafthole.Key = "BafTubeHoleDiam";
            dataInfobafthole.Header = vm.App.GetCaption(ref dataInfobafthole.Key, ref newLineCaption) as string;
            dataInfobafthole.UOMViewModel = vm["UomBafTubeHoleDiam|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfobafnum = new RowDataInfo();
            dataInfobafnum.Key = "BafNum";
            dataInfobafnum.Header = vm.App.GetCaption(ref dataInfobafnum.Key, ref newLineCaption) as string;

            var dataInfobafspacing = new RowDataInfo();
            dataInfobafspacing.Key = "BafSpcCC";
            dataInfobafspacing.Header = vm.App.GetCaption(ref dataInfobafspacing.Key, ref newLineCaption) as string;
            dataInfobafspacing.UOMViewModel = vm["UomBafSpcCC|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfobaflenstdfhd = new RowDataInfo();
            dataInfobaflenstdfhd.Key = "BafEndLngAtFrHd";
            dataInfobaflenstdfhd.Header = vm.App.GetCaption(ref dataInfobaflenstdfhd.Key, ref newLineCaption) as string;
            dataInfobaflenstdfhd.UOMViewModel = vm["UomBafEndLngAtFrHd|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfobaflenstdrethd = new RowDataInfo();
            dataInfobaflenstdrethd.Key = "BafEndLngAtReHd";
            dataInfobaflenstdrethd.Header = vm.App.GetCaption(ref dataInfobaflenstdrethd.Key, ref newLineCaption) as string;
            dataInfobaflenstdrethd.UOMViewModel = vm["UomBafEndLngAtReHd|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfobafspacingin = new RowDataInfo();
            dataInfobafspacingin.Key = "BafSpcIn";
            dataInfobafspacingin.Header = vm.App.GetCaption(ref dataInfobafspacingin.Key, ref newLineCaption) as string;
            dataInfobafspacingin.UOMViewModel = vm["UomBafSpcIn|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            var dataInfobafspacingout = new RowDataInfo();
            dataInfobafspacingout.Key = "BafSpcOut";
            dataInfobafspacingout.Header = vm.App.GetCaption(ref dataInfobafspacingout.Key, ref newLineCaption) as string;
            dataInfobafspacingout.UOMViewModel = vm["UomBafSpcOut|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            arg.Info.Add(dataInfobaftype);
            arg.Info.Add(dataInfobafori);
            arg.Info.Add(dataInfobafod);
            arg.Info.Add(dataInfobafthk);
            arg.Info.Add(dataInfobafcutp);
            arg.Info.Add(dataInfobafthole);
            arg.Info.Add(dataInfobafnum);
            arg.Info.Add(dataInfobafspacing);
            arg.Info.Add(dataInfobaflenstdfhd);
            arg.Info.Add(dataInfobaflenstdrethd);
            arg.Info.Add(dataInfobafspacingin);
            arg.Info.Add(dataInfobafspacingout);
            arg.TotalRecords = 1;
            arg.App = vm.App;
            arg.Width = 100;
            arg.HeaderCaptionWidth = 250;
            arg.TabViewModel = vm;

            grdbBafflesDetails.DataContext = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRResultsScalarRowDataGridViewModel(arg);
        }

        /// <summary>
        /// Builds four rows of support counts and spacings; the two count rows have no unit view
        /// model. The keys used here must match the ones checked in grdbGHIJSup_DataContextChanged,
        /// or the frame can hide a grid with values or show one without.
        /// </summary>
        private void Create_grdbGHIJSup(FixedReportViewModel vm)
        {
            var arg = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRRowDataGridViewModelArgs();
            var newLineCaption = true;

            var dataInfossupnumatnoz = new RowDataInfo();
            dataInfossupnumatnoz.Key = "SuppNumCenNoz";
            dataInfossupnumatnoz.Header = vm.App.GetCaption(ref dataInfossupnumatnoz.Key, ref newLineCaption) as string;  


            var dataInfobafspactinoz = new RowDataInfo();
            dataInfobafspactinoz.Key = "BafSpcCenInOut";
            dataInfobafspactinoz.Header = vm.App.GetCaption(ref dataInfobafspactinoz.Key, ref newLineCaption) as string;
            dataInfobafspactinoz.UOMViewModel = vm["UomBafSpcCenInOut|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            var dataInfossupnumatheadschell = new RowDataInfo();
            dataInfossupnumatheadschell.Key = "SuppNumatCenHShl";
            dataInfossupnumatheadschell.Header = vm.App.GetCaption(ref dataInfossupnumatheadschell.Key, ref newLineCaption) as string;


            var dataInfobafspatheadschell = new RowDataInfo();
            dataInfobafspatheadschell.Key = "BafSpcCenHShl";
            dataInfobafspatheadschell.Header = vm.App.GetCaption(ref dataInfobafspatheadschell.Key, ref newLineCaption) as string;
            dataInfobafspatheadschell.UOMViewModel = vm["UomBafSpcCenHShl|true|false"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;


            arg.Info.Add(dataInfossupnumatnoz);
            arg.Info.Add(dataInfobafspactinoz);
            arg.Info.Add(dataInfossupnumatheadschell);
            arg.Info.Add(dataInfobafspatheadschell);
            arg.TotalRecords = 1;
            arg.App = vm.App;
            arg.Width = 100;
            arg.HeaderCaptionWidth = 250;
            arg.TabViewModel = vm;

            grdbGHIJSup.DataContext = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRResultsScalarRowDataGridViewModel(arg);
        }
        /// <summary>
        /// Shows the frame when at least one of the four scalars holds a value other than null, an
        /// empty string or "0". For example values "0", "", "0" and "3" set the flag and the frame
        /// is shown, while "0", "", "0" and "" collapse it. The comparison is on text, so "0.0"
        /// counts as a value.
        /// </summary>
        private void grdbGHIJSup_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var flaginal = false;
            var scalars = new List<IATVScalar>();
            scalars.Add(_App.ResultScalars["SuppNumCenNoz"]);
            scalars.Add(_App.ResultScalars["BafSpcCenInOut"]);
            scalars.Add(_App.ResultScalars["SuppNumatCenHShl"]);
            scalars.Add(_App.ResultScalars["BafSpcCenHShl"]);
            // The loop does not stop at the first match; the flag only ever goes from false to
            // true, so the result is the same either way.
            foreach (var scalar in scalars)
            {
                if (scalar.szValue != null && scalar.szValue != "0" && scalar.szValue != "")
                {
                    flaginal = true;
                }
            }
            // Collapsed rather than Hidden, so the frame takes no layout space and PrintElements,
            // which only checks for Visible, skips the grid.
            if (!flaginal)
            {
                fraGHIJSup.Visibility = Visibility.Collapsed;
            }
            else
            {
                fraGHIJSup.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Builds four support count rows, none with a unit view model. Its keys are the ones
        /// checked in grdbIntSup_DataContextChanged, so adding a row here needs the same key added
        /// there.
        /// </summary>
        private void Create_grdbIntSup(FixedReportViewModel vm)
        {
            var arg = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRRowDataGridViewModelArgs();
            var newLineCaption = true;

            var dataInfobafsupnoin = new RowDataInfo();
            dataInfobafsupnoin.Key = "BafSupNumIn";
            dataInfobafsupnoin.Header = vm.App.GetCaption(ref dataInfobafsupnoin.Key, ref newLineCaption) as string;

            var dataInfobafsupnointe = new RowDataInfo();
            dataInfobafsupnointe.Key = "BafSupNumInterm";
            dataInfobafsupnointe.Header = vm.App.GetCaption(ref dataInfobafsupnointe.Key, ref newLineCaption) as string;

            var dataInfobafsupnoout = new RowDataInfo();
            dataInfobafsupnoout.Key = "BafSupNumOut";
            dataInfobafsupnoout.Header = vm.App.GetCaption(ref dataInfobafsupnoout.Key, ref newLineCaption) as string;

            var dataInfobafsupnotrans = new RowDataInfo();
            dataInfobafsupnotrans.Key = "BafSupNum";
            dataInfobafsupnotrans.Header = vm.App.GetCaption(ref dataInfobafsupnotrans.Key, ref newLineCaption) as string;

            arg.Info.Add(dataInfobafsupnoin);
            arg.Info.Add(dataInfobafsupnointe);
            arg.Info.Add(dataInfobafsupnoout);
            arg.Info.Add(dataInfobafsupnotrans);
            arg.TotalRecords = 1;
            arg.App = vm.App;
            arg.Width = 100;
            arg.HeaderCaptionWidth = 250;
            arg.TabViewModel = vm;

            grdbIntSup.DataContext = new BelneLia.EDR.Infrastructure.CommonControls.DataGrids.EDRResultsScalarRowDataGridViewModel(arg);
        }
        /// <summary>
        /// Same rule as grdbGHIJSup_DataContextChanged applied to the four intermediate support
        /// counts: the frame is visible when any count is non-null, non-empty and not "0".
        /// </summary>
        private void grdbIntSup_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var flaginal = false;
            var scalars = new List<IATVScalar>();
            scalars.Add(_App.ResultScalars["BafSupNumIn"]);
            scalars.Add(_App.ResultScalars["BafSupNumInterm"]);
            scalars.Add(_App.ResultScalars["BafSupNumOut"]);
            scalars.Add(_App.ResultScalars["BafSupNum"]);
            foreach (var scalar in scalars)
            {
                if (scalar.szValue != null && scalar.szValue != "0" && scalar.szValue != "")
                {
                    flaginal = true;
                }
            }
            // The result drives PrintElements as well as the screen, since it checks this frame's
            // visibility before adding the grid.
            if (!flaginal)
            {
                fraIntSup.Visibility = Visibility.Collapsed;
            }
            else
            {
                fraIntSup.Visibility = Visibility.Visible;
            }
        }
    }
}
