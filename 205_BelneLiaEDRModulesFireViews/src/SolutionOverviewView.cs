/*
 * Fills a single-record grid with three result rows whenever the page's data context changes, and
 * hands that grid to the shared print helper on request. OnDataContextChanged takes captions and
 * unit view models from a FixedReportViewModel and assigns a new scalar grid view model to
 * grdSolutionOverview. PrintElements prints that grid under "Solution Overview". Size changes go
 * through Resize to LoadPage.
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
    /// Interaction logic for SolutionOverviewView.xaml
    /// </summary>
    public partial class SolutionOverviewView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region CTOR

        public SolutionOverviewView()
        {
            InitializeComponent();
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
            var elements = new List<FrameworkElement>() { grdSolutionOverview };
            var titles = new List<string>() { "" };
            var dataGridExtraInfoCollecion = new List<DataGridExtraInfo>();

            // Nothing is frozen, and the entry finds its grid through grdSolutionOverview.Name,
            // which keeps it matched to the single element in the list above.
            var dataGridExtraInfo = new DataGridExtraInfo { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = grdSolutionOverview.Name, Label = string.Empty };
            dataGridExtraInfoCollecion.Add(dataGridExtraInfo);
            PrintHelper.PrintElements(elements, titles, "Solution Overview", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoCollecion);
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
            // Contexts other than FixedReportViewModel, null included, return early and leave the
            // grid's current view model in place.
            FixedReportViewModel tabViewModel = DataContext as FixedReportViewModel;
            if (tabViewModel == null)
                return;

            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            
            bool flag = true;
            
            // The first row gets no unit view model and keeps the default value type; the other
            // two rows each get one.
            RowDataInfo r1 = new RowDataInfo();
            r1.Key = "Calc_NumberIterations";
            r1.Header = tabViewModel.App.GetCaption(ref r1.Key, ref flag) as string;

            RowDataInfo r2 = new RowDataInfo();
            r2.Key = "Calc_ErrorFirebox";
            r2.Header = tabViewModel.App.GetCaption(ref r2.Key, ref flag) as string;
            // These unit lookups end in "|true|false" rather than the "|true|true" suffix used in
            // ProcessView, e.g. "UomCalc_ErrorFirebox|true|false"; a result that is not an
            // EDRReadOnlyUOMViewModel becomes null through the as cast.
            r2.UOMViewModel = tabViewModel["UomCalc_ErrorFirebox|true|false"] as EDRReadOnlyUOMViewModel;

            RowDataInfo r3 = new RowDataInfo();
            r3.Key = "Calc_ErrorConvection";
            r3.Header = tabViewModel.App.GetCaption(ref r3.Key, ref flag) as string;
            r3.UOMViewModel = tabViewModel["UomCalc_ErrorConvection|true|false"] as EDRReadOnlyUOMViewModel;

            args.Info.Add(r1);
            args.Info.Add(r2);
            args.Info.Add(r3);

            args.App = tabViewModel.App;
            // TotalRecords is fixed at 1 instead of being read from a result array, and unlike
            // ProcessView no ColumnHeaders or ColumnHeaderHeight are set.
            args.TotalRecords = 1;
            args.Width = 150;
            args.HeaderCaptionWidth = 205;
            args.TabViewModel = tabViewModel;

            // A new scalar view model replaces the grid's previous one on each qualifying context
            // change.
            grdSolutionOverview.DataContext = new EDRResultsScalarRowDataGridViewModel(args);
        }
        #endregion
    }

}
