/*
 * Code-behind for the report tab, exposed to COM under the ProgId MMHier.MMHier_Report.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.Hierarchy
{
  using System.Runtime.InteropServices;
  using BelneLia.LanroVex.MMControls;

  /// <summary>
  /// Interaction logic for mmhier_report.xaml
  /// </summary>
  [ProgId("MMHier.MMHier_Report")]
  public partial class MMHier_Report : MMTabTemplate
  {
    public MMHier_Report()
      : base()
    {
      // Assigned before InitializeComponent, so the view model type is already set while the
      // markup is built.
      ViewModelType = typeof(MMHier_Report_ViewModel);
      this.InitializeComponent();
    }
  }
}
