using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    // View for tabs defined in XAML as page/Window
    /// <summary>
    /// This class must match the name defined in XAML
    /// </summary>
    // ProgId must match the class name by convention in the current runtime (but not in the .Net ER)
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_Setup_Steam")]
    public partial class MMPetrofrac_Setup_Steam : MMTabPage
    {
        /// <summary>
        /// The steam view model is set before the XAML loads so cboSSname_var1 and MMLBUText1_var1
        /// bind to it.
        /// </summary>
        public MMPetrofrac_Setup_Steam()
        {
            // Set the ViewModel type (maps to CxsViewModel layer)
            // This class (MMPetrofrac_Setup_Steam) must match the name defined in XAML x:Class
            base.ViewModelType = typeof(MMPetrofrac_Setup_Steam_ViewModel);
            InitializeComponent();
        }
    }
}
