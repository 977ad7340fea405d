/*
 * Code-behind for a result tab page; its constructor sets ViewModelType to
 * MMVscrub_Result_Summar_ViewModel and then loads the XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
	[ProgId("MMVscrub.MMVscrub_Result_Summar")]
	public partial class MMVscrub_Result_Summar : MMTabPage
	{
		public MMVscrub_Result_Summar()
		{
			this.ViewModelType = typeof(MMVscrub_Result_Summar_ViewModel);
			this.InitializeComponent();
		}
	}
}
