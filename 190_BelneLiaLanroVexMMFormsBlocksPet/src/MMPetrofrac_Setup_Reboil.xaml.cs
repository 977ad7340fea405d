using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    // View for tabs defined in XAML as page/Window
    /// <summary>
    /// This class must match the name defined in XAML
    /// </summary>
    // ProgId must match the class name by convention in the current runtime (but not in the .Net ER)
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_Setup_Reboil")]
    public partial class MMPetrofrac_Setup_Reboil : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before the XAML loads, so bindings to MMComboBox1_var1
        /// resolve against the reboiler view model.
        /// </summary>
        public MMPetrofrac_Setup_Reboil()
        {
            // Set the ViewModel type (maps to CxsViewModel layer)
            // This class (MMPetrofrac_Setup_Reboil) must match the name defined in XAML x:Class
            base.ViewModelType = typeof(MMPetrofrac_Setup_Reboil_ViewModel);
            // InitializeComponent loads the XAML only once per instance, guarded by
            // _contentLoaded.
            InitializeComponent();
        }
    }
}
