/*
 * Code-behind for a tab page with a COM ProgId; its constructor names
 * MMMHeatx_Result_Exchan_ViewModel as the view model type and then calls InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
 
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
	[ProgId("MMMheatx.MMMHeatx_Result_Exchan")]
	public partial class MMMHeatx_Result_Exchan : MMTabPage
	{
		public MMMHeatx_Result_Exchan()
		{
			this.ViewModelType = typeof(MMMHeatx_Result_Exchan_ViewModel);
			this.InitializeComponent();
		}
	}
}
