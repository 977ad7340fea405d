/*
 * Code-behind for a tab page whose constructor names the view model type it uses and then loads
 * the XAML-defined content.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// MMPetrofrac_Profil_KValue.xaml 的交互逻辑
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_Profil_KValue")]
    public partial class MMPetrofrac_Profil_KValue : MMTabPage
    {
        public MMPetrofrac_Profil_KValue()
        {
            // This is assigned before InitializeComponent, so the type is already set when the
            // XAML content is built.
            this.ViewModelType = typeof(MMPetrofrac_Profil_KValue_ViewModel);

            InitializeComponent();

        }
    }
}
