/*
 * Builds and prints the two result grids of the MAWP tab. When the view's data context becomes a
 * FixedReportViewModel, it fills a column-based grid with one row of values per component
 * (grdbMAWP1) and a row-based summary grid for shell and tube (grdbMAWP2). Each grid gets its own
 * grid view model. Once grdbMAWP1 receives its view model, the widths of its super-header columns
 * are bound to the grid's own column widths. Printing passes both grids, their labels and their
 * frozen settings to PrintHelper.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.EDR.Modules.TeamsViews
{
  public partial class MAWPView : EDRTabPage, IEDRPrintContent, IEDRPrintable
  {

    /// <summary>
    /// The grid's DataContextChanged handler is attached here, before any data context arrives, so
    /// the super-header binding runs as soon as Create_grdbMAWP1 assigns the grid's view model.
    /// </summary>
    public MAWPView()
    {
      InitializeComponent();
      this.SizeChanged += Resize;
      DataContextChanged += MAWPView_DataContextChanged;
      grdbMAWP1.DataContextChanged += grdbMAWP1_DataContextChanged;
    }

    #region IEDRTabPage

    public void LoadPage()
    {
    }

    public void UnloadPage()
    {
    }
    #endregion

    #region IEDRPrintContent

    /// <summary>
    /// The grid list, the label list and the extra-info list go to PrintHelper as parallel lists:
    /// the entry at each index describes the same grid.
    /// </summary>
    public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
    {
      List<FrameworkElement> dataGRids = new List<FrameworkElement>();
      dataGRids.Add(grdbMAWP1);
      dataGRids.Add(grdbMAWP2);
      List<string> extraLabels = new List<string>();
      // One empty extra label is added per grid, so the list stays as long as the grid list.
      extraLabels.Add(string.Empty);
      extraLabels.Add(string.Empty);

      List<DataGridExtraInfo> dataGridExtraInfoList = new List<DataGridExtraInfo>();

      DataGridExtraInfo dataGridExtraInfoRating = new DataGridExtraInfo();
      dataGridExtraInfoRating.Frozen = new FrozenInfo();
      // Zero frozen rows and columns are set here. The tube grid's FrozenInfo keeps its default
      // values.
      dataGridExtraInfoRating.Frozen.FrozenRows = 0;
      dataGridExtraInfoRating.Frozen.FrozenColumns = 0;
      dataGridExtraInfoRating.DataGridName = grdbMAWP1.Name;
      dataGridExtraInfoRating.Label = TxtBlock1.Text;
      // Only the first grid carries a super-header grid to print. The second grid has none.
      dataGridExtraInfoRating.SuperHeaderGrid = SuperHeadergrdbMAWP1;
      dataGridExtraInfoList.Add(dataGridExtraInfoRating);

      DataGridExtraInfo dataGridExtraInfoTube = new DataGridExtraInfo();
      dataGridExtraInfoTube.Frozen = new FrozenInfo();
      dataGridExtraInfoTube.DataGridName = grdbMAWP2.Name;
      // The summary grid's label is the two header text blocks joined by six spaces.
      dataGridExtraInfoTube.Label = TxtBlock21.Text + "      " + TxtBlock22.Text;
      dataGridExtraInfoList.Add(dataGridExtraInfoTube);

      // The document title comes from the tab caption on the data context, which is cast to
      // FormTabViewModelBase.
      PrintHelper.PrintElements(dataGRids, extraLabels, (DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
    }
    #endregion

    private void Resize(object sender, EventArgs e)
    {
      LoadPage();
    }

    /// <summary>
    /// Any data context that is not a FixedReportViewModel is ignored, and the grids keep whatever
    /// view models they already had.
    /// </summary>
    private void MAWPView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      FixedReportViewModel vm = DataContext as FixedReportViewModel;
      if (vm is null)
        return;
      Create_grdbMAWP1(vm);
      Create_grdbMAWP2(vm);
    }

    /// <summary>
    /// Builds the summary grid, where each RowDataInfo is one row (shell, then tube) and the three
    /// column headers are labels looked up from the app.
    /// </summary>
    private void Create_grdbMAWP2(FixedReportViewModel vm)
    {
      EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
      bool generateUniqueKey = true;
      RowDataInfo rdi1 = new RowDataInfo();
      rdi1.Key = "MAWPSumShl";
      // The header is resolved by vm.App.GetCaption from the row key. Key and flag are passed by
      // ref, so the call may change them.
      rdi1.Header = vm.App.GetCaption(ref rdi1.Key, ref generateUniqueKey) as string;
      // The unit-of-measure view model comes from the tab view model's indexer under this key
      // string. It stays null if the entry is not an EDRReadOnlyUOMViewModel.
      rdi1.UOMViewModel = vm["UomMAWPSumShl|true|true"] as EDRReadOnlyUOMViewModel;
      RowDataInfo rdi2 = new RowDataInfo();
      rdi2.Key = "MAWPSumTube";
      rdi2.Header = vm.App.GetCaption(ref rdi2.Key, ref generateUniqueKey) as string;
      rdi2.UOMViewModel = vm["UomMAWPSumTube|true|true"] as EDRReadOnlyUOMViewModel;

      args.Info.Add(rdi1);
      args.Info.Add(rdi2);

      // The record count for both rows is taken only from the shell result array, MAWPSumShl.
      args.TotalRecords = vm.App.ResultArrays["MAWPSumShl"].GetSize();
      args.ColumnHeaders.Add(vm.App.GetLabelByValue("DesignPressure") as string);
      args.ColumnHeaders.Add(vm.App.GetLabelByValue("DesignMAWP") as string);
      args.ColumnHeaders.Add(vm.App.GetLabelByValue("New&ColdMAWP") as string);
      args.App = vm.App;
      args.Width = 130;
      args.HeaderCaptionWidth = 165;
      args.ColumnHeaderHeight = 25;
      args.TabViewModel = vm;
      grdbMAWP2.DataContext = new EDRResultsRowDataGridViewModel(args);
    }

    /// <summary>
    /// Builds the column-per-field grid. Each DataInfo is one column, with its caption, pixel
    /// width, optional unit view model and cell type.
    /// </summary>
    private void Create_grdbMAWP1(FixedReportViewModel vm)
    {
      EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();

      Dictionary<string, DataInfo> cols = args.Info;

      bool generateUniqueKey = true;
      DataInfo di0 = new DataInfo();
      di0.Key = "ArMAWPCompName";
      di0.Header = vm.App.GetCaption(ref di0.Key, ref generateUniqueKey) as string;
      di0.Width = 150;
      // The component name is shown as a read-only string, and the design and ambient MAWP columns
      // as IncludeCheckBox cells. The other columns keep the default ValueType.
      di0.ValueType = CellValueType.ReadOnlyString;
      DataInfo di1 = new DataInfo();
      di1.Key = "ArMAWPSide";
      di1.Header = vm.App.GetCaption(ref di1.Key, ref generateUniqueKey) as string;
      di1.Width = 50;
      DataInfo di2 = new DataInfo();
      di2.Key = "ArMAWPDesTemp";
      di2.Header = vm.App.GetCaption(ref di2.Key, ref generateUniqueKey) as string;
      di2.UOMViewModel = vm["UomArMAWPDesTemp|true|true"] as EDRReadOnlyUOMViewModel;
      di2.Width = 75;
      DataInfo di3 = new DataInfo();
      di3.Key = "ArMAWPDesStress";
      di3.Header = vm.App.GetCaption(ref di3.Key, ref generateUniqueKey) as string;
      di3.UOMViewModel = vm["UomArMAWPDesStress|true|true"] as EDRReadOnlyUOMViewModel;
      di3.Width = 75;
      DataInfo di4 = new DataInfo();
      di4.Key = "ArMAWPDesign";
      di4.Header = vm.App.GetCaption(ref di4.Key, ref generateUniqueKey) as string;
      di4.UOMViewModel = vm["UomArMAWPDesign|true|true"] as EDRReadOnlyUOMViewModel;
      di4.Width = 75;
      di4.ValueType = CellValueType.IncludeCheckBox;
      DataInfo di5 = new DataInfo();
      di5.Key = "ArMAWPAmbTemp";
      di5.Header = vm.App.GetCaption(ref di5.Key, ref generateUniqueKey) as string;
      di5.UOMViewModel = vm["UomArMAWPAmbTemp|true|true"] as EDRReadOnlyUOMViewModel;
      di5.Width = 75;
      DataInfo di6 = new DataInfo();
      di6.Key = "ArMAWPAmbStress";
      di6.Header = vm.App.GetCaption(ref di6.Key, ref generateUniqueKey) as string;
      di6.UOMViewModel = vm["UomArMAWPAmbStress|true|true"] as EDRReadOnlyUOMViewModel;
      di6.Width = 75;
      DataInfo di7 = new DataInfo();
      di7.Key = "ArMAWPAmbient";
      di7.Header = vm.App.GetCaption(ref di7.Key, ref generateUniqueKey) as string;
      di7.UOMViewModel = vm["UomArMAWPAmbient|true|true"] as EDRReadOnlyUOMViewModel;
      di7.Width = 75;
      di7.ValueType = CellValueType.IncludeCheckBox;

      // Columns are added to the Info dictionary in display order. Dictionary.Add throws on a
      // duplicate key, so every Key must be unique.
      cols.Add(di0.Key, di0);
      cols.Add(di1.Key, di1);
      cols.Add(di2.Key, di2);
      cols.Add(di3.Key, di3);
      cols.Add(di4.Key, di4);
      cols.Add(di5.Key, di5);
      cols.Add(di6.Key, di6);
      cols.Add(di7.Key, di7);
      // GridName must match the XAML name of the grid.
      args.GridName = "grdbMAWP1";
      args.TabViewModel = vm;
      grdbMAWP1.DataContext = new EDRResultsColumnDataGridViewModel(args, vm.App);
    }

    /// <summary>
    /// e.NewValue is used rather than the grid's DataContext property, so the columns come from the
    /// newly assigned view model.
    /// </summary>
    private void grdbMAWP1_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      EDRResultsColumnDataGridViewModel viewModel = e.NewValue as EDRResultsColumnDataGridViewModel;
      if (viewModel == null)
      {
        return;
      }
      // Super-header column 0 follows the data grid's row-header width, so the headers line up
      // with the grid's body.
      SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(grdbMAWP1, SuperHeadergrdbMAWP1.ColumnDefinitions[0]);

      for (int i = 0; i < viewModel.Columns.Count; i++)
      {
        // Data column i is bound to super-header column i + 1. SuperHeadergrdbMAWP1 therefore
        // needs at least Columns.Count + 1 column definitions, or the indexer throws; with 8
        // columns that means 9 definitions.
        SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(viewModel.Columns[i], SuperHeadergrdbMAWP1.ColumnDefinitions[i + 1]);
      }
    }
  }
}
