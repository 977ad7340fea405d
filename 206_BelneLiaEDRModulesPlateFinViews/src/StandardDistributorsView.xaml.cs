/*
 * Keeps the spread control inside its tab page by recomputing the control's maximum size through a
 * handler wired in the constructor.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
  /// <summary>
  /// Interaction logic for StandardDistributorsView.xaml
  /// </summary>
  public partial class StandardDistributorsView : EDRTabPage
  {
    public StandardDistributorsView()
    {
      InitializeComponent();
      this.EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
    }

    private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      var maxval1 = e.NewSize.Width - 30;
      var maxval2 = e.NewSize.Height - 30;
      // Takes a 30-unit margin and clamps at zero, so a 300-wide page gives 270 and a 25-wide page
      // gives 0.
      if (maxval1 > 0)
        this.spreadExchanger1.MaxWidth = maxval1;
      else
        this.spreadExchanger1.MaxWidth = 0;

      if (maxval2 > 0)
        this.spreadExchanger1.MaxHeight = maxval2;
      else
        this.spreadExchanger1.MaxHeight = 0;
    }
  }
}
