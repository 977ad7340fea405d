/*
 * Maps a tab page's UI properties to plugin data. Seven variable properties each read one node
 * under "@main.CC Nodes". Three tab-item properties then refer to some of those variables by their
 * registered names. Every declaration is registered statically against this view-model type, and
 * each public getter reads its value through GetValue with the matching declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// Defines the mapping of ui-variables to plugin-variables.
	/// </summary>
	public class MMHeatx_option_ViewModel : MMTabPageViewModel
	{
		#region Property Definitions
		/// <summary>
		/// Each registered name is what the view and the "@" paths below use, while DataPath picks
		/// the node that supplies the value.
		/// </summary>
		public static readonly CxvPropertyDeclaration cfla1_Property = CxvPropertyDeclaration.Register("cfla1", typeof(MMHeatx_option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.FLASH"
		});

		public static readonly CxvPropertyDeclaration entfls_Property = CxvPropertyDeclaration.Register("entfls", typeof(MMHeatx_option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTFLA"
		});

		public static readonly CxvPropertyDeclaration entcon_Property = CxvPropertyDeclaration.Register("entcon", typeof(MMHeatx_option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTCON"
		});

		/// <summary>
		/// Registered as entrep but read from node ENTREP1.
		/// </summary>
		public static readonly CxvPropertyDeclaration entrep_Property = CxvPropertyDeclaration.Register("entrep", typeof(MMHeatx_option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTREP1"
		});

		/// <summary>
		/// Registered as rig but read from node HETRAN2.
		/// </summary>
		public static readonly CxvPropertyDeclaration rig_Property = CxvPropertyDeclaration.Register("rig", typeof(MMHeatx_option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.HETRAN2"
		});

		public static readonly CxvPropertyDeclaration tasc_Property = CxvPropertyDeclaration.Register("tasc", typeof(MMHeatx_option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TASC"
		});

		public static readonly CxvPropertyDeclaration convsc_Property = CxvPropertyDeclaration.Register("convsc", typeof(MMHeatx_option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CONVSC"
		});

		/// <summary>
		/// The "@" entries match names registered above, so renaming a registration means updating
		/// these lists too.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHeatx_option_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@cfla1" },
			EnteredDataPaths = { "@entfls" }
		});

		/// <summary>
		/// Tabs 1 and 2 fill AccessibleDataPaths where tab0_var fills CompleteDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHeatx_option_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@convsc" },
			EnteredDataPaths = { "@entcon" }
		});

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_option_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@rig" },
			EnteredDataPaths = { "@entrep" }
		});
		#endregion

		#region Abstract Methods Implementation
		#endregion

		#region UI Property: cfla1

		/// <summary>
		/// The getter is read-only and returns an untyped object fetched with its own declaration,
		/// so the view binds to this name.
		/// </summary>
		public object cfla1 => GetValue(cfla1_Property);
		#endregion

		#region UI Property: entfls

		public object entfls => GetValue(entfls_Property);
		#endregion

		#region UI Property: entcon

		public object entcon => GetValue(entcon_Property);
		#endregion

		#region UI Property: entrep

		public object entrep => GetValue(entrep_Property);
		#endregion

		#region UI Property: rig

		public object rig => GetValue(rig_Property);
		#endregion

		#region UI Property: tasc

		public object tasc => GetValue(tasc_Property);
		#endregion

		#region UI Property: convsc

		public object convsc => GetValue(convsc_Property);
		#endregion

		#region UI Property: tab0_var

		/// <summary>
		/// Tab getters read their tab-item declarations the same way the variable getters read
		/// theirs.
		/// </summary>
		public object tab0_var => GetValue(tab0_var_Property);
		#endregion

		#region UI Property: tab1_var

		public object tab1_var => GetValue(tab1_var_Property);
		#endregion

		#region UI Property: tab2_var

		public object tab2_var => GetValue(tab2_var_Property);
		#endregion
	}
}
