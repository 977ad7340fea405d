/*
 * Code-behind for a tab that sets MMParam_PureUni_Input_ViewModel as its view model type before
 * its XAML components are built.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_UNIFAC_Groups
{
	using System.Runtime.InteropServices;
	using BelneLia.LanroVex.MMControls;

	[ProgId("MMParam_PureUni.MMParam_PureUni_Input")]
	public partial class MMParam_PureUni_Input : MMTabTemplate
	{
		public MMParam_PureUni_Input()
		{
			ViewModelType = typeof(MMParam_PureUni_Input_ViewModel);
			this.InitializeComponent();
		}
	}
}
