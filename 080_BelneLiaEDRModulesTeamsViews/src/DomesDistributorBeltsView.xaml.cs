using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
  /// <summary>
  /// This is the code behind for Teams Domes Distributor Belts view.
  /// </summary>
  public partial class DomesDistributorBeltsView
  {

    ///////////////////////////////////////////////////////////////////////////
    //// Invocations
    ///////////////////////////////////////////////////////////////////////////
    #region Constructor

    /// <summary>
    /// This is the constructor for DomesDistributorBeltsView.xaml.
    /// </summary>
    public DomesDistributorBeltsView()
    {
      // Attach after InitializeComponent so both named grids exist; a data context set later by
      // binding still reaches the handlers below.
      InitializeComponent();
      this.grdbTeaDomBasic.DataContextChanged += grdbTeaDomBasic_DataContextChanged;
      this.grdbTeaDomDet.DataContextChanged += grdbTeaDomDet_DataContextChanged;
    }
    #endregion Constructor

    #region Private Methods

    /// <summary>
    /// This method binds the widths of the domes detail super header columns to the grid.
    /// </summary>
    private void grdbTeaDomDet_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // Skip a cleared or foreign data context; there are then no view-model columns to follow and
      // nothing to bind.
      if (!(e.NewValue is EDRInputColumnDataGridViewModel _InputResultscolumnDataGridVM))
      {
        // Leaving early keeps any width bindings made for an earlier view model in place.
        return;
      }
      // This will link the HeadingTextColumn to the width of the DataGrid Row Headers
      SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbTeaDomDet,
          this.grdbTeaDomDetSuperHeader.ColumnDefinitions[0]);

      // This will link the grid columns if required, to the corresponding
      // width of the spreadsheet columns
      for (int i = 0; i < _InputResultscolumnDataGridVM.Columns.Count; i++)
      {
        // Super header column i + 1 follows grid column i because column 0 is held by the row
        // header width. The super header needs at least Columns.Count + 1 column definitions, or
        // the indexer throws.
        SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(
            _InputResultscolumnDataGridVM.Columns[i],
            this.grdbTeaDomDetSuperHeader.ColumnDefinitions[i + 1]);
      }
    }

    /// <summary>
    /// This method binds the widths of the domes basic super header columns to the grid.
    /// </summary>
    private void grdbTeaDomBasic_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // Same guard as the detail grid: only an EDRInputColumnDataGridViewModel supplies the
      // columns whose widths the super header follows.
      if (!(e.NewValue is EDRInputColumnDataGridViewModel _InputResultscolumnDataGridVM))
      {
        return;
      }
      // This will link the HeadingTextColumn to the width of the DataGrid Row Headers
      SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdbTeaDomBasic,
          this.grdbTeaDomBasicSuperHeader.ColumnDefinitions[0]);

      // This will link the grid columns if required, to the corresponding
      // width of the spreadsheet columns
      for (int i = 0; i < _InputResultscolumnDataGridVM.Columns.Count; i++)
      {
        // Offset by one for the same reason as the detail grid: the basic super header has seven
        // column definitions for its six view-model columns, the detail one six for five.
        SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(
            _InputResultscolumnDataGridVM.Columns[i],
            this.grdbTeaDomBasicSuperHeader.ColumnDefinitions[i + 1]);
      }

    }
    #endregion Private Methods

  }
}
