/*
 * A cost-estimate tab page that labels its tube length and cost-per-length fields in feet or
 * metres, depending on the application's unit set. It also resizes its print page to fit the
 * content whenever the view's size changes, and prints only the tube material and length group
 * box.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
  /// <summary>
  /// Interaction logic for CostEstimateView.xaml
  /// </summary>
  public partial class CostEstimateView : EDRTabPage, IEDRPrintable, IEDRPrintContent
  {
    #region Private Variables
    private readonly IATVApp _App;
    #endregion

    #region Constructor
    public CostEstimateView(IATVApp App)
    {
      _App = App;
      InitializeComponent();
      // Each size change re-runs LoadPage, so the print page tracks the content's latest measured
      // size.
      SizeChanged += Resize;

      //Method for checking UOM
      CheckUOM();
    }

    #endregion

    #region IEDRPrintable

    public void LoadPage()
    {
      // The height is copied from the first child's measured size, while the width is only ever
      // enlarged to fit, never shrunk.
      fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
      if (fixedPage.Width != double.NaN)
        if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width) fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
    }

    public void UnloadPage()
    {
    }

    public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
    {
      var printableElements = new List<FrameworkElement>
      {
				// Tube Mat'l and Length box
				GroupBox1
      };

      // This list runs parallel to printableElements, with one blank title for the single group
      // box.
      var printableElementsTitles = new List<string> { string.Empty };

      PrintHelper.PrintElements(
        printableElements,
        printableElementsTitles,
        "Cost Estimate",
        fixedDocument,
        paperSize,
        printableArea,
        margin,
        null);
    }
    #endregion

    #region Local Function

    void Resize(object sender, EventArgs e)
    {
      LoadPage();
    }

    public void CheckUOM()
    {
      switch (_App.UomSet)
      {
        // All three English sets share the foot labels, so English-with-mm or English-with-microns
        // still shows feet here.
        case ATVUOM.UOM_ENGLISH:
        case ATVUOM.UOM_ENGLISH_WITH_MM:
        case ATVUOM.UOM_ENGLISH_WITH_MICRONS:
          TubeMatLength.Text = "ft";
          TubeMatCostperlength.Text = "/ ft";
          break;
        // Any other unit set falls back to metre labels.
        default:
          TubeMatLength.Text = "m";
          TubeMatCostperlength.Text = "/ m";
          break;
      }
    }
    #endregion
  }
}
