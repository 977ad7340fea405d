using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
  /// <summary>
  /// Couplings tab page
  /// </summary>
  public partial class CouplingsView : EDRTabPage
  {
    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public CouplingsView()
    {
      InitializeComponent();

      grdbTeaCoupl.DataContextChanged += grdbTeaCoupl_DataContextChanged;
    }

    /// <summary>
    /// DataContextChanged event handler
    /// </summary>
    /// <param name="sender">Object that fired the event</param>
    /// <param name="e">Arguments of the event being fired</param>
    private void grdbTeaCoupl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      var viewModel = e.NewValue as EDRInputColumnDataGridViewModel;
      if (viewModel == null) return;

      // SuperHeader column 0 follows the row header width, and data column i follows SuperHeader
      // column i + 1.
      SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbTeaCoupl, SuperHeader.ColumnDefinitions[0]);

      var columns = ((EDRResultsColumnDataGridViewModel)viewModel).Columns;
      // SuperHeader defines six columns: the row header's and one for each of the five data columns.
      for (var i = 0; i < columns.Count; i++)
      {
        SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(columns[i], SuperHeader.ColumnDefinitions[i + 1]);
      }
    }
    #endregion
  }
}
