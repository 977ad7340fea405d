/*
 * Presents the stream-geometry grid on a tab page and prints it through PrintHelper under a fixed
 * title. Printing passes one element, a blank label and default frozen-region settings. LoadPage
 * and UnloadPage are empty.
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
  /// Interaction logic for StreamGeometryView.xaml
  /// </summary>
  public partial class StreamGeometryView : EDRTabPage, IEDRPrintable
  {
    #region Construtors/destructors
    public StreamGeometryView()
    {
      InitializeComponent();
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
      var labels = new List<string>();

      // Each of the three lists gets exactly one entry: the grid, a blank label, and settings tied
      // to that grid by its Name.
      elements.Add(grdStreamGeometry);
      labels.Add("");

      var dataDetails = new List<DataGridExtraInfo>();
      var dataInfo1 = new DataGridExtraInfo { Frozen = new FrozenInfo(), DataGridName = this.grdStreamGeometry.Name, Label = "" };
      dataDetails.Add(dataInfo1);

      PrintHelper.PrintElements(elements, labels, "Stream Geometry", fixedDocument, paperSize, printableArea, margin, dataDetails);
    }
    #endregion

    private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Above 500 wide, the cap is the width minus 20, so 800 gives 780. At 500 or less, the cap
      // is set to 500000.
      if (e.NewSize.Width > 500)
        grdStreamGeometry.MaxWidth = e.NewSize.Width - 20;
      else
        grdStreamGeometry.MaxWidth = 500000;
    }
  }
}
