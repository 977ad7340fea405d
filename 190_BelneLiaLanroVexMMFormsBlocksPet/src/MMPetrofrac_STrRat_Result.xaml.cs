/*
 * Results tab page, also COM-visible by ProgId, pairing itself with
 * MMPetrofrac_STrRat_Result_ViewModel before loading its XAML content.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  [ProgId("MMPetrofrac.MMPetrofrac_STrRat_Result")]
  public partial class MMPetrofrac_STrRat_Result : BelneLia.LanroVex.MMControls.MMTabPage
  {

    public MMPetrofrac_STrRat_Result()
    {
      this.ViewModelType = typeof(MMPetrofrac_STrRat_Result_ViewModel);
      this.InitializeComponent();
    }
  }
}
