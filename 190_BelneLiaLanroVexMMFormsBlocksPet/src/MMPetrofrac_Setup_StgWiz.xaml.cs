using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    // View for tabs defined in XAML as page/Window
    /// <summary>
    /// This class must match the name defined in XAML
    /// </summary>
    // ProgId must match the class name by convention in the current runtime (but not in the .Net ER)
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_Setup_StgWiz")]
    public partial class MMPetrofrac_Setup_StgWiz : MMTabPage
    {
        /// <summary>
        /// The wizard view model is set before the XAML loads so the OK and Cancel commands bind to
        /// it.
        /// </summary>
        public MMPetrofrac_Setup_StgWiz()
        {
            // Set the ViewModel type (maps to CxsViewModel layer)
            // This class (MMPetrofrac_Setup_StgWiz) must match the name defined in XAML x:Class
            base.ViewModelType = typeof(MMPetrofrac_Setup_StgWiz_ViewModel);
            InitializeComponent();
        }
    }
}
