/*
 * Shows stream details in two grids on a tab page and caps both grids to the page size on resize.
 * The grids are printed through PrintHelper. Printing requires a StreamDetailsViewModel as
 * DataContext, because its streams are handed to the helper along with the first grid's print
 * settings.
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
  /// Interaction logic for StreamDetailsView.xaml
  /// </summary>
  public partial class StreamDetailsView : EDRTabPage, IEDRPrintable
  {
    #region Construtors/destructors
    public StreamDetailsView()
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
      var vm = (this.DataContext as StreamDetailsViewModel);
      // When DataContext is not a StreamDetailsViewModel, nothing is printed, since vm.streams is
      // read further down.
      if (vm == null)
        return;

      var elements = new List<FrameworkElement>();
      var labels = new List<string>();

      elements.Add(this.grdbStreamDetails);
      elements.Add(this.grdbStreamDetailsContd);
      labels.Add("");

      var dataDetails = new List<DataGridExtraInfo>();
      
      // Freezes the first column and no rows for printing. The entry matches the first grid by
      // Name and carries the view model's streams.
      var dataInfo1 = new DataGridExtraInfo { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 1 }, DataGridName = this.grdbStreamDetails.Name, Label = "", EDRSeriesComboBoxViewModelInstance = vm.streams };
      dataDetails.Add(dataInfo1);

      PrintHelper.PrintElements(elements, labels, "Stream Details", fixedDocument, paperSize, printableArea, margin, dataDetails);
    }

    #endregion
    private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Height keeps a 50-unit margin and width keeps 20, so a page 400 high and 700 wide caps
      // both grids at 350 and 680. Sizes at or below the margin leave the earlier caps in place.
      if (e.NewSize.Height - 50 > 0)
        grdbStreamDetails.MaxHeight = e.NewSize.Height - 50;
      if (e.NewSize.Width - 20 > 0)
        grdbStreamDetails.MaxWidth = e.NewSize.Width - 20;
      if (e.NewSize.Height - 50 > 0)
        grdbStreamDetailsContd.MaxHeight = e.NewSize.Height - 50;
      if (e.NewSize.Width - 20 > 0)
        grdbStreamDetailsContd.MaxWidth = e.NewSize.Width - 20;
    }
  }
}
