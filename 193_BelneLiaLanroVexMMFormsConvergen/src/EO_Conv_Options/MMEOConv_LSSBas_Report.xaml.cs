/*
 * Code-behind for a tab page that names MMEOConv_LSSBas_Report_ViewModel as its view model type
 * before loading its XAML; it holds no other logic.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	/// <summary>
	/// Interaction logic for MMEOConv_LSSBas_Report.xaml
	/// </summary>
	[ProgId("MMEOConv.MMEOConv_LSSBas_Report")]
	public partial class MMEOConv_LSSBas_Report : MMTabPage
	{
		public MMEOConv_LSSBas_Report()
		{
			this.ViewModelType = typeof(MMEOConv_LSSBas_Report_ViewModel);
			InitializeComponent();
		}
	}
}
