/*
 * Code-behind for a tab page whose layout comes from its XAML. The constructor names
 * MMRadfrac_Profil_TPFQ_ViewModel as the view model type, and the ProgId attribute registers the
 * class with COM under the given identifier.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel.ViewData;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Profil_TPFQ.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Profil_TPFQ")]
    public partial class MMRadfrac_Profil_TPFQ : MMTabPage
    {
        public MMRadfrac_Profil_TPFQ()
        {
            ViewModelType = typeof(MMRadfrac_Profil_TPFQ_ViewModel);
            this.InitializeComponent();
        }
    }
}
