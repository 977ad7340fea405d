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
    [ProgId("MMRadfrac.MMRadfrac_DynamHT")]
    public partial class MMRadfrac_DynamHT : MMTabTemplate
    {
        /// <summary>
        /// Initializes a new object of type MMRadfrac_DynamHT
        /// </summary>
        public MMRadfrac_DynamHT()
        {
            // Associate this view with correct view model
            ViewModelType = typeof(MMRadfrac_DynamHT_ViewModel);

            // ViewModelType is assigned before InitializeComponent, so the view model type is
            // already set when the XAML bindings to tab0_var and the other tab properties are
            // created.
            InitializeComponent();
        }
    }
}
