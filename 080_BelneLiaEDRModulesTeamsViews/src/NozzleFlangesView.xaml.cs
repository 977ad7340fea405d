using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for NozzleFlangesView.xaml
    /// </summary>
    public partial class NozzleFlangesView : EDRTabPage
    {
        public NozzleFlangesView()
        {
            InitializeComponent();
            // The flange grid view model is set from outside this file, and this handler reacts to
            // it to align the super header widths.
            grdbTeaNozFlg.DataContextChanged += grdbTeaNozFlg_DataContextChanged;
        }

        /// <summary>
        /// Handles the DataContextChanged event of the grdbTeaNozFlg control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void grdbTeaNozFlg_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            EDRResultsColumnDataGridViewModel currentViewModel = e.NewValue as EDRResultsColumnDataGridViewModel;
            if (currentViewModel == null)
            {
                return;
            }
            //Each grid has its own diagonalheader.Do not share one diagonalheader for all the grids.
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaNozFlg, this.SuperHeadergrdbTeaNozFlg.ColumnDefinitions[0]);
            // The super header needs one column definition more than there are data columns, or
            // ColumnDefinitions[i + 1] throws.
            for (int i = 0; i < currentViewModel.Columns.Count; ++i)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(currentViewModel.Columns[i], this.SuperHeadergrdbTeaNozFlg.ColumnDefinitions[i + 1]);
            }
        }
    }
}
