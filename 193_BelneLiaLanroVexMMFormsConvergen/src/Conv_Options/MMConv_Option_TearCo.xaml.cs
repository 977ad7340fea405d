/*
 * Declares a tab page view that names MMConv_Option_TearCo_ViewModel as its view-model type and
 * then builds its XAML components.
 */
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    [ProgId("MMConv_Options.MMConv_Option_TearCo")]
    public partial class MMConv_Option_TearCo : MMTabPage
    {
        public MMConv_Option_TearCo()
        {
            ViewModelType = typeof(MMConv_Option_TearCo_ViewModel);
            InitializeComponent();
        }
    }
}
