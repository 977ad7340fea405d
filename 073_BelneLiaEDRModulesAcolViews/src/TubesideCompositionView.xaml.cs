namespace BelneLia.EDR.Modules.AcolViews
{
  using BelneLia.EDR.Infrastructure;
  using BelneLia.EDR.Infrastructure.CommonControls;
  using BelneLia.EDR.Infrastructure.Interfaces;
  using System.Collections.Generic;
  using System.Windows;
  using System.Windows.Documents;

  /// <summary>
  /// Interaction logic for TubesideCompositionView.xaml
  /// </summary>
  public partial class TubesideCompositionView : EDRTabPage, IEDRPrintContent
  {
    /// <summary>
    /// Constructor of TubesideCompositionView
    /// </summary>
    public TubesideCompositionView()
    {
      this.InitializeComponent();
      // The grid's size limits follow the page's size, so it scrolls within the page instead of
      // growing past it.
      this.SizeChanged += TubesideCompositionView_SizeChanged;
    }

    #region IEDRPrintContent Members

    /// <summary>
    /// Printing use generic way to handle printing which includes creating the screen element
    /// </summary>
    /// <param name="fixedDocument">Printing document.</param>
    /// <param name="paperSize">Paper size.</param>
    /// <param name="printableArea">Printable area.</param>
    /// <param name="margin">Print Margin.</param>
    /// <param name="landscape">If true, prints in landscape mode.</param>
    public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
    {
      List<FrameworkElement> printElements = new List<FrameworkElement>();
      printElements.Add(this.grdbTSStreamCompositions);
      // There is one empty label for the single grid, so the two lists stay the same length.
      List<string> printLabels = new List<string> { "" };
      List<DataGridExtraInfo> extraInfos = new List<DataGridExtraInfo>();

      // No rows or columns are frozen in print. The grid is matched to this info by its name.
      DataGridExtraInfo splitStreamExtraInfo = new DataGridExtraInfo()
      {
        Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 0 },
        DataGridName = this.grdbTSStreamCompositions.Name
      };

      extraInfos.Add(splitStreamExtraInfo);

      PrintHelper.PrintElements(printElements, printLabels, "Tube Side Composition", fixedDocument, paperSize, printableArea, margin, extraInfos);

    }
    #endregion

    /// <summary>
    /// reset size properties of DataGrids
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The e.</param>
    private void TubesideCompositionView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // 50 pixels of height and 20 of width are kept free. A limit is set only when it would be
      // positive, so a very small page keeps the last limit it had.
      if (e.NewSize.Height - 50 > 0)
      {
        this.grdbTSStreamCompositions.MaxHeight = e.NewSize.Height - 50;
      }

      if (e.NewSize.Width - 20 > 0)
      {
        this.grdbTSStreamCompositions.MaxWidth = e.NewSize.Width - 20;
      }
    }
  }
}
