/*
 * A reboiler tab page: the constructor sets MMRadfrac_Dynam_Reb_ViewModel as its view model type,
 * then builds the XAML content; ProgId gives it a COM name.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Dynam_Reb.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Dynam_Reb")]
    public partial class MMRadfrac_Dynam_Reb : MMTabPage
    {
        public MMRadfrac_Dynam_Reb()
        {
            ViewModelType = typeof(MMRadfrac_Dynam_Reb_ViewModel);
            InitializeComponent();
        }
    }
}
