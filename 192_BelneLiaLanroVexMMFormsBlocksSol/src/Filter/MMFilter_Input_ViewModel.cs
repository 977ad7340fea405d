/*
 * Declares a view model with two layers of getter-only properties. The first layer binds each name
 * to a path under @main.CC Nodes through CxvVariableProperty. It uses the same
 * register-then-GetValue pattern as MMFilter_Input_Conver_ViewModel, except that each getter here
 * is written above its declaration. The second layer, the tabN_var properties, carries
 * CxvTabItemProperty declarations. Their AccessibleDataPaths, CompleteDataPaths and
 * EnteredDataPaths lists name entries by @-prefixed string, such as @CAKETAB for the CAKETAB
 * property, rather than by full path. Renaming a first-layer registration therefore means updating
 * the matching string in the tab lists.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
	/// <summary> MMFilter_Input_ViewModel
	/// </summary>
	public class MMFilter_Input_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The getter is placed before its static declaration. The order does not matter, because
		/// the field is set during type initialization, before any instance getter can run.
		/// </summary>
		public object spec
		{
			get {return GetValue(spec_Property);}
		}

		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });

		public object CAKETAB
		{
			get {return GetValue(CAKETAB_Property);}
		}

		/// <summary>
		/// CAKETAB and CAKESP form the pair that tab1_var uses; WASHTAB/washsp and DELIQTAB/DELIQSP
		/// play the same roles for tab2_var and tab3_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration CAKETAB_Property = CxvPropertyDeclaration.Register("CAKETAB", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CAKETAB" });

		public object CAKESP
		{
			get {return GetValue(CAKESP_Property);}
		}

		public static readonly CxvPropertyDeclaration CAKESP_Property = CxvPropertyDeclaration.Register("CAKESP", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CAKESP" });

		public object entcake
		{
			get {return GetValue(entcake_Property);}
		}

		public static readonly CxvPropertyDeclaration entcake_Property = CxvPropertyDeclaration.Register("entcake", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCAKE" });

		public object WASHTAB
		{
			get {return GetValue(WASHTAB_Property);}
		}

		public static readonly CxvPropertyDeclaration WASHTAB_Property = CxvPropertyDeclaration.Register("WASHTAB", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.WASHTAB" });

		public object washsp
		{
			get {return GetValue(washsp_Property);}
		}

		public static readonly CxvPropertyDeclaration washsp_Property = CxvPropertyDeclaration.Register("washsp", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.WASHSP" });

		public object DELIQTAB
		{
			get {return GetValue(DELIQTAB_Property);}
		}

		public static readonly CxvPropertyDeclaration DELIQTAB_Property = CxvPropertyDeclaration.Register("DELIQTAB", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DELIQTAB" });

		public object DELIQSP
		{
			get {return GetValue(DELIQSP_Property);}
		}

		public static readonly CxvPropertyDeclaration DELIQSP_Property = CxvPropertyDeclaration.Register("DELIQSP", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DELIQSP" });

		public object CONVTAB
		{
			get {return GetValue(CONVTAB_Property);}
		}

		/// <summary>
		/// Same path as the enable condition of fraCalcConv_state in
		/// MMFilter_Input_Conver_ViewModel.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONVTAB_Property = CxvPropertyDeclaration.Register("CONVTAB", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CONVTAB" });

		public object entconv
		{
			get {return GetValue(entconv_Property);}
		}

		public static readonly CxvPropertyDeclaration entconv_Property = CxvPropertyDeclaration.Register("entconv", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCONV" });

		public object OUTFLADIS
		{
			get {return GetValue(OUTFLADIS_Property);}
		}

		public static readonly CxvPropertyDeclaration OUTFLADIS_Property = CxvPropertyDeclaration.Register("OUTFLADIS", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTFLADIS" });

		public object outspec
		{
			get {return GetValue(outspec_Property);}
		}

		public static readonly CxvPropertyDeclaration outspec_Property = CxvPropertyDeclaration.Register("outspec", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OUTSPEC" });

		public object strmsp
		{
			get {return GetValue(strmsp_Property);}
		}

		public static readonly CxvPropertyDeclaration strmsp_Property = CxvPropertyDeclaration.Register("strmsp", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STRMSP" });

		public object strmtab
		{
			get {return GetValue(strmtab_Property);}
		}

		public static readonly CxvPropertyDeclaration strmtab_Property = CxvPropertyDeclaration.Register("strmtab", typeof(MMFilter_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STRMTAB" });

		/// <summary>
		/// Each CxvTabItemProperty fills only the lists it needs; the values themselves come from
		/// GetValue, like the bound fields.
		/// </summary>
		public object tab0_var
		{
			get {return GetValue(tab0_var_Property);}
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMFilter_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@spec", "@outspec" } });

		public object tab1_var
		{
			get {return GetValue(tab1_var_Property);}
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMFilter_Input_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@CAKETAB" },CompleteDataPaths = { "@CAKESP" } });

		public object tab2_var
		{
			get {return GetValue(tab2_var_Property);}
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMFilter_Input_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@WASHTAB" },CompleteDataPaths = { "@washsp" } });

		public object tab3_var
		{
			get {return GetValue(tab3_var_Property);}
		}

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMFilter_Input_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@DELIQTAB" },CompleteDataPaths = { "@DELIQSP" } });

		public object tab4_var
		{
			get {return GetValue(tab4_var_Property);}
		}

		/// <summary>
		/// tab4_var sets only EnteredDataPaths and is the one tab here that uses that list.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMFilter_Input_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@ENTCONV" } });

		public object tab8_var
		{
			get {return GetValue(tab8_var_Property);}
		}

		public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register("tab8_var", typeof(MMFilter_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@strmsp" },  AccessibleDataPaths = { "@strmtab" } });

	}
}
