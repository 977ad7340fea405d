/*
 * Shows stream properties in a single grid and caps that grid to the tab page on every resize. The
 * grid is printed through PrintHelper under a fixed title. Printing requires a
 * StreamPropertiesViewModel as DataContext, because its streams are sent to the helper together
 * with the grid's print settings.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PlateFinViews
{
  /// <summary>
  /// Interaction logic for StreamPropertiesView.xaml
  /// </summary>
  public partial class StreamPropertiesView : EDRTabPage, IEDRPrintable
  {
    #region Construtors/destructors
    public StreamPropertiesView()
    {
      InitializeComponent();
      this.EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
    }
    #endregion
    #region Public interface
    public void LoadPage()
    {
    }

    public void UnloadPage()
    {
    }
    #endregion
    #region Implementation of IEDRPrintable

    public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
    {
      var vm = (this.DataContext as StreamPropertiesViewModel);
      // Returns without printing when DataContext is not a StreamPropertiesViewModel, because
      // vm.streams is read below.
      if (vm == null)
        return;

      var elements = new List<FrameworkElement>();
      var labels = new List<string>();

      elements.Add(this.grdstreamproperties);
      labels.Add("");

      var dataDetails = new List<DataGridExtraInfo>();

      // Freezes the first column and no rows for printing. The entry locates its grid by Name and
      // passes the view model's streams to the helper.
      var dataInfo1 = new DataGridExtraInfo { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 1 }, DataGridName = this.grdstreamproperties.Name, Label = "", EDRSeriesComboBoxViewModelInstance = vm.streams };
      dataDetails.Add(dataInfo1);

      PrintHelper.PrintElements(elements, labels, "Stream Properties", fixedDocument, paperSize, printableArea, margin, dataDetails);
    }
    #endregion

    private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Leaves 50 units below the grid and 20 beside it, so a page 500 high and 900 wide gives
      // MaxHeight 450 and MaxWidth 880. Sizes within those margins keep the old caps.
      if (e.NewSize.Height - 50 > 0)
        grdstreamproperties.MaxHeight = e.NewSize.Height - 50;
      if (e.NewSize.Width - 20 > 0)
        grdstreamproperties.MaxWidth = e.NewSize.Width - 20;
    }
  }
}
