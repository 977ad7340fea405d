/*
 * Code-behind for a tab template with a COM ProgId; its constructor sets MMMHeatx_Result_ViewModel
 * as the view model type and then calls InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
 
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
	[ProgId("MMMheatx.MMMHeatx_Result")]
	public partial class MMMHeatx_Result : MMTabTemplate
	{
		public MMMHeatx_Result()
		{
			this.ViewModelType = typeof(MMMHeatx_Result_ViewModel);
			this.InitializeComponent();
		}
	}
}
