/*
 * Shows two result data grids, tubesheet details and bundle details, each with a super-header Grid
 * whose column widths follow the grid's row header and data columns, and prints both grids. It
 * also fills the app's "VocabBuffer" and "VocabBuffer2" result arrays with localized labels. The
 * constructor fills those arrays, and they are filled again on Loaded and whenever
 * RefreshVocabBuffer is called. Column widths are bound only once a grid receives an
 * EDRResultsColumnDataGridViewModel as its data context.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TubesheetBundleView.xaml
    /// </summary>
    public partial class TubesheetBundleView : EDRTabPage, IEDRPrintContent, IRefreshVocabBuffer
    {
        private readonly IATVApp _App;
        private readonly IATVService _Service;
        /// <summary>
        /// Holds the label being written; it is passed by ref to SetValue, so it must be a variable
        /// rather than an expression.
        /// </summary>
        private string vocab;
        /// <summary>
        /// The app's "VocabBuffer" result array; CheckVocabBuffer refills it with five labels at
        /// positions 1 to 5.
        /// </summary>
        private IATVArray VocabBuffer;
        /// <summary>
        /// The app's "VocabBuffer2" result array; CheckVocabBuffer refills it with three labels at
        /// positions 1 to 3.
        /// </summary>
        private IATVArray VocabBuffer2;
        
        /// <summary>
        /// Initialize tubesheet bundle view for a given <p>App</p>
        /// </summary>
        /// <param name="App">A ATVApp instance</param>
        public TubesheetBundleView(IATVApp App)
        {
            _App = App;
            _Service = App.ATVService as IATVService;
            // Runs before InitializeComponent, so both arrays hold labels before the XAML-defined
            // controls are created.
            CheckVocabBuffer();
            InitializeComponent();
            Loaded += TubesheetBundleView_Loaded;

            // These handlers are attached after InitializeComponent because the grids exist only
            // once it has run.
            grdbTeaTubShDet.DataContextChanged += grdbTeaTubShDet_DataContextChanged;
            grdbTeaBunDet.DataContextChanged += grdbTeaBunDet_DataContextChanged;
        }

        #region IEDRPrintContent Member

        /// <summary>
        /// Print the tubesheet bundle information
        /// </summary>        
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> grids = new List<FrameworkElement>();
            grids.Add(grdbTeaTubShDet);
            grids.Add(grdbTeaBunDet);

            // Parallel to grids: one label per grid, in the same order, both empty.
            List<string> labelList = new List<string>();
            labelList.Add(string.Empty);
            labelList.Add(string.Empty);
            List<DataGridExtraInfo> extraInfoList = new List<DataGridExtraInfo>();


            // Pairs each grid, by name, with its super-header Grid, so the printout carries the
            // super headers as well.
            DataGridExtraInfo info1 = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdbTeaTubShDet.Name, Label = "", SuperHeaderGrid = SuperHeadergrdbTeaTubShDet};
            extraInfoList.Add(info1);
            DataGridExtraInfo info2 = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdbTeaBunDet.Name, Label = "", SuperHeaderGrid = SuperHeadergrdbTeaBunDet };
            extraInfoList.Add(info2);
            // Registers this view in PrintHelper's vocab-buffer dictionary, keyed by the hash code
            // of the tubesheet grid.
            PrintHelper.EDRDataGridVocabBufferDictionary.Add(grdbTeaTubShDet.GetHashCode(), this);

            PrintHelper.PrintElements(grids, labelList, "Tubesheet-Bundle", fixedDocument, paperSize, printableArea, margin, extraInfoList);
        }

        #endregion

        #region IRefreshVocabBuffer Member

        public void RefreshVocabBuffer()
        {
            CheckVocabBuffer();
        }

        #endregion

        #region Event handling
        /// <summary>
        /// Load events of TubesheetBundleView, initiate the Vocab Buffer
        /// </summary>
        
        private void TubesheetBundleView_Loaded(object sender, RoutedEventArgs e)
        {
            CheckVocabBuffer();
        }

        #endregion
        #region Private functions
        /// <summary>
        /// Initiate the Vocab Buffer
        /// </summary>
        
        private void CheckVocabBuffer()
        {
            List<string> label = new List<string>();
            label.Add("Drill");
            label.Add("Ream");
            label.Add("Groove");
            label.Add("Chamfer");
            label.Add("Total");

            // The array is cleared before it is refilled, so no label from an earlier fill
            // remains.
            VocabBuffer = _App.ResultArrays["VocabBuffer"];
            VocabBuffer.Clear(true, false);
            // Positions are 1-based and passed as a short by ref, while the list is 0-based. For
            // example, i = 1 writes "Drill" and i = 5 writes "Total".
            for (short i = 1; i <= label.Count; i++)
            {
                // Looks up the display text for this key, for the current app name and language.
                vocab = _Service.GetLabel(_App.Name, label[i - 1], _App.Language);
                VocabBuffer.SetValue(ref vocab, ref i);
            }

            // Second Vocab buffer for teams detail views
            List<string> labels2 = new List<string>();            
            labels2.Add("LoadTubes");
            labels2.Add("RollTubes");
            labels2.Add("WeldTubes");

            VocabBuffer2 = _App.ResultArrays["VocabBuffer2"];
            VocabBuffer2.Clear(true, false);
            for (short i = 1; i <= labels2.Count; i++)
            {
                vocab = _Service.GetLabel(_App.Name, labels2[i - 1], _App.Language);
                VocabBuffer2.SetValue(ref vocab, ref i);
            }
        }

        /// <summary>
        /// Bind column width event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdbTeaTubShDet_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other data context, including null, leaves the widths unbound.
            var viewModel = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Super-header column 0 sits above the row header, so it tracks the row header's
            // width.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaTubShDet, SuperHeadergrdbTeaTubShDet.ColumnDefinitions[0]);

            for (int index = 0; index < viewModel.Columns.Count; index++)
            {
                // Data column n maps to super-header column n + 1. The super header therefore
                // needs at least Columns.Count + 1 column definitions; with three data columns,
                // definitions 1 to 3 are bound.
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(viewModel.Columns[index], SuperHeadergrdbTeaTubShDet.ColumnDefinitions[index + 1]);
            }
        }

        /// <summary>
        /// Bind column width event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdbTeaBunDet_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Same mapping as for the tubesheet grid: column 0 follows the row header, and column
            // n + 1 follows data column n.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaBunDet, SuperHeadergrdbTeaBunDet.ColumnDefinitions[0]);

            for (int index = 0; index < viewModel.Columns.Count; index++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(viewModel.Columns[index], SuperHeadergrdbTeaBunDet.ColumnDefinitions[index + 1]);
            }
        }


        #endregion
    }
}
