/*
 * Pairs a tab page with a view model that exposes one read-only value from the output path
 * T-CLEAN-DP. The page's constructor sets the view model type before InitializeComponent loads the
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
	/// Interaction logic for mmheatx_plate_detres_chdp.xaml
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_plate_Detres_ChDp")]
	public partial class MMHeatx_Plate_Detres_Chdp : MMTabPage
	{
		public MMHeatx_Plate_Detres_Chdp()
		{
			ViewModelType = typeof(MMHeatx_Plate_Detres_Chdp_ViewModel);
			InitializeComponent();
		}
	}

	public class MMHeatx_Plate_Detres_Chdp_ViewModel : MMTabPageViewModel
	{

		/// <summary>
		/// The declaration is registered under this owner type, so the same name in another view
		/// model is a separate declaration. The getter below reads it through the base GetValue and
		/// has no setter, so the page can only display the value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_Plate_Detres_Chdp_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.T-CLEAN-DP",
			});

		public object MMLBUText3_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Chdp_ViewModel.MMLBUText3_var1_Property); }
		}

		public MMHeatx_Plate_Detres_Chdp_ViewModel()
		{
		}
	}
}
