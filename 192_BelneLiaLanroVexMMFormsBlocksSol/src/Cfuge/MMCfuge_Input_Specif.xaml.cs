/*
 * Code-behind for a COM-registered WPF tab page that assigns its view-model type and then builds
 * its XAML-defined content.
 */
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
	[ProgId("MMCfuge.MMCfuge_Input_Specif")]
	public partial class MMCfuge_Input_Specif : MMTabPage
	{
		public MMCfuge_Input_Specif()
			: base()
		{
			// The view-model type is assigned before InitializeComponent runs.
			this.ViewModelType = typeof(MMCfuge_Input_Specif_ViewModel);
			this.InitializeComponent();
		}
	}
}
