/*
 * Code-behind for a tab page that sets MMRyield_Dynam_Cont_ViewModel as its view model type, then
 * builds its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
  using System.Runtime.InteropServices;
  using BelneLia.LanroVex.MMControls;

  [ProgId("MMRYield.MMRyield_Dynam_Cont")]
  public partial class MMRyield_Dynam_Cont : MMTabPage
  {
    public MMRyield_Dynam_Cont()
    {
      ViewModelType = typeof(MMRyield_Dynam_Cont_ViewModel);
      InitializeComponent();
    }
  }
}
