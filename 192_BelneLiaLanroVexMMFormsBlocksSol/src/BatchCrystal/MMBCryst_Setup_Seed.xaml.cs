/*
 * Code-behind for the seed setup tab page. Its constructor names MMBCryst_Setup_Seed_ViewModel as
 * the page's view-model type and then builds the XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal {
    using BelneLia.LanroVex.MMForms;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// Interaction logic for MMBCryst_Setup_Seed.xaml
    /// </summary>
    [ProgId("MMBCryst.MMBCryst_Setup_Seed")]
    public partial class MMBCryst_Setup_Seed : MMTabPage {

        public MMBCryst_Setup_Seed() {
            // Assigned ahead of InitializeComponent, so the type is already set while the markup
            // is loaded.
            this.ViewModelType = typeof(MMBCryst_Setup_Seed_ViewModel);
            this.InitializeComponent();
        }
    }
}
