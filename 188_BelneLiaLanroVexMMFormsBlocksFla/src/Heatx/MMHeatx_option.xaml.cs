/*
 * Code-behind that gives this options view a COM ProgID and sets its view-model type before
 * loading markup.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	[ProgId("MMHeatx.MMHeatx_option")]
	public partial class MMHeatx_option
	{
		public MMHeatx_option()
		{
			this.ViewModelType = typeof(MMHeatx_option_ViewModel);
			this.InitializeComponent();
		}
	}
}
