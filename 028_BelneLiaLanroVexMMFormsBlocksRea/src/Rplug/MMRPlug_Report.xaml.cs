/*
 * Tab page whose constructor sets ViewModelType to MMRPlug_Report_ViewModel before
 * InitializeComponent runs.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	[ProgId("MMRplug.MMRPlug_Report")]
	public partial class MMRPlug_Report : MMTabTemplate
	{
		public MMRPlug_Report()
		{
			base.ViewModelType = typeof(MMRPlug_Report_ViewModel);
			InitializeComponent();
		}
	}
}
