/*
 * A tab page with a ProgId that records its view model type, then loads its XAML layout.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
	[ProgId("MMRstoic.MMRStoic_Setup_PSD")]
	public partial class MMRStoic_Setup_PSD : MMTabPage
	{
		public MMRStoic_Setup_PSD()
		{
			// Assigned before InitializeComponent, so the view model type is already set while the
			// markup loads.
			this.ViewModelType = typeof(MMRStoic_Setup_PSD_ViewModel);
			this.InitializeComponent();
		}
	}
}
