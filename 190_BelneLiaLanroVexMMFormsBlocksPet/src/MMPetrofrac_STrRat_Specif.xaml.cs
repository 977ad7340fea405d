/*
 * Specification tab page that ties itself to MMPetrofrac_STrRat_Specif_ViewModel, then loads its
 * XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  public partial class MMPetrofrac_STrRat_Specif : BelneLia.LanroVex.MMControls.MMTabPage
  {

    public MMPetrofrac_STrRat_Specif()
    {
      this.ViewModelType = typeof(MMPetrofrac_STrRat_Specif_ViewModel);
      this.InitializeComponent();
    }
  }
}
