/*
 * Pairs a tab page with a view model that exposes five read-only values. Each is a variable
 * property bound to a path under @main.Output whose name starts with S-. The page's constructor
 * sets the view model type before InitializeComponent builds the XAML. Each getter returns the
 * base GetValue for its own static declaration.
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
	/// Interaction logic for mmheatx_plate_detres_hhther.xaml
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_plate_Detres_Hhther")]
	public partial class MMHeatx_Plate_Detres_Hhther : MMTabPage
	{
		public MMHeatx_Plate_Detres_Hhther()
		{
			ViewModelType = typeof(MMHeatx_Plate_Detres_Hhther_ViewModel);
			InitializeComponent();
		}
	}

	/// <summary>
	/// MMLBUText5_var1, MMLBUText7_var1 and MMLBUText1_0_var1 are also registered in
	/// MMHeatx_Plate_Detres_Chther_ViewModel, but under that class as owner and with T- paths.
	/// Registering each one with this class as owner keeps the two sets apart.
	/// </summary>
	public class MMHeatx_Plate_Detres_Hhther_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The name passed to Register matches the property below, which reads the value back
		/// through this declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_Plate_Detres_Hhther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.S-BULK-COEF",
			});

		public object MMLBUText1_1_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Hhther_ViewModel.MMLBUText1_1_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Plate_Detres_Hhther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.S-THERM-RES",
			});

		public object MMLBUText5_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Hhther_ViewModel.MMLBUText5_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Plate_Detres_Hhther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.S-FOUL-RES",
			});

		public object MMLBUText6_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Hhther_ViewModel.MMLBUText6_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Plate_Detres_Hhther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.S-MAX-FOUL-RES",
			});

		public object MMLBUText7_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Hhther_ViewModel.MMLBUText7_var1_Property); }
		}

		/// <summary>
		/// Its T- counterpart under the same name in the other view model reads T-FILM-PERC.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_Plate_Detres_Hhther_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Output.S-FILM-PERC",
			});

		public object MMLBUText1_0_var1
		{
			get { return GetValue(MMHeatx_Plate_Detres_Hhther_ViewModel.MMLBUText1_0_var1_Property); }
		}

		public MMHeatx_Plate_Detres_Hhther_ViewModel()
		{
		}
	}
}
