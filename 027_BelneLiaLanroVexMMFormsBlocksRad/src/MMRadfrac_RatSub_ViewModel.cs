/*
 * View model that pairs eight variables under @main.CC Nodes into four tab items. Each tab takes
 * its completion state from one node and its accessibility from the matching node with an AC
 * suffix. Only the view model is declared in this file; no page class here sets it as
 * ViewModelType. Each variable is a read-only wrapper over GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	public class MMRadfrac_RatSub_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The base nodes SUBMTRC, SUBHTRC, SUBIFAC and SUBHLDC feed completion of tabs 0 to 3, in
		/// that order.
		/// </summary>
		public static readonly CxvPropertyDeclaration SUBMTRC_Property = CxvPropertyDeclaration.Register("SUBMTRC", typeof(MMRadfrac_RatSub_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBMTRC" });

		public object SUBMTRC
		{
			get { return GetValue(SUBMTRC_Property); }
		}

		public static readonly CxvPropertyDeclaration SUBHTRC_Property = CxvPropertyDeclaration.Register("SUBHTRC", typeof(MMRadfrac_RatSub_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBHTRC" });

		public object SUBHTRC
		{
			get { return GetValue(SUBHTRC_Property); }
		}

		public static readonly CxvPropertyDeclaration SUBIFAC_Property = CxvPropertyDeclaration.Register("SUBIFAC", typeof(MMRadfrac_RatSub_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBIFAC" });

		public object SUBIFAC
		{
			get { return GetValue(SUBIFAC_Property); }
		}

		public static readonly CxvPropertyDeclaration SUBHLDC_Property = CxvPropertyDeclaration.Register("SUBHLDC", typeof(MMRadfrac_RatSub_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBHLDC" });

		public object SUBHLDC
		{
			get { return GetValue(SUBHLDC_Property); }
		}

		/// <summary>
		/// The AC-suffixed nodes, SUBMTRCAC through SUBHLDCAC, feed accessibility of tabs 0 to 3,
		/// in the same order as their base nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration SUBMTRCAC_Property = CxvPropertyDeclaration.Register("SUBMTRCAC", typeof(MMRadfrac_RatSub_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBMTRCAC" });

		public object SUBMTRCAC
		{
			get { return GetValue(SUBMTRCAC_Property); }
		}

		public static readonly CxvPropertyDeclaration SUBHTRCAC_Property = CxvPropertyDeclaration.Register("SUBHTRCAC", typeof(MMRadfrac_RatSub_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBHTRCAC" });

		public object SUBHTRCAC
		{
			get { return GetValue(SUBHTRCAC_Property); }
		}

		public static readonly CxvPropertyDeclaration SUBIFACAC_Property = CxvPropertyDeclaration.Register("SUBIFACAC", typeof(MMRadfrac_RatSub_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBIFACAC" });

		public object SUBIFACAC
		{
			get { return GetValue(SUBIFACAC_Property); }
		}

		public static readonly CxvPropertyDeclaration SUBHLDCAC_Property = CxvPropertyDeclaration.Register("SUBHLDCAC", typeof(MMRadfrac_RatSub_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBHLDCAC" });

		public object SUBHLDCAC
		{
			get { return GetValue(SUBHLDCAC_Property); }
		}

		/// <summary>
		/// Tab 0 pairs SUBMTRC for completion with SUBMTRCAC for access. These tabs use
		/// CompleteDataPaths, unlike the separation tabs, which use EnteredDataPaths. Adding a tab
		/// means declaring both nodes and a tab item that uses the same @ names.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_RatSub_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@SUBMTRC" }, AccessibleDataPaths = { "@SUBMTRCAC" } });

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// Tab 1 follows the same pattern with SUBHTRC for completion and SUBHTRCAC for access.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_RatSub_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@SUBHTRC" }, AccessibleDataPaths = { "@SUBHTRCAC" } });

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		/// <summary>
		/// Tab 2 uses SUBIFAC for completion and SUBIFACAC for access.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_RatSub_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@SUBIFAC" }, AccessibleDataPaths = { "@SUBIFACAC" } });

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_RatSub_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@SUBHLDC" }, AccessibleDataPaths = { "@SUBHLDCAC" } });

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}
	}
}
