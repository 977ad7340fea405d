/*
 * Makes the ATVSpread1 control's maximum size follow the tab page, using a resize handler wired in
 * the constructor.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
  /// <summary>
  /// Interaction logic for StreamDesignView.xaml
  /// </summary>
  public partial class StreamDesignView : EDRTabPage
  {
    public StreamDesignView()
    {
      InitializeComponent();
      this.EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
    }

    private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      var maxval1 = e.NewSize.Width - 30;
      var maxval2 = e.NewSize.Height - 30;
      // Takes 30 units off each dimension and uses 0 when the result is not positive, so a height
      // of 20 caps it at 0.
      if (maxval1 > 0)
        this.ATVSpread1.MaxWidth = maxval1;
      else
        this.ATVSpread1.MaxWidth = 0;

      if (maxval2 > 0)
        this.ATVSpread1.MaxHeight = maxval2;
      else
        this.ATVSpread1.MaxHeight = 0;
    }
  }
}
