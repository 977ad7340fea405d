/*
 * Hosts a tab page that names MMEOConv_LSSBas_ViewModel as its ViewModelType before
 * InitializeComponent loads the XAML.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	/// <summary>
	/// Interaction logic for MMEOConv_LSSBas.xaml
	/// </summary>
	[ProgId("MMEOConv.MMEOConv_LSSBas")]
	public partial class MMEOConv_LSSBas : MMTabTemplate
	{
		public MMEOConv_LSSBas()
		{
			ViewModelType = typeof(MMEOConv_LSSBas_ViewModel);
			InitializeComponent();
		}
	}
}
