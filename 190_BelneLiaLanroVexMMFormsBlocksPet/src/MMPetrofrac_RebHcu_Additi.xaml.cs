/*
 * Tab page code-behind that only picks its view model type, then loads its XAML markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  /// <summary>
  /// Interaction logic for MMPetrofrac_RebHcu_Additi.xaml
  /// </summary>
  [System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_RebHcu_Additi")]
  public partial class MMPetrofrac_RebHcu_Additi : MMTabPage
  {
    public MMPetrofrac_RebHcu_Additi()
      : base()
    {
      // Set before InitializeComponent, so the type is in place while the markup loads.
      ViewModelType = typeof(MMPetrofrac_RebHcu_Additi_ViewModel);
      this.InitializeComponent();
    }
  }
}
