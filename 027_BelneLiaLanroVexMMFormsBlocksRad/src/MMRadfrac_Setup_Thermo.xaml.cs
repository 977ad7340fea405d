/*
 * Defines a tab page and a view model that exposes values from the main data tree. The page's
 * constructor sets which view model type it uses, then loads its XAML. The view model registers
 * three variable properties, each tied to a node path, plus a tab item property whose complete
 * data paths name those three properties. Each public property only reads its registered value
 * through GetValue.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// Interaction logic for MMRadfrac_Setup_Thermo.xaml
	[ProgId("MMRadfrac.MMRadfrac_Setup_Thermo")]
	public partial class MMRadfrac_Setup_Thermo : MMTabPage
	{
		public MMRadfrac_Setup_Thermo()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// while the XAML loads.
			this.ViewModelType = typeof(MMRadfrac_Setup_Thermo_ViewModel);
			InitializeComponent();
		}
	}
	
	public class MMRadfrac_SpecSummary_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The data path ties this property to the MAIN3 node under CC Nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration MAIN3_Property = CxvPropertyDeclaration.Register("MAIN3", typeof(MMRadfrac_SpecSummary_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN3" });
		public static readonly CxvPropertyDeclaration SPC1_Property = CxvPropertyDeclaration.Register("SPC1", typeof(MMRadfrac_SpecSummary_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPC1" });
		public static readonly CxvPropertyDeclaration SPC2_Property = CxvPropertyDeclaration.Register("SPC2", typeof(MMRadfrac_SpecSummary_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPC2" });
		/// <summary>
		/// The tab item's complete data paths refer to MAIN3, SPC1 and SPC2 by their registered
		/// names with an @ prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_SpecSummary_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@MAIN3", "@SPC1", "@SPC2" } });

		/// <summary>
		/// These properties have no setter, so code can only read them through GetValue.
		/// </summary>
		public object MAIN3
		{
			get { return this.GetValue(MAIN3_Property); }
		}

		public object SPC1
		{
			get { return this.GetValue(SPC1_Property); }
		}

		public object SPC2
		{
			get { return this.GetValue(SPC2_Property); }
		}

		public object tab0_var
		{
			get { return this.GetValue(tab0_var_Property); }
		}
	}
}
