/*
 * Declares the weight-results tab page, which only sets its view model type to
 * MMDistcu_Result_Weight_ViewModel and then loads its markup through InitializeComponent.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Dist_Curve
{
	#region MMDistcu_Result_Weight tab template ---------------------------

	[ProgId("MMDistcu.MMDistcu_Result_Weight")]	
	public partial class MMDistcu_Result_Weight : MMTabPage
	{
		public MMDistcu_Result_Weight()
		{
			ViewModelType = typeof(MMDistcu_Result_Weight_ViewModel);
			InitializeComponent();
		}
	}
	#endregion

}
