/*
 * Binds the Adjust_Specif form to MMRadfrac_Adjust_Specif_ViewModel and exposes it to COM under
 * its ProgId, setting the view model type before the form initializes its components.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_Adjust_Specif")]
    public partial class MMRadfrac_Adjust_Specif
    {
        public MMRadfrac_Adjust_Specif()
        {
            ViewModelType = typeof(MMRadfrac_Adjust_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
