/*
 * Shows firebox peak tube temperatures and heat fluxes in three read-only result grids, and prints
 * them. When the page's DataContext becomes a FixedReportViewModel, OnDataContextChanged builds
 * one argument object per grid. Each row gets a result key, a caption looked up through the
 * application object and, for numeric rows, a units view model taken from the tab view model's
 * string indexer. A new grid view model is then set as each grid's DataContext. The first grid
 * holds single values, and the other two have one column per entry in the tube location result
 * array. PrintElements hands the same three grids, in that order, to PrintHelper.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for OutFireboxPerformanceFluxesTemperaturesView.xaml.
    /// </summary>
    public partial class OutFireboxPerformanceFluxesTemperaturesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="OutFireboxPerformanceFluxesTemperaturesView" /> class.
        /// </summary>
        public OutFireboxPerformanceFluxesTemperaturesView()
        {
            this.InitializeComponent();
            // Resize only forwards to LoadPage, so any work later placed in LoadPage will also run
            // on every size change, not just once after loading.
            this.SizeChanged += this.Resize;
            // The grids get their view models only through this handler, so they stay empty until
            // a FixedReportViewModel arrives as DataContext.
            this.DataContextChanged += this.OnDataContextChanged;
        }

        /// <summary>
        /// Common method where we put all tasks that need to be executed after control is loaded.
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// The method is called whenever the page has to be Unloaded.
        /// Unloading a page might release heavy content that need time to load
        /// Pages are unloaded each time the user navigate to a different tab or sub tab
        /// It is not guaranteed that the method will be called when a <see cref="FormTabViewModelBase" /> is disposed
        /// There is no need to unsubscribe events in the method 
        /// Unsubscribing events must be done in the <see cref="FormTabViewModelBase" /> class
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Adds the contents to lists and calls Print helper class.
        /// </summary>
        /// <param name="fixedDocument">Fixed Document</param>
        /// <param name="paperSize">Paper Size</param>
        /// <param name="printableArea">Printable Area</param>
        /// <param name="margin">Margin</param>
        /// <param name="landscape">Landscape/Portrait</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The three lists built here are parallel: the grid at position n goes with the tip at
            // n and the extra info at n. Adding or removing a grid means changing all three lists
            // in the same order.
            List<FrameworkElement> elements = new List<FrameworkElement>();
            elements.Add(this.grdFireboxFluxTemp1);
            elements.Add(this.grdFireboxFluxTemp2);
            elements.Add(this.grdFireboxFluxTemp3);

            List<string> tips = new List<string>();
            tips.Add(string.Empty); // No tool tip needed for this grid
            tips.Add(string.Empty); // No tool tip needed for this grid
            tips.Add(string.Empty); // No tool tip needed for this grid

            List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();
            // Each entry ties back to its grid by the grid's Name. All three set zero frozen rows
            // and columns, and only the third carries a label.
            DataGridExtraInfo data1 = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = this.grdFireboxFluxTemp1.Name, Label = string.Empty };
            extraInfo.Add(data1);
            DataGridExtraInfo data2 = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = this.grdFireboxFluxTemp2.Name, Label = string.Empty };
            extraInfo.Add(data2);
            DataGridExtraInfo data3 = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = this.grdFireboxFluxTemp3.Name, Label = "Parameters in API 530 peak tube temperature calculation" };
            extraInfo.Add(data3);

            // The fixed section title and the three lists go to PrintHelper with the caller's page
            // settings; this view does no page layout itself.
            PrintHelper.PrintElements(elements, tips, "Peak Temperatures and Fluxes", fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        /// <summary>
        /// OnSizeChanged event.
        /// </summary>
        /// <param name="sender">sender parameter</param>
        /// <param name="e">EventArgs parameter</param>
        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }

        /// <summary>
        /// Method to Call on a change in the DataContext, to update the grids.
        /// </summary>
        /// <param name="sender">The view</param>
        /// <param name="e">The event arguements</param>
        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The as cast gives null for any other DataContext type, and for a cleared context.
            // The method then returns and leaves the grids with whatever view models they already
            // had.
            FixedReportViewModel tabViewModel = this.DataContext as FixedReportViewModel;

            if (tabViewModel == null)
            {
                return;
            }

            #region Results

            EDRRowDataGridViewModelArgs args1 = new EDRRowDataGridViewModelArgs();
            // captionOnly and each Key are passed to GetCaption by ref, so whatever GetCaption
            // leaves in them is kept. The one captionOnly variable is reused by every later
            // caption call in this method, and a Key read after its caption call holds whatever
            // GetCaption left there.
            var captionOnly = true;
            var rowInfo1 = new RowDataInfo();
            rowInfo1.Key = "Fbox_PeakTubeOuterWallTemperature";
            rowInfo1.Header = tabViewModel.App.GetCaption(ref rowInfo1.Key, ref captionOnly) as string;
            // The indexer key is "Uom" plus the row key plus a suffix. If the entry is not an
            // EDRReadOnlyUOMViewModel, the as cast leaves UOMViewModel null. This grid uses the
            // suffix |true|false, while the two tube grids use |true|true.
            rowInfo1.UOMViewModel = tabViewModel["UomFbox_PeakTubeOuterWallTemperature|true|false"] as EDRReadOnlyUOMViewModel;

            var rowInfo2 = new RowDataInfo();
            rowInfo2.Key = "Fbox_PeakTubeInnerWallTemperature";
            rowInfo2.Header = tabViewModel.App.GetCaption(ref rowInfo2.Key, ref captionOnly) as string;
            rowInfo2.UOMViewModel = tabViewModel["UomFbox_PeakTubeInnerWallTemperature|true|false"] as EDRReadOnlyUOMViewModel;

            var rowInfo3 = new RowDataInfo();
            rowInfo3.Key = "Fbox_MaxAllowableWallTemperature";
            rowInfo3.Header = tabViewModel.App.GetCaption(ref rowInfo3.Key, ref captionOnly) as string;
            rowInfo3.UOMViewModel = tabViewModel["UomFbox_MaxAllowableWallTemperature|true|false"] as EDRReadOnlyUOMViewModel;

            var rowInfo4 = new RowDataInfo();
            rowInfo4.Key = "Fbox_MaxAllowableHeatFlux";
            rowInfo4.Header = tabViewModel.App.GetCaption(ref rowInfo4.Key, ref captionOnly) as string;
            rowInfo4.UOMViewModel = tabViewModel["UomFbox_MaxAllowableHeatFlux|true|false"] as EDRReadOnlyUOMViewModel;

            args1.Info.Add(rowInfo1);
            args1.Info.Add(rowInfo2);
            args1.Info.Add(rowInfo3);
            args1.Info.Add(rowInfo4);
            args1.App = tabViewModel.App;
            // TotalRecords is fixed at 1 because this grid uses the scalar view model, unlike the
            // two tube grids, whose count comes from a result array.
            args1.TotalRecords = 1;

            // Width 85 and HeaderCaptionWidth 300 are repeated for all three grids, so their
            // caption and value columns share the same sizes.
            args1.Width = 85;
            args1.HeaderCaptionWidth = 300;
            args1.TabViewModel = tabViewModel;

            // Each DataContext change builds a new view model and replaces the one this grid held
            // before.
            this.grdFireboxFluxTemp1.DataContext = new EDRResultsScalarRowDataGridViewModel(args1);


            #endregion


            #region TubeGroupGrid

            EDRRowDataGridViewModelArgs args2 = new EDRRowDataGridViewModelArgs();

            var rowInfo5 = new RowDataInfo();
            rowInfo5.Key = "FboxTubes_Location";
            rowInfo5.Header = tabViewModel.App.GetCaption(ref rowInfo5.Key, ref captionOnly) as string;
            // Location, and material in rowInfo13, are text, so they get the String value type and
            // no units view model. The numeric rows leave ValueType unset and carry units instead.
            rowInfo5.ValueType = CellValueType.String;                        
            
            var rowInfo6 = new RowDataInfo();
            rowInfo6.Key = "FboxTubes_Diameter";
            rowInfo6.Header = tabViewModel.App.GetCaption(ref rowInfo6.Key, ref captionOnly) as string;
            rowInfo6.UOMViewModel = tabViewModel["UomFboxTubes_Diameter|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo7 = new RowDataInfo();
            rowInfo7.Key = "FboxTubes_PeakHeatFlux";
            rowInfo7.Header = tabViewModel.App.GetCaption(ref rowInfo7.Key, ref captionOnly) as string;
            rowInfo7.UOMViewModel = tabViewModel["UomFboxTubes_PeakHeatFlux|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo8 = new RowDataInfo();
            rowInfo8.Key = "FboxTubes_MaxOutsideTemperature";
            rowInfo8.Header = tabViewModel.App.GetCaption(ref rowInfo8.Key, ref captionOnly) as string;
            rowInfo8.UOMViewModel = tabViewModel["UomFboxTubes_MaxOutsideTemperature|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo9 = new RowDataInfo();
            rowInfo9.Key = "FboxTubes_MaxOutsideTempCircMean";
            rowInfo9.Header = tabViewModel.App.GetCaption(ref rowInfo9.Key, ref captionOnly) as string;
            rowInfo9.UOMViewModel = tabViewModel["UomFboxTubes_MaxOutsideTempCircMean|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo10 = new RowDataInfo();
            rowInfo10.Key = "FboxTubes_MaxInsideTemperature";
            rowInfo10.Header = tabViewModel.App.GetCaption(ref rowInfo10.Key, ref captionOnly) as string;
            rowInfo10.UOMViewModel = tabViewModel["UomFboxTubes_MaxInsideTemperature|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo11 = new RowDataInfo();
            rowInfo11.Key = "FboxTubes_MaxInsideTempCircMean";
            rowInfo11.Header = tabViewModel.App.GetCaption(ref rowInfo11.Key, ref captionOnly) as string;
            rowInfo11.UOMViewModel = tabViewModel["UomFboxTubes_MaxInsideTempCircMean|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo12 = new RowDataInfo();
            rowInfo12.Key = "FboxTubes_MaxInsideFoulingTemperature";
            rowInfo12.Header = tabViewModel.App.GetCaption(ref rowInfo12.Key, ref captionOnly) as string;
            rowInfo12.UOMViewModel = tabViewModel["UomFboxTubes_MaxInsideFoulingTemperature|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo13 = new RowDataInfo();
            rowInfo13.Key = "Fbtube_Material";
            rowInfo13.Header = tabViewModel.App.GetCaption(ref rowInfo13.Key, ref captionOnly) as string;
            rowInfo13.ValueType = CellValueType.String;            
                        
            args2.Info.Add(rowInfo5);
            args2.Info.Add(rowInfo6);
            args2.Info.Add(rowInfo7);
            args2.Info.Add(rowInfo8);
            args2.Info.Add(rowInfo9);
            args2.Info.Add(rowInfo10);
            args2.Info.Add(rowInfo11);
            args2.Info.Add(rowInfo12);
            args2.Info.Add(rowInfo13);
            args2.App = tabViewModel.App;
            // The column count is the size of the location result array; for example, five tube
            // groups give five columns. rowInfo5.Key is read here after its GetCaption call, so it
            // holds whatever that call left in it.
            args2.TotalRecords = tabViewModel.App.ResultArrays[rowInfo5.Key].GetSize();

            args2.Width = 85;
            args2.HeaderCaptionWidth = 300;
            // Nine fixed captions. Splitting on ',' without trimming leaves a leading space on
            // each caption after the first, as in " Tube group 2". The list does not depend on
            // TotalRecords.
            List<string> columnHeaders = new List<string>("Tube group 1, Tube group 2, Tube group 3, Tube group 4, Tube group 5, Tube group 6, Tube group 7, Tube group 8, Tube group 9".Split(','));
            args2.ColumnHeaders = columnHeaders;
            // Unlike the first grid, both tube grids set column headers and a column header height
            // of 25.
            args2.ColumnHeaderHeight = 25;
            args2.TabViewModel = tabViewModel;

            this.grdFireboxFluxTemp2.DataContext = new EDRResultsRowDataGridViewModel(args2);
            #endregion


            #region Calculation Parameters

            EDRRowDataGridViewModelArgs args3 = new EDRRowDataGridViewModelArgs();

            // Row numbering jumps from 13 to 17; only the five results below go into this grid.
            var rowInfo17 = new RowDataInfo();
            rowInfo17.Key = "FboxTubes_PeakMeanFluxRatio";
            rowInfo17.Header = tabViewModel.App.GetCaption(ref rowInfo17.Key, ref captionOnly) as string;
            rowInfo17.UOMViewModel = tabViewModel["UomFboxTubes_PeakMeanFluxRatio|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo18 = new RowDataInfo();
            rowInfo18.Key = "FboxTubes_RadFluxRatio";
            rowInfo18.Header = tabViewModel.App.GetCaption(ref rowInfo18.Key, ref captionOnly) as string;
            rowInfo18.UOMViewModel = tabViewModel["UomFboxTubes_RadFluxRatio|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo19 = new RowDataInfo();
            rowInfo19.Key = "FboxTubes_Fc";
            rowInfo19.Header = tabViewModel.App.GetCaption(ref rowInfo19.Key, ref captionOnly) as string;
            rowInfo19.UOMViewModel = tabViewModel["UomFboxTubes_Fc|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo20 = new RowDataInfo();
            rowInfo20.Key = "FboxTubes_FT";
            rowInfo20.Header = tabViewModel.App.GetCaption(ref rowInfo20.Key, ref captionOnly) as string;
            rowInfo20.UOMViewModel = tabViewModel["UomFboxTubes_FT|true|true"] as EDRReadOnlyUOMViewModel;

            var rowInfo21 = new RowDataInfo();
            rowInfo21.Key = "FboxTubes_FL";
            rowInfo21.Header = tabViewModel.App.GetCaption(ref rowInfo21.Key, ref captionOnly) as string;
            rowInfo21.UOMViewModel = tabViewModel["UomFboxTubes_FL|true|true"] as EDRReadOnlyUOMViewModel;
            
            args3.Info.Add(rowInfo17);
            args3.Info.Add(rowInfo18);
            args3.Info.Add(rowInfo19);
            args3.Info.Add(rowInfo20);
            args3.Info.Add(rowInfo21);
            args3.App = tabViewModel.App;
            // Counted from the same location array as the tube group grid, so both tube grids have
            // the same number of columns and fit the same header list.
            args3.TotalRecords = tabViewModel.App.ResultArrays[rowInfo5.Key].GetSize(); ;

            args3.Width = 85;
            args3.HeaderCaptionWidth = 300;
            // Both tube grids receive this one List instance, not separate copies.
            args3.ColumnHeaders = columnHeaders;
            args3.ColumnHeaderHeight = 25;
            args3.TabViewModel = tabViewModel;            

            // Uses the same grid view model type as the tube group grid, not the scalar type used
            // for the first grid.
            this.grdFireboxFluxTemp3.DataContext = new EDRResultsRowDataGridViewModel(args3);

            #endregion                                   
        }
    }
}
