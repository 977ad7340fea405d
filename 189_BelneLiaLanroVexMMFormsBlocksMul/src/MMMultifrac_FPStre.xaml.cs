/*
 * Tab template page whose constructor assigns MMMultifrac_FPStre_ViewModel as its view model type,
 * then builds the XAML layout; ProgId registers it under a COM name.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_FPStre.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_FPStre")]
    public partial class MMMultifrac_FPStre : MMTabTemplate    {
        public MMMultifrac_FPStre()
        {

            this.ViewModelType = typeof(MMMultifrac_FPStre_ViewModel);
            this.InitializeComponent();
        }
    }
}
