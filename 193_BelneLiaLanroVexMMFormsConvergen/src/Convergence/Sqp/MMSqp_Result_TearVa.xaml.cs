/*
 * Code-behind for a tab page that sets MMSqp_Result_TearVa_ViewModel as its view model type before
 * InitializeComponent loads the XAML, the same order every page constructor here uses.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMSqp_Result_TearVa.xaml
    /// </summary>
    [ProgId("MMSqp.MMSqp_Result_TearVa")]
    public partial class MMSqp_Result_TearVa : MMTabPage
    {
        public MMSqp_Result_TearVa()
        {
            this.ViewModelType = typeof(MMSqp_Result_TearVa_ViewModel);

            InitializeComponent();
        }
    }
}
