/*
 * Tab page whose constructor names MMProp_Spec_Input_Global_ViewModel as its view model type and
 * then calls InitializeComponent.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.ViewModelExtensions;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
	using BelneLia.LanroVex.Localization.Properties;
	
	
	[System.Runtime.InteropServices.ProgId("MMProp_Spec.MMProp_Spec_Input_Global")]
	public partial class MMProp_Spec_Input_Global : MMTabPage
	{
		public MMProp_Spec_Input_Global()
		{
			ViewModelType = typeof(MMProp_Spec_Input_Global_ViewModel);
			InitializeComponent();
		}
	}
}
