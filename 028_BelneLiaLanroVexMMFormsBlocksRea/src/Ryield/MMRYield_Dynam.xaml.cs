/*
 * Code-behind for a tab-template view that sets its view model type to MMRyield_Dynam_ViewModel,
 * then builds its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
  using System.Runtime.InteropServices;
  using BelneLia.LanroVex.MMControls;

  [ProgId("MMRYield.MMRYield_Dynam")]
  public partial class MMRyield_Dynam : MMTabTemplate
  {
    public MMRyield_Dynam()
    {
      ViewModelType = typeof(MMRyield_Dynam_ViewModel);
      InitializeComponent();
    }
  }
}
