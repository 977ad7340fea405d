using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    // View for tabs defined in XAML as page/Window
    /// <summary>
    /// This class must match the name defined in XAML
    /// </summary>
    // ProgId must match the class name by convention in the current runtime (but not in the .Net ER)
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_Setup_Pressu")]
    public partial class MMPetrofrac_Setup_Pressu : MMTabPage
    {
        /// <summary>
        /// The view model type must be set before InitializeComponent so the page builds its
        /// bindings against the pressure view model rather than none.
        /// </summary>
        public MMPetrofrac_Setup_Pressu()
        {
            // Set the ViewModel type (maps to CxsViewModel layer)
            // This class (MMPetrofrac_Setup_Pressu) must match the name defined in XAML x:Class
            base.ViewModelType = typeof(MMPetrofrac_Setup_Pressu_ViewModel);
            // InitializeComponent returns at once if the XAML is already loaded, so calling it
            // again is harmless.
            InitializeComponent();
        }
    }
}
