/*
 * Code-behind for the MMSqp_Result view; like the input page it assigns its view model type before
 * InitializeComponent, but it derives from MMTabTemplate rather than MMTabPage.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;
    
    
    /// <summary>
    /// Interaction logic for MMSqp_Result.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSqp.MMSqp_Result")]
    public partial class MMSqp_Result : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMSqp_Result()
        {
            base.ViewModelType = typeof(MMSqp_Result_ViewModel);
            InitializeComponent();
        }
    }
}
