/*
 * Displays the grdMainDistributors grid on a temperature-details tab page. A resize handler wired
 * in the constructor limits the grid's size to the page. The grid is printed through PrintHelper
 * with a blank label and default frozen-region settings.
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
  /// Interaction logic for TemperatureDetailsView.xaml
  /// </summary>
  public partial class TemperatureDetailsView : EDRTabPage, IEDRPrintable
  {
    #region Construtors/destructors
    public TemperatureDetailsView()
    {
      InitializeComponent();
      // Subscribed after InitializeComponent, which creates the grid this handler resizes.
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
      var labels = new List<string>();

      elements.Add(this.grdMainDistributors);
      labels.Add("");

      var dataDetails = new List<DataGridExtraInfo>();

      // The entry uses a default FrozenInfo and a blank label, and the grid's Name lets
      // PrintHelper match it to the element added above.
      var dataInfo1 = new DataGridExtraInfo { Frozen = new FrozenInfo(), DataGridName = this.grdMainDistributors.Name, Label = "" };
      dataDetails.Add(dataInfo1);

      PrintHelper.PrintElements(elements, labels, "Temperature Details", fixedDocument, paperSize, printableArea, margin, dataDetails);
    }
    #endregion
    private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Both dimensions keep a 20-unit margin, so a page 300 high and 1000 wide gives 280 and 980.
      // If either size is 20 or less, that cap keeps its earlier value.
      if (e.NewSize.Height - 20 > 0)
        grdMainDistributors.MaxHeight = e.NewSize.Height - 20;
      if (e.NewSize.Width - 20 > 0)
        grdMainDistributors.MaxWidth = e.NewSize.Width - 20;
    }
  }
}
