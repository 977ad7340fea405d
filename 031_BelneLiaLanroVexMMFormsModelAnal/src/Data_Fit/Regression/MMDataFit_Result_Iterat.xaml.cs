/*
 * Code-behind for a tab page that sets its view model type to MMDataFit_Result_Iterat_ViewModel
 * before InitializeComponent loads the markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
	[ProgId("MMDataFit.MMDataFit_Result_Iterat")]
	public partial class MMDataFit_Result_Iterat : MMTabPage
	{
		public MMDataFit_Result_Iterat()
		{
			base.ViewModelType = typeof(MMDataFit_Result_Iterat_ViewModel);
			InitializeComponent();
		}
	}
}
