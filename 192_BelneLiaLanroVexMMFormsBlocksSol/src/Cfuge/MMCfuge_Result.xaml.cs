/*
 * Code-behind for a COM-registered result tab template that records its view-model type before
 * loading the XAML-defined layout.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
	[ProgId("MMCfuge.MMCfuge_Result")]
	public partial class MMCfuge_Result : MMTabTemplate
	{
		public MMCfuge_Result()
			: base()
		{
			this.ViewModelType = typeof(MMCfuge_Result_ViewModel);
			this.InitializeComponent();
		}
	}
}
