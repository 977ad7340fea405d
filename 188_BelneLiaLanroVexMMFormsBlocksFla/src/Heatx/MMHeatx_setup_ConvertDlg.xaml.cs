/*
 * Defines a WPF tab page, registered under a COM ProgId, whose constructor records its view-model
 * type and then loads the page's XAML layout.
 */
using System.Runtime.Remoting;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls.Primitives;
using System.Windows;
using BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// ConvertDlg.xaml 的交互逻辑
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_setup_ConvertDlg")]
	public partial class MMHeatx_setup_ConvertDlg : MMTabPage
	{
		public MMHeatx_setup_ConvertDlg()
		{
			// Assigned before InitializeComponent, so the view-model type is already set while the
			// XAML markup loads.
			this.ViewModelType = typeof(MMHeatx_setup_ConvertDlg_ViewModel);
			this.InitializeComponent();
		}
	}
}
