/*
 * Code-behind for a tab page, registered for COM under a ProgId, that names
 * MMPump_Setup_FlashO_ViewModel as its view model type and then builds its XAML-defined content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
	[ProgId("MMPump.MMPump_Setup_FlashO")]
	public partial class MMPump_Setup_FlashO : MMTabPage
	{
		public MMPump_Setup_FlashO()
		{
			// Sets the view model type for this page; the page holds no other logic.
			this.ViewModelType = typeof(MMPump_Setup_FlashO_ViewModel);
			InitializeComponent();
		}
	}
}
