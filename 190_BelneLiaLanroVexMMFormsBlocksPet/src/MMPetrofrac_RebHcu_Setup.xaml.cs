/*
 * Code-behind for the setup tab page: it names MMPetrofrac_RebHcu_Setup_ViewModel as its view
 * model and loads its markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  /// <summary>
  /// Interaction logic for MMPetrofrac_RebHcu_Setup.xaml
  /// </summary>
  [System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_RebHcu_Setup")]
  public partial class MMPetrofrac_RebHcu_Setup : MMTabPage
  {
    public MMPetrofrac_RebHcu_Setup() : base()
    {
      // Assigned ahead of InitializeComponent, the same order the other page classes here use.
      this.ViewModelType = typeof(MMPetrofrac_RebHcu_Setup_ViewModel);
      this.InitializeComponent();
    }
  }
}
