/*
 * Code-behind that gives this view a COM ProgID and sets its view-model type before loading its
 * markup.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	[ProgId("MMHeatx.MMHeatx_Input_Pcurve")]
	public partial class MMHeatx_Input_Pcurve
	{
		public MMHeatx_Input_Pcurve()
		{
			this.ViewModelType = typeof(MMHeatx_Input_Pcurve_ViewModel);
			this.InitializeComponent();
		}
	}
}
