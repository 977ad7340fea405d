/*
 * Tab page published under a COM ProgId whose constructor names MMRyield_AssayA_Visc_ViewModel
 * before InitializeComponent builds the XAML-defined content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    [System.Runtime.InteropServices.ProgId("MMRYield.MMRyield_AssayA_Visc")]
    public partial class MMRyield_AssayA_Visc: BelneLia.LanroVex.MMControls.MMTabPage
    {
				public MMRyield_AssayA_Visc()
				{
  				this.ViewModelType = typeof(MMRyield_AssayA_Visc_ViewModel);
    			this.InitializeComponent();
				}
    }
}
