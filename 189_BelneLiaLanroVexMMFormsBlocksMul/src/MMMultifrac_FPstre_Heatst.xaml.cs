/*
 * Tab page whose constructor sets MMMultifrac_FPstre_Heatst_ViewModel, with its product and inlet
 * grids, as its view model type before building the XAML layout; ProgId gives its COM name.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_FPstre_Heatst.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_FPStre_Heatst")]
    public partial class MMMultifrac_FPstre_Heatst : MMTabPage
    {
        public MMMultifrac_FPstre_Heatst()
        {

            this.ViewModelType = typeof(MMMultifrac_FPstre_Heatst_ViewModel);
            this.InitializeComponent();
        }
    }
}
