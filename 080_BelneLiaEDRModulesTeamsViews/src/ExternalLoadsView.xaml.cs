/*
 * Sets up a view whose nozzle loads grid gets a super header that stays aligned with it. When the
 * grid's data context becomes a results view model, the super header's first column follows the
 * row header width. Each visible grid column then drives the header column one place to its right.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class ExternalLoadsView
    {
        public ExternalLoadsView()
        {
            InitializeComponent();                     
            grdbTeaNozLoads.DataContextChanged += grdbTeaNozLoads_DataContextChanged;
        }

        void grdbTeaNozLoads_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = e.NewValue as EDRResultsColumnDataGridViewModel;
            // A null or non-matching data context leaves the widths unbound.
            if (vm == null)
                return;

            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaNozLoads, SuperHeadergrdbTeaNozLoads.ColumnDefinitions[0]);
            for (int i = 0; i < vm.Columns.Count; i++)
            {
                // Hidden columns are skipped, but the index still advances, so the header column
                // for a hidden column keeps its own width. The visible ones stay at position i +
                // 1.
                if (vm.Columns[i].Visibility == Visibility.Visible)
                    SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(vm.Columns[i], SuperHeadergrdbTeaNozLoads.ColumnDefinitions[i + 1]);
            }
        }
    }
}
