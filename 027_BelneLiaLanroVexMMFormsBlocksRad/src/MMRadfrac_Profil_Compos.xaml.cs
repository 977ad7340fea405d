/*
 * A tab page whose constructor sets MMRadfrac_Profil_Compos_ViewModel as the view model type on
 * its base before InitializeComponent loads the XAML markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.LanroVex.MMControls;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Markup;

    [ProgId("MMRadfrac.MMRadfrac_Profil_Compos")]
    public partial class MMRadfrac_Profil_Compos : MMTabPage
    {
        public MMRadfrac_Profil_Compos()
        {
            base.ViewModelType = typeof(MMRadfrac_Profil_Compos_ViewModel);
            this.InitializeComponent();
        }
    }
}
