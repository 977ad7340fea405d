/*
 * COM-visible tab page that sets its view-model type, then loads its XAML layout.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	[ProgId("MMCompr.MMcompr_perfcu_Design")]
	public partial class MMcompr_perfcu_Design : MMTabPage
	{
		public MMcompr_perfcu_Design()
		{
			// Assigned before InitializeComponent, so the type is already set while the markup
			// loads.
			base.ViewModelType = typeof(MMcompr_perfcu_Design_ViewModel);
			this.InitializeComponent();
		}
	}
}
