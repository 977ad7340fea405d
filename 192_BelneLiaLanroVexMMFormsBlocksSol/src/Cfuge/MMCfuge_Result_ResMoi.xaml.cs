/*
 * Code-behind for a COM-registered result tab page whose moisture grid is bound through the
 * view-model type set here.
 */
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
	[ProgId("MMCfuge.MMCfuge_Result_ResMoi")]
	public partial class MMCfuge_Result_ResMoi : MMTabPage
	{
		public MMCfuge_Result_ResMoi()
			: base()
		{
			this.ViewModelType = typeof(MMCfuge_Result_ResMoi_ViewModel);
			this.InitializeComponent();
		}
	}
}
