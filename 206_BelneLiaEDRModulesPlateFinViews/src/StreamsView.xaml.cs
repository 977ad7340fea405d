/*
 * Shows the pressure-change grid on a tab page and adjusts its width cap each time the page is
 * resized. The grid is printed through PrintHelper. The print title is not fixed here; it is read
 * from the DataContext's TabCaptionDefault.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
  /// <summary>
  /// Interaction logic for StreamsView.xaml
  /// </summary>
  public partial class StreamsView : EDRTabPage, IEDRPrintable
  {
    #region Construtors/destructors
    public StreamsView()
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
      var elements = new List<FrameworkElement>();
      elements.Add(this.grdpressurechange1);
      var labels = new List<string>();
      labels.Add("");
      var dataDetails = new List<DataGridExtraInfo>();
      // The entry uses a default FrozenInfo and a blank label, and is tied to the grid by its
      // Name.
      var dataInfo1 = new DataGridExtraInfo { Frozen = new FrozenInfo(), DataGridName = this.grdpressurechange1.Name, Label = "" };
      dataDetails.Add(dataInfo1);

      // The DataContext is taken as FormTabViewModelBase, so the printed heading matches the tab's
      // default caption.
      PrintHelper.PrintElements(elements, labels, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, dataDetails); ;
    }
    #endregion

    private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Above 500 wide, the grid gets the page width minus 20, so 900 gives 880. At 500 or below,
      // the cap becomes 500000. Height is never capped here.
      if (e.NewSize.Width > 500)
        grdpressurechange1.MaxWidth = e.NewSize.Width - 20;
      else
        grdpressurechange1.MaxWidth = 500000;
    }
  }
}
