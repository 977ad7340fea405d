/*
 * Exposes ten variables from "@main.CC Nodes" and three tab item properties that refer to them.
 * Each tab lists the variables it depends on by their registered names prefixed with '@'. The
 * lists are split into complete, accessible and entered paths. A variable should appear in a tab's
 * lists only if it is registered here under that exact name.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	public class MMRPlug_Report_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration prop_e_Property = CxvPropertyDeclaration.Register("prop_e", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTPRP"
		});

		public static readonly CxvPropertyDeclaration prof_e_Property = CxvPropertyDeclaration.Register("prof_e", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTPRF"
		});

		public static readonly CxvPropertyDeclaration COMPSECT_Property = CxvPropertyDeclaration.Register("COMPSECT", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.COMPSECT"
		});

		public static readonly CxvPropertyDeclaration SECTXTOTAL_Property = CxvPropertyDeclaration.Register("SECTXTOTAL", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SECTXTOTAL"
		});

		public static readonly CxvPropertyDeclaration SECTPRESENT_Property = CxvPropertyDeclaration.Register("SECTPRESENT", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SECTPRESENT"
		});

		public static readonly CxvPropertyDeclaration ENTSECT_Property = CxvPropertyDeclaration.Register("ENTSECT", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTSECT"
		});

		public static readonly CxvPropertyDeclaration TOTNINTVL_Property = CxvPropertyDeclaration.Register("TOTNINTVL", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TOTNINTVL"
		});

		public static readonly CxvPropertyDeclaration CCUSESECT_Property = CxvPropertyDeclaration.Register("CCUSESECT", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CCUSESECT"
		});

		public static readonly CxvPropertyDeclaration COMPFRAC_Property = CxvPropertyDeclaration.Register("COMPFRAC", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.COMPFRAC"
		});

		public static readonly CxvPropertyDeclaration SECTOVERLAPP_Property = CxvPropertyDeclaration.Register("SECTOVERLAPP", typeof(MMRPlug_Report_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SECTOVERLAPP"
		});

		/// <summary>
		/// Tab 0 has TOTNINTVL as its complete path and prof_e as its entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRPlug_Report_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths =
			{
				"@TOTNINTVL"
			},
			EnteredDataPaths =
			{
				"@prof_e"
			}
		});

		/// <summary>
		/// Tab 1 has five complete paths, one accessible path (CCUSESECT) and one entered path
		/// (ENTSECT). It is the only tab with an AccessibleDataPaths entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRPlug_Report_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths =
			{
				"@COMPFRAC",
				"@COMPSECT",
				"@SECTOVERLAPP",
				"@SECTPRESENT",
				"@SECTXTOTAL"
			},
			AccessibleDataPaths =
			{
				"@CCUSESECT"
			},
			EnteredDataPaths =
			{
				"@ENTSECT"
			}
		});

		/// <summary>
		/// Tab 2 lists only an entered path, prop_e, and has no complete paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRPlug_Report_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths =
			{
				"@prop_e"
			}
		});

		/// <summary>
		/// Each getter returns the value held for its matching declaration and is typed as object.
		/// </summary>
		public object prop_e => GetValue(prop_e_Property);

		public object prof_e => GetValue(prof_e_Property);

		public object COMPSECT => GetValue(COMPSECT_Property);

		public object SECTXTOTAL => GetValue(SECTXTOTAL_Property);

		public object SECTPRESENT => GetValue(SECTPRESENT_Property);

		public object ENTSECT => GetValue(ENTSECT_Property);

		public object TOTNINTVL => GetValue(TOTNINTVL_Property);

		public object CCUSESECT => GetValue(CCUSESECT_Property);

		public object COMPFRAC => GetValue(COMPFRAC_Property);

		public object SECTOVERLAPP => GetValue(SECTOVERLAPP_Property);

		public object tab0_var => GetValue(tab0_var_Property);

		public object tab1_var => GetValue(tab1_var_Property);

		public object tab2_var => GetValue(tab2_var_Property);
	}
}
