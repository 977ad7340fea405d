/*
 * Pairs a tab page with a view model that exposes six read-only values. Each is a variable
 * property bound to a path under @main.Output whose name starts with T-. The page's constructor
 * sets the view model type before InitializeComponent builds the XAML. Each getter reads its value
 * through the base GetValue using the matching static declaration.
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
	/// Interaction logic for mmheatx_plate_detres_chther.xaml
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_plate_Detres_Chther")]
	public partial class MMHeatx_Plate_Detres_Chther : MMTabPage
	{
		public MMHeatx_Plate_Detres_Chther()
		{
			ViewModelType = typeof(MMHeatx_Plate_Detres_Chther_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// Every declaration here passes this class as the owner type. That keeps them apart from
	/// MMHeatx_Plate_Detres_Hhther_ViewModel, where MMLBUText5_var1 and MMLBUText7_var1 are bound
	/// to other paths.
	/// </summary>
	public class MMHeatx_Plate_Detres_Chther_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The string passed to Register equals the name of the property that follows. The numbers
		/// in these names do not follow the order of the paths, so match values by name, not by
		/// position.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Plate_Detres_Chther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.T-THERM-RES",
			});

		public object MMLBUText7_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Chther_ViewModel.MMLBUText7_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Plate_Detres_Chther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.T-BULK-COEF",
			});

		public object MMLBUText5_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Chther_ViewModel.MMLBUText5_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHeatx_Plate_Detres_Chther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.T-FOUL-RES",
			});

		public object MMLBUText8_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Chther_ViewModel.MMLBUText8_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMHeatx_Plate_Detres_Chther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.T-MAX-FOUL-RES",
			});

		public object MMLBUText12_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Chther_ViewModel.MMLBUText12_var1_Property); }
		}

		/// <summary>
		/// Names with two numeric parts, such as 1_0 and 1_2, follow the same pattern, and only the
		/// data path tells these values apart.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_Plate_Detres_Chther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.T-FILM-PERC",
			});

		public object MMLBUText1_0_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Chther_ViewModel.MMLBUText1_0_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_Plate_Detres_Chther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.T-FOUL-PERC",
			});

		public object MMLBUText1_2_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Chther_ViewModel.MMLBUText1_2_var1_Property); }
		}

		public MMHeatx_Plate_Detres_Chther_ViewModel()
		{
		}
	}
}
