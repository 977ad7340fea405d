/*
 * Code-behind for the report page, which derives from MMTabTemplate rather than MMTabPage, sets
 * MMPetrofrac_Report_ViewModel as its view model type and loads its XAML.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  /// <summary>
  /// Interaction logic for MMPetrofrac_Report.xaml
  /// </summary>
  [System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_Report")]
  public partial class MMPetrofrac_Report : MMTabTemplate
  {
    public MMPetrofrac_Report()
      : base()
    {
      this.ViewModelType = typeof(MMPetrofrac_Report_ViewModel);
      this.InitializeComponent();
    }
  }
}
