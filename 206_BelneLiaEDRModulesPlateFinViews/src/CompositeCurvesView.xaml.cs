/*
 * Displays the composite-curves grid on a tab page and keeps it within the page when the page is
 * resized. The grid can also be sent to the shared print helper. The constructor builds the XAML
 * content and then subscribes the resize handler. Printing fills three lists (elements, labels and
 * grid print settings) and passes them together to PrintHelper.PrintElements under a fixed title.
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
  /// Interaction logic for CompositeCurvesView.xaml
  /// </summary>
  public partial class CompositeCurvesView : EDRTabPage, IEDRPrintable
  {
    #region Construtors/destructors
    public CompositeCurvesView()
    {
      InitializeComponent();
      // Subscribed after InitializeComponent, which creates the grid that the handler resizes.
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

      elements.Add(grdCompositeCurves);
      labels.Add("");

      var dataDetails = new List<DataGridExtraInfo>();
      // The entry uses a default FrozenInfo and a blank label, and the grid's Name links it to the
      // element added above.
      var dataInfo1 = new DataGridExtraInfo { Frozen = new FrozenInfo(), DataGridName = this.grdCompositeCurves.Name, Label = "" };
      dataDetails.Add(dataInfo1);

      PrintHelper.PrintElements(elements, labels, "Composite Curves", fixedDocument, paperSize, printableArea, margin, dataDetails);
      
    }
    #endregion
    private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Keeps a 20-unit margin: a page 600 high caps the grid at 580. A height or width of 20 or
      // less leaves that cap at its earlier value.
      if (e.NewSize.Height - 20 > 0)
        grdCompositeCurves.MaxHeight = e.NewSize.Height - 20;
      if (e.NewSize.Width - 20 > 0)
        grdCompositeCurves.MaxWidth = e.NewSize.Width - 20;
    }
  }
}
