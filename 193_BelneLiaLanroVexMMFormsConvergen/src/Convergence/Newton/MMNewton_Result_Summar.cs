/*
 * Under a COM ProgId, declares a Newton result tab page whose constructor sets ViewModelType to
 * MMNewton_Result_Summar_ViewModel before the generated InitializeComponent runs.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	[ProgId("MMNewton.MMNewton_Result_Summar")]
	public partial class MMNewton_Result_Summar : MMTabPage
	{
		public MMNewton_Result_Summar()
		{
			ViewModelType = typeof(MMNewton_Result_Summar_ViewModel);
			InitializeComponent();
		}
	}
}
