/*
 * Code-behind for the MMSqp_Input_TearSt tab page: it ties the view to
 * MMSqp_Input_TearSt_ViewModel and then loads its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;
    
    
    /// <summary>
    /// Interaction logic for MMSqp_Input_TearSt.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSqp.MMSqp_Input_TearSt")]
    public partial class MMSqp_Input_TearSt : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMSqp_Input_TearSt()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML markup is loaded.
            base.ViewModelType = typeof(MMSqp_Input_TearSt_ViewModel);
            InitializeComponent();
        }
    }
}
