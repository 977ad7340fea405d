/*
 * Code-behind for a tab view: the constructor first names the view model type to pair with the
 * view, then loads the content defined in XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_PTrRate.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_PTrRate")]
    public partial class MMRadfrac_PTrRate : MMTabTemplate
    {
        public MMRadfrac_PTrRate()
        {
            // The view model type is assigned before InitializeComponent runs.
            this.ViewModelType = typeof(MMRadfrac_PTrRate_ViewModel);
            InitializeComponent();
        }
    }
}
