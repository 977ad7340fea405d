using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	[System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_Blocko_Eoopti")]
	public partial class MMRPlug_Blocko_Eoopti : MMTabPage
	{
		public MMRPlug_Blocko_Eoopti()
		{
			// Set the view model to this full page form
			this.ViewModelType = typeof(MMRPlug_Blocko_Eoopti_ViewModel);
			// ViewModelType is set before InitializeComponent so the view model type is already
			// known while the XAML loads.
			InitializeComponent();
		}
	}

}
