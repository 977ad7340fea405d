/*
 * Tab page registered for COM under a ProgId; its constructor names its view model type, then
 * builds the XAML-defined layout.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  [ProgId("MMPetrofrac.MMPetrofrac_STrRat_Profil")]
  public partial class MMPetrofrac_STrRat_Profil : BelneLia.LanroVex.MMControls.MMTabPage
  {

    public MMPetrofrac_STrRat_Profil()
    {
      this.ViewModelType = typeof(MMPetrofrac_STrRat_Profil_ViewModel);
      this.InitializeComponent();
    }
  }
}
