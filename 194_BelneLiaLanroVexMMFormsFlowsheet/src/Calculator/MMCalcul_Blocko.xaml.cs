/*
 * Exposes eight variables stored under the "@main.CC Nodes" data node, then groups them into three
 * tab items by pointing back at those variables through "@" names. Each tab item lists some names
 * as complete paths and others as entered paths. MMCalcul_Blocko is the view. It tells its
 * template which view model type to create before it loads its markup.
 */
using System.Windows;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
	/// <summary>
	/// Each property here pairs a getter that reads through GetValue with a static declaration
	/// registered under the same name. That registered name is how the tab items below refer to the
	/// variable.
	/// </summary>
	public class MMCalcul_Blocko_ViewModel : MMTabPageViewModel
	{
		//Default placeholders for Dependency Properties on View/Control


		public object SMSPEC
		{
			get { return GetValue(SMSPEC_Property); }
		}
		public static readonly CxvPropertyDeclaration SMSPEC_Property = CxvPropertyDeclaration.Register("SMSPEC", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.CC Nodes.SMSPEC" }
		);

		public object ENTADD
		{
			get { return GetValue(ENTADD_Property); }
		}
		public static readonly CxvPropertyDeclaration ENTADD_Property = CxvPropertyDeclaration.Register("ENTADD", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTADD" }
		);

		public object ENTEOMOD
		{
			get { return GetValue(ENTEOMOD_Property); }
		}
		public static readonly CxvPropertyDeclaration ENTEOMOD_Property = CxvPropertyDeclaration.Register("ENTEOMOD", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTEOMOD" }
		);

		public object SMENT
		{
			get { return GetValue(SMENT_Property); }
		}
		/// <summary>
		/// SMENT is listed only in tab2_var's entered paths, together with ENTADD and ENTEOMOD.
		/// </summary>
		public static readonly CxvPropertyDeclaration SMENT_Property = CxvPropertyDeclaration.Register("SMENT", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.CC Nodes.SMENT" }
		);

		public object ENTDG
		{
			get { return GetValue(ENTDG_Property); }
		}
		public static readonly CxvPropertyDeclaration ENTDG_Property = CxvPropertyDeclaration.Register("ENTDG", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDG" }
		);

		public object BKOP
		{
			get { return GetValue(BKOP_Property); }
		}
		public static readonly CxvPropertyDeclaration BKOP_Property = CxvPropertyDeclaration.Register("BKOP", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.CC Nodes.BKOP" }
		);

		public object GENBLKOP
		{
			get { return GetValue(GENBLKOP_Property); }
		}
		public static readonly CxvPropertyDeclaration GENBLKOP_Property = CxvPropertyDeclaration.Register("GENBLKOP", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.CC Nodes.GENBLKOP" }
		);

		public object ENTBLKPR
		{
			get { return GetValue(ENTBLKPR_Property); }
		}
		/// <summary>
		/// ENTBLKPR sits in tab0_var's entered list, while BKOP and GENBLKOP sit in its complete
		/// list.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTBLKPR_Property = CxvPropertyDeclaration.Register("ENTBLKPR", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTBLKPR" }
		);



		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}
		/// <summary>
		/// Each entry in these lists is an "@" name that must match a declaration registered
		/// earlier in this class. BKOP and GENBLKOP are given as complete paths and ENTBLKPR as an
		/// entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvTabItemProperty { 
				CompleteDataPaths = { "@BKOP", "@GENBLKOP" },
				EnteredDataPaths = { "@ENTBLKPR" }
				}
		);

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}
		/// <summary>
		/// This tab names only ENTDG, as an entered path, and has no complete paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvTabItemProperty { 
				EnteredDataPaths = { "@ENTDG" }
				}
		);

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}
		/// <summary>
		/// This tab uses the same split as tab0_var. SMSPEC is the complete path, and ENTADD,
		/// ENTEOMOD and SMENT are entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMCalcul_Blocko_ViewModel)
				, new CxvTabItemProperty { 
				CompleteDataPaths = { "@SMSPEC" },
				EnteredDataPaths = { "@ENTADD", "@ENTEOMOD", "@SMENT" }
				}
		);
	}

	/// <summary>
	/// Interaction logic for MMCalcul_Blocko.xaml
	/// </summary>
	[ProgId("MMCalcul.MMCalcul_Blocko")]
	public partial class MMCalcul_Blocko : MMTabTemplate
	{
		public MMCalcul_Blocko()
		{
			// ViewModelType is assigned before InitializeComponent, so the type is already set
			// when the XAML markup is loaded.
			this.ViewModelType = typeof(MMCalcul_Blocko_ViewModel);
			this.InitializeComponent();
		}
	}
}
