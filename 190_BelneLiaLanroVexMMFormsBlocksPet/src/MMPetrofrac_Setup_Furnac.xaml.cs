/*
 * Code-behind for a tab page, exposed under a COM ProgId, whose constructor sets its view model
 * type to MMPetrofrac_Setup_Furnac_ViewModel and only then calls InitializeComponent to load the
 * XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Interaction logic for MMPetrofrac_Setup_Furnac.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Setup_Furnac")]
    public partial class MMPetrofrac_Setup_Furnac : MMTabPage {
        
        public MMPetrofrac_Setup_Furnac() {
            this.ViewModelType = typeof(MMPetrofrac_Setup_Furnac_ViewModel);
            this.InitializeComponent();
        }
    }
}
