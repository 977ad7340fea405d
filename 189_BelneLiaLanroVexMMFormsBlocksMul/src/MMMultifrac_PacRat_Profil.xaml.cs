/*
 * Code-behind for a tab page exposed to COM under a ProgId: construction records
 * MMMultifrac_PacRat_Profil_ViewModel as the page's view model type, then builds the page from its
 * XAML markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMMultifrac_PacRat_Profil.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_PacRat_Profil")]
    public partial class MMMultifrac_PacRat_Profil : MMTabPage
    {
        public MMMultifrac_PacRat_Profil()
        {
            this.ViewModelType = typeof(MMMultifrac_PacRat_Profil_ViewModel);
            this.InitializeComponent();
        }
    }
}
