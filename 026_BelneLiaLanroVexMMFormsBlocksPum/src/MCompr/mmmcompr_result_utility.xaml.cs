/*
 * COM-visible tab page whose controls bind to MMMCompr_Result_Utility_ViewModel.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	using System.Runtime.InteropServices;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	[ProgId("MMMCompr.MMMCompr_Result_Utility")]
	public partial class MMMCompr_Result_Utility : MMTabPage
	{
		
		public MMMCompr_Result_Utility()
		{
			// Set before InitializeComponent, so the view model type is already known while the
			// markup loads.
			ViewModelType = typeof(MMMCompr_Result_Utility_ViewModel);
			InitializeComponent();
		}
	}
}
