/*
 * Builds a view model for a results grid whenever the page's data context changes, and hands that
 * same grid to the shared print helper on request. OnDataContextChanged reads captions, unit view
 * models and a record count from a FixedReportViewModel, packs them into thirteen row
 * descriptions, and assigns a new grid view model to grdStreamOverviewProcess. PrintElements reads
 * nothing beyond the grid itself, so it prints whatever the grid holds at that moment. Size
 * changes are routed through Resize to LoadPage.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ProcessView.xaml
    /// </summary>
    public partial class ProcessView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region CTOR

        public ProcessView()
        {
            InitializeComponent();
            // Both handlers are subscribed after InitializeComponent, so they respond only to size
            // and data context changes that happen after that call.
            this.SizeChanged += Resize;
            this.DataContextChanged += OnDataContextChanged;
            
        }

        #endregion

        #region Methods

        public void LoadPage()
        {

        }

        public void UnloadPage()
        {
        }
      

        /// <summary>
        /// Prints the elements.
        /// </summary>
        /// <param name="fixedDocument">The printdocument</param>
        /// <param name="paperSize">Size of the paper.</param>
        /// <param name="printableArea">The printable area.</param>
        /// <param name="margin">The margin.</param>
        /// <param name="landscape">if set to <c>true</c> [landscape].</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The elements, titles and extra info lists each hold one entry for the single grid;
            // the empty title leaves that grid without its own label, while "Process" is passed to
            // PrintHelper separately.
            var elements = new List<FrameworkElement>() { grdStreamOverviewProcess };
            var titles = new List<string>() { "" };
            var dataGridExtraInfoCollecion = new List<DataGridExtraInfo>();

            // No rows or columns are frozen, and the entry is tied to the grid through its Name
            // property, so renaming the grid in XAML keeps the two matched.
            var dataGridExtraInfo = new DataGridExtraInfo { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdStreamOverviewProcess.Name, Label = string.Empty };
            dataGridExtraInfoCollecion.Add(dataGridExtraInfo);
            PrintHelper.PrintElements(elements, titles, "Process", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoCollecion);
        }

        #endregion 

        #region Events

        /// <summary>
        /// Resizes the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any context that is not a FixedReportViewModel, including null when the context is
            // cleared, returns early and leaves the grid's existing view model untouched.
            FixedReportViewModel tabViewModel = DataContext as FixedReportViewModel;
            if (tabViewModel == null)
                return;

            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

            // flag is passed by reference to every GetCaption call below, so any value one call
            // writes into it is what the next call receives.
            bool flag = true;

            // The first row is the only one given ValueType String and no unit view model; every
            // later row gets a unit view model and keeps the default value type.
            RowDataInfo r1 = new RowDataInfo();
            r1.Key = "Stream_Name";
            r1.Header = tabViewModel.App.GetCaption(ref r1.Key, ref flag) as string;
            r1.ValueType = CellValueType.String;

            RowDataInfo r2 = new RowDataInfo();
            r2.Key = "Stream_HeatGain";
            r2.Header = tabViewModel.App.GetCaption(ref r2.Key, ref flag) as string;
            // Each unit lookup key is "Uom" plus the row key plus "|true|true", e.g.
            // "Stream_HeatGain" gives "UomStream_HeatGain|true|true"; the as cast yields null when
            // the indexer returns anything other than an EDRReadOnlyUOMViewModel.
            r2.UOMViewModel = tabViewModel["UomStream_HeatGain|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r3 = new RowDataInfo();
            r3.Key = "Stream_TemperatureIn";
            r3.Header = tabViewModel.App.GetCaption(ref r3.Key, ref flag) as string;
            r3.UOMViewModel = tabViewModel["UomStream_TemperatureIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r4 = new RowDataInfo();
            r4.Key = "Stream_TemperatureOut";
            r4.Header = tabViewModel.App.GetCaption(ref r4.Key, ref flag) as string;
            r4.UOMViewModel = tabViewModel["UomStream_TemperatureOut|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r5 = new RowDataInfo();
            r5.Key = "Stream_PressureIn";
            r5.Header = tabViewModel.App.GetCaption(ref r5.Key, ref flag) as string;
            r5.UOMViewModel = tabViewModel["UomStream_PressureIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r6 = new RowDataInfo();
            r6.Key = "Stream_PressureOut";
            r6.Header = tabViewModel.App.GetCaption(ref r6.Key, ref flag) as string;
            r6.UOMViewModel = tabViewModel["UomStream_PressureOut|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r7 = new RowDataInfo();
            r7.Key = "Stream_PressureDrop";
            r7.Header = tabViewModel.App.GetCaption(ref r7.Key, ref flag) as string;
            r7.UOMViewModel = tabViewModel["UomStream_PressureDrop|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r8 = new RowDataInfo();
            r8.Key = "Stream_PressureMultiplier";
            r8.Header = tabViewModel.App.GetCaption(ref r8.Key, ref flag) as string;
            r8.UOMViewModel = tabViewModel["UomStream_PressureMultiplier|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r9 = new RowDataInfo();
            r9.Key = "Stream_QualityIn";
            r9.Header = tabViewModel.App.GetCaption(ref r9.Key, ref flag) as string;
            r9.UOMViewModel = tabViewModel["UomStream_QualityIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r10 = new RowDataInfo();
            r10.Key = "Stream_QualityOut";
            r10.Header = tabViewModel.App.GetCaption(ref r10.Key, ref flag) as string;
            r10.UOMViewModel = tabViewModel["UomStream_QualityOut|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r11 = new RowDataInfo();
            r11.Key = "Stream_Flowrate";
            r11.Header = tabViewModel.App.GetCaption(ref r11.Key, ref flag) as string;
            r11.UOMViewModel = tabViewModel["UomStream_Flowrate|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r12 = new RowDataInfo();
            r12.Key = "Stream_SpecificEnthalpyIn";
            r12.Header = tabViewModel.App.GetCaption(ref r12.Key, ref flag) as string;
            r12.UOMViewModel = tabViewModel["UomStream_SpecificEnthalpyIn|true|true"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r13 = new RowDataInfo();
            r13.Key = "Stream_SpecificEnthalpyout";
            r13.Header = tabViewModel.App.GetCaption(ref r13.Key, ref flag) as string;
            r13.UOMViewModel = tabViewModel["UomStream_SpecificEnthalpyout|true|true"] as EDRReadOnlyUOMViewModel;

            // Rows are added r1 through r13, so this is the order the grid view model receives
            // them; a new row must be both built above and added here.
            args.Info.Add(r1);
            args.Info.Add(r2);
            args.Info.Add(r3);
            args.Info.Add(r4);
            args.Info.Add(r5);
            args.Info.Add(r6);
            args.Info.Add(r7);
            args.Info.Add(r8);
            args.Info.Add(r9);
            args.Info.Add(r10);
            args.Info.Add(r11);
            args.Info.Add(r12);
            args.Info.Add(r13);

            args.App = tabViewModel.App;
            // The record count comes only from the result array for r2's key, so every row is
            // sized by that array's GetSize; the lengths of the other rows' arrays are not checked
            // here.
            args.TotalRecords = tabViewModel.App.ResultArrays[r2.Key].GetSize();
            args.Width = 80;
            args.HeaderCaptionWidth = 250;
            // Splitting on "," alone keeps the leading space on every header after the first, e.g.
            // " Stream 2". Ten fixed headers exist, independent of TotalRecords.
            var split = "Stream 1, Stream 2, Stream 3, Stream 4, Stream 5, Stream 6, Stream 7, Stream 8, Stream 9, Stream 10".Split(',');
            args.ColumnHeaders = new List<string>(split);
            args.ColumnHeaderHeight = 25.00;
            args.TabViewModel = tabViewModel;
            // A new grid view model replaces the old one on each qualifying context change, so
            // nothing built for an earlier context is reused.
            grdStreamOverviewProcess.DataContext = new EDRResultsRowDataGridViewModel(args);
        }
        #endregion
    }

}
