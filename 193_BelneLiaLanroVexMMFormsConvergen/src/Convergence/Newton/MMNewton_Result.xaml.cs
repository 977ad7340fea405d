/*
 * Code-behind for a tab page whose constructor sets ViewModelType to MMNewton_Result_ViewModel
 * before InitializeComponent runs.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	using System.Runtime.InteropServices;
	
	using BelneLia.LanroVex.MMControls;

	[ProgId("MMNewton.MMNewton_Result")]

	public partial class MMNewton_Result : MMTabTemplate
	{
		public MMNewton_Result()
		{
			ViewModelType = typeof(MMNewton_Result_ViewModel);
			InitializeComponent();
		}
	}
}
