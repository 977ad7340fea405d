/*
 * Tab template for rate-based separation settings. Three variables read from @main.CC Nodes drive
 * the state of two tabs. Both tabs use the same node for accessibility but differ in which node
 * marks them as entered. The template sets its view model type before it builds its controls.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Runtime.InteropServices;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	public class MMRadfrac_RatSep_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// RATEPARM is the single accessibility node shared by both tab items below.
		/// </summary>
		public static readonly CxvPropertyDeclaration RATEPARM_Property = CxvPropertyDeclaration.Register("RATEPARM", typeof(MMRadfrac_RatSep_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.RATEPARM" });

		public object RATEPARM
		{
			get { return GetValue(RATEPARM_Property); }
		}

		public static readonly CxvPropertyDeclaration ENTRATEP_Property = CxvPropertyDeclaration.Register("ENTRATEP", typeof(MMRadfrac_RatSep_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTRATEP" });

		public object ENTRATEP
		{
			get { return GetValue(ENTRATEP_Property); }
		}

		public static readonly CxvPropertyDeclaration ENTRATEC_Property = CxvPropertyDeclaration.Register("ENTRATEC", typeof(MMRadfrac_RatSep_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTRATEC" });

		public object ENTRATEC
		{
			get { return GetValue(ENTRATEC_Property); }
		}

		/// <summary>
		/// Tab 0 is accessible according to RATEPARM and marked as entered according to ENTRATEP.
		/// The @ names repeat the property names registered above.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_RatSep_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@RATEPARM" }, EnteredDataPaths = { "@ENTRATEP" } });

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// Tab 1 becomes accessible under the same RATEPARM node as tab 0, but its entered state
		/// follows ENTRATEC.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_RatSep_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@RATEPARM" }, EnteredDataPaths = { "@ENTRATEC" } });

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}
	}

	[ProgId("MMRadfrac.MMRadfrac_RatSep")]
	public partial class MMRadfrac_RatSep : MMTabTemplate
	{
		public MMRadfrac_RatSep()
		{
			// The base here is MMTabTemplate rather than MMTabPage. ViewModelType is still
			// assigned before InitializeComponent runs.
			ViewModelType = typeof (MMRadfrac_RatSep_ViewModel);
			InitializeComponent();
		}
	}
}
