using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows.Controls.Primitives;
using BelneLia.EDR.Infrastructure.Converter;
using System.Windows.Automation;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for PenetrProjDistancesView.xaml
    /// </summary>
    public partial class PenetrProjDistancesView : EDRTabPage
    {
        #region Constructor
        public PenetrProjDistancesView()
        {
            InitializeComponent();
 
            grdbTeaNozDist.DataContextChanged += new DependencyPropertyChangedEventHandler(grdbTeaNozDist_DataContextChanged);
        }
        #endregion

        #region XAML Data context changed
        private void grdbTeaNozDist_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The grid's data context may be cleared or replaced with another type. In that case
            // there are no columns to bind, so nothing is done.
            EDRResultsColumnDataGridViewModel data = e.NewValue as EDRResultsColumnDataGridViewModel;

            if (data == null)
            {
                return;
            }

            // Bind first column of header to 1st column (row header) of data grid
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaNozDist, SuperHeadergrdbTeaNozDist.ColumnDefinitions[0]);
            // Bind first column width of each header to the width of column of data grid
            for (int i = 0; i < data.Columns.Count; i++)
            {
                // Header column 0 follows the row header, so data column i maps to header column i
                // + 1. The header grid needs at least Columns.Count + 1 column definitions, or
                // this indexing throws.
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(data.Columns[i], SuperHeadergrdbTeaNozDist.ColumnDefinitions[i + 1]);
            }
        }
        #endregion
    }
}
