/*
 * Pairs a tab page with a view model that exposes one read-only value from the output path
 * S-CLEAN-DP. The page's constructor sets the view model type before InitializeComponent loads the
 * XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// Interaction logic for mmheatx_plate_detres_hhdp.xaml
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_plate_Detres_HhDp")]
	public partial class MMHeatx_Plate_Detres_Hhdp : MMTabPage
	{
		public MMHeatx_Plate_Detres_Hhdp()
		{
			ViewModelType = typeof(MMHeatx_Plate_Detres_Hhdp_ViewModel);
			InitializeComponent();
		}
	}

	public class MMHeatx_Plate_Detres_Hhdp_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Mirrors the single declaration in MMHeatx_Plate_Detres_Chdp_ViewModel but reads
		/// S-CLEAN-DP instead of T-CLEAN-DP. Because the getter has no setter, the page only
		/// displays the value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_Plate_Detres_Hhdp_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.S-CLEAN-DP",
			});

		public object MMLBUText1_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Hhdp_ViewModel.MMLBUText1_var1_Property); }
		}

		public MMHeatx_Plate_Detres_Hhdp_ViewModel()
		{
		}
	}
}
