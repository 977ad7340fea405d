/*
 * Code-behind for an MMTabPage that pairs its XAML content with MMRadfrac_Paksiz_Profil_ViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    #region Tab Page View

    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Paksiz_Profil")]
    public partial class MMRadfrac_Paksiz_Profil : MMTabPage {

        public MMRadfrac_Paksiz_Profil() {
            // The view model type is set before InitializeComponent runs, so it is already in
            // place while the XAML content is built.
            ViewModelType = typeof(MMRadfrac_Paksiz_Profil_ViewModel);
            InitializeComponent();
        }

    }

    #endregion
}
