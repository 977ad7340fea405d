/*
 * Links the super-header grid's column widths to the data grid below it whenever the grid's data
 * context becomes a results-column view model. Column definition 0 follows the row header width,
 * and each later definition follows one data column.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for CylindersRePadsView.xaml
    /// </summary>
    public partial class CylindersRePadsView : EDRTabPage
    {
        public CylindersRePadsView()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent because the named grid only exists
            // once the XAML has been loaded.
            grdbTeaNozCylRePad.DataContextChanged += grdbTeaNozCylRePad_DataContextChanged;
        }

        private void grdbTeaNozCylRePad_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            EDRResultsColumnDataGridViewModel resultsDataGridViewModel = e.NewValue as EDRResultsColumnDataGridViewModel;
            // The result is null when the context is cleared or is of another type, and then no
            // width bindings are made.
            if (resultsDataGridViewModel == null)
            {
                return;
            }

            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(
                grdbTeaNozCylRePad, SuperHeadergrdbTeaNozCylRePad.ColumnDefinitions[0]);

            // Indexes are shifted by one because definition 0 is taken by the row header. For
            // example, three data columns map to definitions 1, 2 and 3, so the super header needs
            // at least four column definitions.
            for (int i = 0; i < resultsDataGridViewModel.Columns.Count; i++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(resultsDataGridViewModel.Columns[i],
                    SuperHeadergrdbTeaNozCylRePad.ColumnDefinitions[i + 1]);
            }
        }
    }
}
