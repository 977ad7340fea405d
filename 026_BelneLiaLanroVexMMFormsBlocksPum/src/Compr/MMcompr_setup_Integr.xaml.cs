/*
 * Code-behind for a tab page that sets its view model type and then builds its XAML-defined
 * layout; the ProgId names it for COM clients.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	[ProgId(/*This attribute identifies this dialog to external clients*/"MMCompr.MMcompr_setup_Integr")]
	public partial class MMcompr_setup_Integr : MMTabPage
	{
		public MMcompr_setup_Integr()
		{
			ViewModelType=typeof(MMcompr_setup_Integr_ViewModel);
			InitializeComponent();
		}
	}
}
