/*
 * Code-behind for a tab page that names its view-model type and then loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    /// <summary>
    /// Interaction logic for MMMultifrac_TraRat_Profil.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_TraRat_Profil")]
    public partial class MMMultifrac_TraRat_Profil : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        public MMMultifrac_TraRat_Profil() {
            // Assigned before InitializeComponent, so the type is already set while the markup
            // loads.
            this.ViewModelType = typeof(global::BelneLia.LanroVex.MMForms.Blocks.Multifrac.MMMultifrac_TraRat_Profil_ViewModel);
            this.InitializeComponent();
        }
    }
}
