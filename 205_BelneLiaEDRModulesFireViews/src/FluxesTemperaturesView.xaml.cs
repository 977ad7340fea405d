/*
 * Code-behind for a tab page that shows per-bank flux and temperature results in one row-oriented
 * grid, and can print that grid. Whenever the page's DataContext changes to a
 * FixedReportViewModel, the handler builds a row descriptor for each result (key, caption, and
 * either a string value type or a read-only unit view model). It then wraps them with column
 * settings in a new EDRResultsRowDataGridViewModel that becomes the grid's own DataContext.
 * Printing sends the same grid, with no frozen rows or columns, to PrintHelper under a fixed
 * document title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for FluxesTemperaturesView.xaml
    /// </summary>
    public partial class FluxesTemperaturesView : EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintable,
                                                  BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        #region Constructor

        /// <summary>
        /// Creates an instance of the page.
        /// </summary>
        public FluxesTemperaturesView()
        {
            // Must run before the handlers below can fire, because OnDataContextChanged and
            // PrintElements use the grid field that the XAML creates here.
            InitializeComponent();

            // set page resize/data context events
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(this.Resize);
            // This subscription is the only path in this file that fills the grid, so the grid
            // stays empty until a DataContext is assigned or replaced.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.OnDataContextChanged);
        }
        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Has no body, so the call made from Resize on every size change has no effect.
        /// </summary>
        public void LoadPage()
        {
        }
        /// <summary>
        /// Has no body and is not called anywhere in this file.
        /// </summary>
        public void UnloadPage()
        {
        }

        //Case 00016474 - Created generic print method per case specification
        /// <summary>
        /// Implementation of the "Print" function for the Fluxes and Temperatures Page.
        /// </summary>
        /// <param name="fixedDocument">The instance of the FixedDocument class that will
        /// consume the page info retrieved from each element of the current tab</param>
        /// <param name="paperSize">The paper size for printing</param>
        /// <param name="printableArea">The printable size for printing</param>
        /// <param name="margin">The margin </param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize,
                              Rect printableArea, Thickness? margin, bool landscape)
        {
            //get list of all FrameworkElements on the tab that you want printed

            List<FrameworkElement> elements = new List<FrameworkElement>();
            //Add table to the list
            elements.Add(grdBankPerformanceFluxesTemperatures);
            // Holds one empty title, one entry per element in the list above, so the grid prints
            // without a heading of its own.
            List<string> titles = new List<string> { "" };

            //Get the number of Frozen rows and columns
            List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();
            // The extra info is tied to the grid through its Name, and zero frozen rows and
            // columns means no header rows or columns are marked as frozen for printing.
            DataGridExtraInfo dataGridExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
                DataGridName = grdBankPerformanceFluxesTemperatures.Name,
                Label = string.Empty
            };

            // Only one entry is added, matching the single grid in elements.
            extraInfo.Add(dataGridExtraInfo);

            // The margin may be null, since it is passed through unchanged as a Thickness?.
            PrintHelper.PrintElements(elements, titles, "Peak Temperature and Fluxes",
                                      fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        #endregion Public Methods

        #region Event Handlers

        /// <summary>
        /// Resize handler for the page.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event information.</param>
        private void Resize(object sender, EventArgs e)
        {
            // Because LoadPage is empty, resizing does not rebuild or re-measure the grid.
            LoadPage();
        }
        /// <summary>
        /// Handler for the Data Context Changed event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event data.</param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            // The as-cast yields null for a null context or any other type, and the early return
            // then leaves the grid's current view model in place.
            FixedReportViewModel viewmodel = this.DataContext as FixedReportViewModel;
            if (viewmodel == null)
            {
                return;
            }
            // Collects the row descriptors and grid settings that the results grid view model is
            // built from.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

            // Every GetCaption call below receives this one variable by ref, so any change a call
            // makes to it carries into the calls after it.
            bool DisplayUOM = true;
            // the parameter list of row data     
            RowDataInfo rowInfo21 = new RowDataInfo();
            // The key is also passed by ref, so the value left in Key after GetCaption is the one
            // stored in the row.
            rowInfo21.Key = "Cbank_GasFlowDirection";
            rowInfo21.Header = viewmodel.App.GetCaption(ref rowInfo21.Key, ref DisplayUOM) as string;
            // Rows holding text get a String value type, while numeric rows get a UOMViewModel
            // instead and leave ValueType unset.
            rowInfo21.ValueType = BelneLia.EDR.Infrastructure.CommonControls.DataGrids.CellValueType.String;


            RowDataInfo rowInfo22 = new RowDataInfo();
            rowInfo22.Key = "Cbank_OverallFlowDirection";
            rowInfo22.Header = viewmodel.App.GetCaption(ref rowInfo22.Key, ref DisplayUOM) as string;
            rowInfo22.ValueType = BelneLia.EDR.Infrastructure.CommonControls.DataGrids.CellValueType.String;


            RowDataInfo rowInfo23 = new RowDataInfo();
            rowInfo23.Key = "Cbank_TubeType";
            rowInfo23.Header = viewmodel.App.GetCaption(ref rowInfo23.Key, ref DisplayUOM) as string;
            rowInfo23.ValueType = BelneLia.EDR.Infrastructure.CommonControls.DataGrids.CellValueType.String;

            RowDataInfo rowInfo24 = new RowDataInfo();
            rowInfo24.Key = "Cbank_MaxHeatFluxBareArea";
            rowInfo24.Header = viewmodel.App.GetCaption(ref rowInfo24.Key, ref DisplayUOM) as string;
            // The indexer key is "Uom" plus the row key plus "|true|true", for example
            // "UomCbank_MaxHeatFluxBareArea|true|true"; if that entry is not an
            // EDRReadOnlyUOMViewModel, the cast stores null.
            rowInfo24.UOMViewModel = viewmodel["UomCbank_MaxHeatFluxBareArea|true|true"]
                                                     as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo25 = new RowDataInfo();
            rowInfo25.Key = "Cbank_MaxHeatFluxTotalArea";
            rowInfo25.Header = viewmodel.App.GetCaption(ref rowInfo25.Key, ref DisplayUOM) as string;
            rowInfo25.UOMViewModel = viewmodel["UomCbank_MaxHeatFluxTotalArea|true|true"]
                                                                  as EDRReadOnlyUOMViewModel;


            RowDataInfo rowInfo26 = new RowDataInfo();
            rowInfo26.Key = "Cbank_MeanHeatFluxBareArea";
            rowInfo26.Header = viewmodel.App.GetCaption(ref rowInfo26.Key, ref DisplayUOM) as string;
            rowInfo26.UOMViewModel = viewmodel["UomCbank_MeanHeatFluxBareArea|true|true"]
                                                              as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo27 = new RowDataInfo();
            rowInfo27.Key = "Cbank_MeanHeatFluxTotalArea";
            rowInfo27.Header = viewmodel.App.GetCaption(ref rowInfo27.Key, ref DisplayUOM) as string;
            rowInfo27.UOMViewModel = viewmodel["UomCbank_MeanHeatFluxTotalArea|true|true"]
                                                               as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo28 = new RowDataInfo();
            rowInfo28.Key = "Cbank_PeakFinTipTemperature";
            rowInfo28.Header = viewmodel.App.GetCaption(ref rowInfo28.Key, ref DisplayUOM) as string;
            rowInfo28.UOMViewModel = viewmodel["UomCbank_PeakFinTipTemperature|true|true"]
                                                                   as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo29 = new RowDataInfo();
            rowInfo29.Key = "Cbank_PeakExtFoulingTemp";
            rowInfo29.Header = viewmodel.App.GetCaption(ref rowInfo29.Key, ref DisplayUOM) as string;
            rowInfo29.UOMViewModel = viewmodel["UomCbank_PeakExtFoulingTemp|true|true"]
                                                             as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo30 = new RowDataInfo();
            rowInfo30.Key = "Cbank_PeakTubeOuterWallTemperature";
            rowInfo30.Header = viewmodel.App.GetCaption(ref rowInfo30.Key, ref DisplayUOM) as string;
            rowInfo30.UOMViewModel = viewmodel["UomCbank_PeakTubeOuterWallTemperature|true|true"]
                                                                        as EDRReadOnlyUOMViewModel;


            RowDataInfo rowInfo31 = new RowDataInfo();
            rowInfo31.Key = "Cbank_PeakTubeInnerWallTemperature";
            rowInfo31.Header = viewmodel.App.GetCaption(ref rowInfo31.Key, ref DisplayUOM) as string;
            rowInfo31.UOMViewModel = viewmodel["UomCbank_PeakTubeInnerWallTemperature|true|true"]
                                                                       as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo32 = new RowDataInfo();
            rowInfo32.Key = "Cbank_PeakTubeInnerFoulingTemperature";
            rowInfo32.Header = viewmodel.App.GetCaption(ref rowInfo32.Key, ref DisplayUOM) as string;
            rowInfo32.UOMViewModel = viewmodel["UomCbank_PeakTubeInnerFoulingTemperature|true|true"]
                                                                     as EDRReadOnlyUOMViewModel;


            RowDataInfo rowInfo33 = new RowDataInfo();
            rowInfo33.Key = "Cbank_MinExtFoulingTemp";
            rowInfo33.Header = viewmodel.App.GetCaption(ref rowInfo33.Key, ref DisplayUOM) as string;
            rowInfo33.UOMViewModel = viewmodel["UomCbank_MinExtFoulingTemp|true|true"]
                                                               as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo34 = new RowDataInfo();
            rowInfo34.Key = "Cbank_MinTubeOuterWallTemperature";
            rowInfo34.Header = viewmodel.App.GetCaption(ref rowInfo34.Key, ref DisplayUOM) as string;
            rowInfo34.UOMViewModel = viewmodel["UomCbank_MinTubeOuterWallTemperature|true|true"]
                                                                     as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo35 = new RowDataInfo();
            rowInfo35.Key = "Cbank_MinInnerWallTemp";
            rowInfo35.Header = viewmodel.App.GetCaption(ref rowInfo35.Key, ref DisplayUOM) as string;
            rowInfo35.UOMViewModel = viewmodel["UomCbank_MinInnerWallTemp|true|true"]
                                                               as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo36 = new RowDataInfo();
            rowInfo36.Key = "Cbank_MinInnerFoulingTemp";
            rowInfo36.Header = viewmodel.App.GetCaption(ref rowInfo36.Key, ref DisplayUOM) as string;
            rowInfo36.UOMViewModel = viewmodel["UomCbank_MinInnerFoulingTemp|true|true"]
                                                                  as EDRReadOnlyUOMViewModel;

            RowDataInfo rowInfo37 = new RowDataInfo();
            rowInfo37.Key = "Cbtube_FinMaterial";
            // Tube and fin material rows are read from Cbtube_ keys, while all the other rows here
            // come from Cbank_ keys.
            rowInfo37.Header = viewmodel.App.GetCaption(ref rowInfo37.Key, ref DisplayUOM) as string;
            rowInfo37.ValueType = BelneLia.EDR.Infrastructure.CommonControls.DataGrids.CellValueType.String;


            RowDataInfo rowInfo38 = new RowDataInfo();
            rowInfo38.Key = "Cbtube_Material";
            rowInfo38.Header = viewmodel.App.GetCaption(ref rowInfo38.Key, ref DisplayUOM) as string;
            rowInfo38.ValueType = BelneLia.EDR.Infrastructure.CommonControls.DataGrids.CellValueType.String;

            // The rows are added in the same order as they are built, with the three flow and tube
            // type rows first and the two material rows last.
            args.Info.Add(rowInfo21);
            args.Info.Add(rowInfo22);
            args.Info.Add(rowInfo23);
            args.Info.Add(rowInfo24);
            args.Info.Add(rowInfo25);
            args.Info.Add(rowInfo26);
            args.Info.Add(rowInfo27);
            args.Info.Add(rowInfo28);
            args.Info.Add(rowInfo29);
            args.Info.Add(rowInfo30);
            args.Info.Add(rowInfo31);
            args.Info.Add(rowInfo32);
            args.Info.Add(rowInfo33);
            args.Info.Add(rowInfo34);
            args.Info.Add(rowInfo35);
            args.Info.Add(rowInfo36);
            args.Info.Add(rowInfo37);
            args.Info.Add(rowInfo38);

            // The same App instance that supplied the captions goes to the grid view model.
            args.App = viewmodel.App;
            // The record count comes only from the Cbank_MaxHeatFluxBareArea result array, so the
            // other rows are displayed against that same count. For example, a size of 3 gives
            // three records per row.
            args.TotalRecords = viewmodel.App.ResultArrays[rowInfo24.Key].GetSize();
            // Fixed width for each value column, next to a wider 275-wide column that holds the
            // row captions.
            args.Width = 100;
            args.HeaderCaptionWidth = 275;
            // the column header caption list
            List<string> captions = new List<string>("Bank 1, Bank 2, Bank 3, Bank 4, Bank 5, Bank 6, Bank 7, Bank 8, Bank 9".Split(new char[] { ',' }));
            // The split produces nine captions, "Bank 1" through "Bank 9", whatever TotalRecords
            // is, and every entry after the first keeps the space that follows its comma.
            args.ColumnHeaders = captions;

            // Fixed height for the column header row holding the bank captions.
            args.ColumnHeaderHeight = 25;
            // Gives the grid view model a reference to the page's FixedReportViewModel in addition
            // to the App.
            args.TabViewModel = viewmodel;

            // Each DataContext change builds a fresh view model and assigns it to the grid
            // directly, replacing the one built before and overriding the DataContext the grid
            // would otherwise inherit from the page.
            grdBankPerformanceFluxesTemperatures.DataContext =
                       new EDRResultsRowDataGridViewModel(args);
        }

        #endregion Event Handlers
    }
}
