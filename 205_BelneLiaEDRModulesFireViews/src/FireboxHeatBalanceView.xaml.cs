/*
 * Builds a read-only results tab of two scalar row grids and prints them. When the page's
 * DataContext becomes a FixedReportViewModel, OnDataContextChanged looks up a caption and a unit
 * view model for each result key. It then hands the row lists to new
 * EDRResultsScalarRowDataGridViewModel instances, which become the grids' DataContext.
 * PrintElements passes the same two grids to PrintHelper under the tab's default caption, with
 * empty text and no frozen rows or columns. The size handler only forwards to LoadPage, whose body
 * is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using System.Resources;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for FireboxHeatBalanceView.xaml
    /// </summary>
    public partial class FireboxHeatBalanceView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// InitializeComponent runs before the handlers are attached, so grdFireboxFlux1 and
        /// grdFireboxFlux2 are already set when OnDataContextChanged writes their DataContext.
        /// </summary>
        public FireboxHeatBalanceView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
            this.DataContextChanged += OnDataContextChanged;

        }

        /// <summary>
        /// IEDRTabItem Interface - Called right before a tab is displayed
        /// </summary>
        public void LoadPage()
        {
           
        }


        public void UnloadPage()
        {
           
        }

        /// <summary>
        /// Gathers the two result grids and gives them to PrintHelper, which lays them out into
        /// fixedDocument. The three lists built here each hold one entry per grid, in the same
        /// order: grid 1, then grid 2.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            //Standard Data Grid Controls for EDR (Result grids)
            List<FrameworkElement> printElements = new List<FrameworkElement>();
            // The grids are added in the order they will be handed to PrintHelper, matching the
            // order of textElements and extraInfo below.
            printElements.Add(grdFireboxFlux1);
            printElements.Add(grdFireboxFlux2);

            //Use text description relative to the above grids)
            List<string> textElements = new List<string>();
            // Both entries are empty strings, one per grid, which keeps this list the same length
            // as printElements.
            textElements.Add("");
            textElements.Add("");

            List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();
            // Each entry has zero frozen rows and columns and an empty Label. DataGridName links
            // the entry to its grid through the grid's Name.
            DataGridExtraInfo gridExtraInfo1 = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },  DataGridName = grdFireboxFlux1.Name, Label=string.Empty};
            extraInfo.Add(gridExtraInfo1);
            DataGridExtraInfo gridExtraInfo2 = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdFireboxFlux2.Name, Label = string.Empty };
            extraInfo.Add(gridExtraInfo2);

            // The title comes from TabCaptionDefault, so this expects DataContext to be a
            // FormTabViewModelBase. Any other type, or null, makes the as-cast yield null, and the
            // property access then throws NullReferenceException.
            PrintHelper.PrintElements(printElements,
                                        textElements,
                                        (this.DataContext as FormTabViewModelBase).TabCaptionDefault,
                                        fixedDocument,
                                        paperSize,
                                        printableArea,
                                        margin,
                                        extraInfo
                                        );
        }

        /// <summary>
        /// Runs on every SizeChanged and forwards to LoadPage. Because LoadPage's body is empty, a
        /// resize changes nothing on this page.
        /// </summary>
        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
        /// <summary>
        /// Rebuilds both grids' view models each time the page's DataContext is replaced. Each row
        /// pairs a result key with two things: its caption from App.GetCaption and a read-only unit
        /// view model fetched through the tab view model's string indexer.
        /// </summary>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            

            // Setup the Grid 1
            FixedReportViewModel fixedTabView1 = this.DataContext as FixedReportViewModel;
            // A DataContext that is not a FixedReportViewModel, including null, returns before
            // either grid is touched. Both grids then keep whatever DataContext they had before.
            if (fixedTabView1 == null)
            {
                return;
            }

            EDRRowDataGridViewModelArgs args1 = new EDRRowDataGridViewModelArgs();

            // One flag is shared by all seventeen GetCaption calls in this method. Because it is
            // passed by ref, whatever value one call leaves in it is the value the next call
            // receives.
            bool useOriginalCaption1=true;

            RowDataInfo rowDataInfo1 = new RowDataInfo();
            rowDataInfo1.Key = "Fbox_CombustionHeatInput";
            // Key is also passed by ref, so the Key stored on the row is whatever GetCaption
            // leaves in it. If the returned caption is not a string, the as-cast gives a null
            // Header instead of throwing.
            rowDataInfo1.Header =fixedTabView1.App.GetCaption(ref rowDataInfo1.Key, ref useOriginalCaption1) as string;
            // The indexer key is "Uom" plus the row's Key plus "|true|false", for example
            // "UomFbox_CombustionHeatInput|true|false". A result that is not an
            // EDRReadOnlyUOMViewModel becomes null rather than an exception.
            rowDataInfo1.UOMViewModel = fixedTabView1["UomFbox_CombustionHeatInput|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo2 = new RowDataInfo();
            rowDataInfo2.Key = "Fbox_AtomisingSteamHeat";
            rowDataInfo2.Header = fixedTabView1.App.GetCaption(ref rowDataInfo2.Key, ref useOriginalCaption1) as string;
            rowDataInfo2.UOMViewModel = fixedTabView1["UomFbox_AtomisingSteamHeat|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo3 = new RowDataInfo();
            rowDataInfo3.Key = "Fbox_HeatToMainTubes";
            rowDataInfo3.Header = fixedTabView1.App.GetCaption(ref rowDataInfo3.Key, ref useOriginalCaption1) as string;
            rowDataInfo3.UOMViewModel = fixedTabView1["UomFbox_HeatToMainTubes|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo4 = new RowDataInfo();
            rowDataInfo4.Key = "Fbox_HeatToRoofTubes";
            rowDataInfo4.Header = fixedTabView1.App.GetCaption(ref rowDataInfo4.Key, ref useOriginalCaption1) as string;
            rowDataInfo4.UOMViewModel = fixedTabView1["UomFbox_HeatToRoofTubes|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo5 = new RowDataInfo();
            rowDataInfo5.Key = "Fbox_FlueConvectiveHeat";
            rowDataInfo5.Header = fixedTabView1.App.GetCaption(ref rowDataInfo5.Key, ref useOriginalCaption1) as string;
            rowDataInfo5.UOMViewModel = fixedTabView1["UomFbox_FlueConvectiveHeat|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo6 = new RowDataInfo();
            rowDataInfo6.Key = "Fbox_FlueRadiantHeat";
            rowDataInfo6.Header = fixedTabView1.App.GetCaption(ref rowDataInfo6.Key, ref useOriginalCaption1) as string;
            rowDataInfo6.UOMViewModel = fixedTabView1["UomFbox_FlueRadiantHeat|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo7 = new RowDataInfo();
            rowDataInfo7.Key = "Fbox_HeatToWalls";
            rowDataInfo7.Header = fixedTabView1.App.GetCaption(ref rowDataInfo7.Key, ref useOriginalCaption1)as string;
            rowDataInfo7.UOMViewModel = fixedTabView1["UomFbox_HeatToWalls|true|false"] as EDRReadOnlyUOMViewModel;

            // The rows reach the Info list in this Add order: combustion heat input first, heat to
            // walls last, seven rows in all.
            args1.Info.Add(rowDataInfo1); 
            args1.Info.Add(rowDataInfo2);
            args1.Info.Add(rowDataInfo3);
            args1.Info.Add(rowDataInfo4);
            args1.Info.Add(rowDataInfo5);
            args1.Info.Add(rowDataInfo6);
            args1.Info.Add(rowDataInfo7);

            // Both grids use the same settings: one record, Width 85, HeaderCaptionWidth 275, and
            // the current tab view model.
            args1.App = fixedTabView1.App;
            args1.TotalRecords = 1;
            args1.Width = 85;
            args1.HeaderCaptionWidth = 275;
            args1.TabViewModel = fixedTabView1;
            // Setting a new view model replaces the grid's previous DataContext, so every
            // qualifying DataContext change rebuilds grid 1 from its seven rows.
            grdFireboxFlux1.DataContext = new EDRResultsScalarRowDataGridViewModel(args1);

            //Setup the Grid 2
            FixedReportViewModel fixedTabView2 = this.DataContext as FixedReportViewModel;
            // This reads DataContext again with the same cast. With nothing changed in between, it
            // sees the same object the first check accepted.
            if (fixedTabView2 == null)
            {
                return;
            }

            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            
            // rowDataInfo23 is declared and added first, so Heater_HeatFromFuel heads grid 2
            // despite its number. It is the only key in either grid without the Fbox_ prefix,
            // though its unit entry follows the same "Uom" pattern.
            RowDataInfo rowDataInfo23 = new RowDataInfo();
            rowDataInfo23.Key = "Heater_HeatFromFuel";
            rowDataInfo23.Header = fixedTabView2.App.GetCaption(ref rowDataInfo23.Key, ref useOriginalCaption1) as string;
            rowDataInfo23.UOMViewModel = fixedTabView2["UomHeater_HeatFromFuel|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo8 = new RowDataInfo();
            rowDataInfo8.Key = "Fbox_FuelOxSen";
            rowDataInfo8.Header = fixedTabView2.App.GetCaption(ref rowDataInfo8.Key, ref useOriginalCaption1) as string;
            rowDataInfo8.UOMViewModel = fixedTabView2["UomFbox_FuelOxSen|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo9 = new RowDataInfo();
            rowDataInfo9.Key = "Fbox_FlueGasTemperature";
            rowDataInfo9.Header = fixedTabView2.App.GetCaption(ref rowDataInfo9.Key, ref useOriginalCaption1) as string;
            rowDataInfo9.UOMViewModel = fixedTabView2["UomFbox_FlueGasTemperature|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo10 = new RowDataInfo();
            rowDataInfo10.Key = "Fbox_FlueGasEnthlapy";
            rowDataInfo10.Header = fixedTabView2.App.GetCaption(ref rowDataInfo10.Key, ref useOriginalCaption1) as string;
            rowDataInfo10.UOMViewModel = fixedTabView2["UomFbox_FlueGasEnthlapy|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo11 = new RowDataInfo();
            rowDataInfo11.Key = "Fbox_MainTubeRadiantHeat";
            rowDataInfo11.Header = fixedTabView2.App.GetCaption(ref rowDataInfo11.Key, ref useOriginalCaption1) as string;
            rowDataInfo11.UOMViewModel = fixedTabView2["UomFbox_MainTubeRadiantHeat|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo12 = new RowDataInfo();
            rowDataInfo12.Key = "Fbox_MainTubeConvectiveHeat";
            rowDataInfo12.Header = fixedTabView2.App.GetCaption(ref rowDataInfo12.Key, ref useOriginalCaption1) as string;
            rowDataInfo12.UOMViewModel = fixedTabView2["UomFbox_MainTubeConvectiveHeat|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo13 = new RowDataInfo();
            rowDataInfo13.Key = "Fbox_RoofTubeRadiantHeat";
            rowDataInfo13.Header = fixedTabView2.App.GetCaption(ref rowDataInfo13.Key, ref useOriginalCaption1) as string;
            rowDataInfo13.UOMViewModel = fixedTabView2["UomFbox_RoofTubeRadiantHeat|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo14 = new RowDataInfo();
            rowDataInfo14.Key = "Fbox_RoofTubeConvectiveHeat";
            rowDataInfo14.Header = fixedTabView2.App.GetCaption(ref rowDataInfo14.Key, ref useOriginalCaption1) as string;
            rowDataInfo14.UOMViewModel = fixedTabView2["UomFbox_RoofTubeConvectiveHeat|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo15 = new RowDataInfo();
            rowDataInfo15.Key = "Fbox_WallRadiantHeat";
            rowDataInfo15.Header = fixedTabView2.App.GetCaption(ref rowDataInfo15.Key, ref useOriginalCaption1) as string;
            rowDataInfo15.UOMViewModel = fixedTabView2["UomFbox_WallRadiantHeat|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo rowDataInfo16 = new RowDataInfo();
            rowDataInfo16.Key = "Fbox_WallConvectiveHeat";
            rowDataInfo16.Header = fixedTabView2.App.GetCaption(ref rowDataInfo16.Key, ref useOriginalCaption1) as string;
            rowDataInfo16.UOMViewModel = fixedTabView2["UomFbox_WallConvectiveHeat|true|false"] as EDRReadOnlyUOMViewModel;

            // The Add order, not the variable numbering, sets the row order: 23 first, then 8
            // through 16, ten rows in all.
            args.Info.Add(rowDataInfo23);
            args.Info.Add(rowDataInfo8);
            args.Info.Add(rowDataInfo9);
            args.Info.Add(rowDataInfo10);
            args.Info.Add(rowDataInfo11); 
            args.Info.Add(rowDataInfo12);
            args.Info.Add(rowDataInfo13);
            args.Info.Add(rowDataInfo14);
            args.Info.Add(rowDataInfo15);
            args.Info.Add(rowDataInfo16);

            // These settings mirror grid 1's, so both grids have matching widths and a single
            // record.
            args.App = fixedTabView2.App;
            args.TotalRecords = 1;
            args.Width = 85;
            args.HeaderCaptionWidth = 275;
            args.TabViewModel = fixedTabView2;
            // Grid 2 gets its own args object, so its ten rows stay separate from grid 1's seven.
            grdFireboxFlux2.DataContext = new EDRResultsScalarRowDataGridViewModel(args);
           
        }





    }
}
