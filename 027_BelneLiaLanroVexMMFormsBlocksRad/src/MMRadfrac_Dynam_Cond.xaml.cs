using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
 
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>  
    /// This control serves as the UI for a LanroVex Forms block.  
    /// It is responsible for displaying data, as well as updating the UI and handling  
    /// variables as the state changes.  
    /// </summary>  
    [ProgId("MMRadfrac.MMRadfrac_Dynam_Cond")]
    public partial class MMRadfrac_Dynam_Cond : MMTabPage
    {
        /// <summary>
        /// Initializes a new object of type MMRadfrac_Dynam_Cond
        /// </summary>
        public MMRadfrac_Dynam_Cond()
        {
            // Associate this view with correct view model
            ViewModelType = typeof(MMRadfrac_Dynam_Cond_ViewModel);

            // The view model type is set before InitializeComponent so the bindings declared in
            // the XAML resolve against MMRadfrac_Dynam_Cond_ViewModel.
            InitializeComponent();
        }
    }
}
