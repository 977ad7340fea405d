/*
 * Code-behind for the estimates page. It derives from MMTabTemplate rather than MMTabPage and
 * binds MMRadfrac_Estima_ViewModel, where the page's four tabs are declared.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Estima.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Estima")]
    public partial class MMRadfrac_Estima : MMTabTemplate
    {

        public MMRadfrac_Estima()
        {
            ViewModelType = typeof(MMRadfrac_Estima_ViewModel);
            InitializeComponent();

        }
    }
}
