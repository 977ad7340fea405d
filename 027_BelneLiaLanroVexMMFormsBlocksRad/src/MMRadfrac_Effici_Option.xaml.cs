/*
 * Code-behind for the efficiency options tab page. It binds to MMRadfrac_Effici_Option_ViewModel,
 * whose three choice groups drive the page, and its ProgId gives the class a COM programmatic
 * identifier.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Effici_Option.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Effici_Option")]
    public partial class MMRadfrac_Effici_Option : MMTabPage
    {

        public MMRadfrac_Effici_Option()
        {
            ViewModelType = typeof(MMRadfrac_Effici_Option_ViewModel);
            InitializeComponent();

        }
    }
}
