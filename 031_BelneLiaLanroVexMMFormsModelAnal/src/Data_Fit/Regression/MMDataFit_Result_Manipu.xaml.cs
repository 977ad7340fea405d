/*
 * Code-behind that sets its view model type to MMDataFit_Result_Manipu_ViewModel before
 * InitializeComponent, so the page is built with that model.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
	[ProgId("MMDataFit.MMDataFit_Result_Manipu")]
	public partial class MMDataFit_Result_Manipu : MMTabPage
	{
		public MMDataFit_Result_Manipu()
		{
			base.ViewModelType = typeof(MMDataFit_Result_Manipu_ViewModel);
			InitializeComponent();
		}
	}
}
