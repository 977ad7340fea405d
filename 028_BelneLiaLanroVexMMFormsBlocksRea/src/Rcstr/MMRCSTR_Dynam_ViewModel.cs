/*
 * View model that exposes values from the block's CC Nodes data and derives per-tab state from
 * them. The first group of properties binds each name to a @main.CC Nodes path. The tab properties
 * then refer back to those names with an @ prefix, listing them as complete, accessible or entered
 * paths. Every tab lists sht0123 as its accessible path. Tabs 0 to 3 each have complete paths, and
 * tabs 1 to 4 each have one entered path from the ucsh series. As a result, a tab property depends
 * on registered names in this class rather than on raw data paths.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	public class MMRCSTR_Dynam_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Bound to the DYNSH0 node. Every simple property below follows this pattern, and its
		/// registered name is the one the tab declarations reference.
		/// </summary>
		public static readonly CxvPropertyDeclaration dynsh0_Property = CxvPropertyDeclaration.Register("dynsh0", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.DYNSH0" });
		public object dynsh0
		{
			get { return GetValue(dynsh0_Property); }
		}

		public static readonly CxvPropertyDeclaration dynsh1_Property = CxvPropertyDeclaration.Register("dynsh1", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.DYNSH1" });
		public object dynsh1
		{
			get { return GetValue(dynsh1_Property); }
		}

		public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register("dyncsh0", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.DYNCSH0" });
		public object dyncsh0
		{
			get { return GetValue(dyncsh0_Property); }
		}

		public static readonly CxvPropertyDeclaration dyncsh1_Property = CxvPropertyDeclaration.Register("dyncsh1", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.DYNCSH1" });
		public object dyncsh1
		{
			get { return GetValue(dyncsh1_Property); }
		}

		public static readonly CxvPropertyDeclaration ucsh1_Property = CxvPropertyDeclaration.Register("ucsh1", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UCSH1" });
		public object ucsh1
		{
			get { return GetValue(ucsh1_Property); }
		}

		public static readonly CxvPropertyDeclaration ucsh2_Property = CxvPropertyDeclaration.Register("ucsh2", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UCSH2" });
		public object ucsh2
		{
			get { return GetValue(ucsh2_Property); }
		}

		public static readonly CxvPropertyDeclaration dyncsh2_Property = CxvPropertyDeclaration.Register("dyncsh2", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.DYNCSH2" });
		public object dyncsh2
		{
			get { return GetValue(dyncsh2_Property); }
		}

		/// <summary>
		/// sht0123 is the shared accessible path for all five tab declarations.
		/// </summary>
		public static readonly CxvPropertyDeclaration sht0123_Property = CxvPropertyDeclaration.Register("sht0123", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.SHT0123" });
		public object sht0123
		{
			get { return GetValue(sht0123_Property); }
		}

		public static readonly CxvPropertyDeclaration dyncsh3_Property = CxvPropertyDeclaration.Register("dyncsh3", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.DYNCSH3" });
		public object dyncsh3
		{
			get { return GetValue(dyncsh3_Property); }
		}

		public static readonly CxvPropertyDeclaration ucsh3_Property = CxvPropertyDeclaration.Register("ucsh3", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UCSH3" });
		public object ucsh3
		{
			get { return GetValue(ucsh3_Property); }
		}

		public static readonly CxvPropertyDeclaration ucsh4_Property = CxvPropertyDeclaration.Register("ucsh4", typeof(MMRCSTR_Dynam_ViewModel), new CxvVariableProperty { DataPath = @"@main.CC Nodes.UCSH4" });
		public object ucsh4
		{
			get { return GetValue(ucsh4_Property); }
		}

		/// <summary>
		/// Tab item declaration for tab 0, whose complete paths are dyncsh0 and dynsh0. Unlike tabs
		/// 1 to 4, it declares no entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRCSTR_Dynam_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths  = {"@dyncsh0", "@dynsh0"},
			AccessibleDataPaths = { "@sht0123" }
		});

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// Tab 1 adds an entered path, ucsh1, alongside its two complete paths. Renaming a
		/// registered property above without updating these @ references would break the link.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRCSTR_Dynam_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths  = {"@dyncsh1", "@dynsh1"},
			AccessibleDataPaths = { "@sht0123" },
			EnteredDataPaths = { "@ucsh1" },

		});

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		/// <summary>
		/// Tab 2 has a single complete path, dyncsh2, and an entered path, ucsh2.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRCSTR_Dynam_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths  = {"@dyncsh2"},
			AccessibleDataPaths = { "@sht0123" },
			EnteredDataPaths = { "@ucsh2" },
		});

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		/// <summary>
		/// Tab 3 mirrors tab 2, using dyncsh3 and ucsh3.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRCSTR_Dynam_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths  = {"@dyncsh3"},
			AccessibleDataPaths = { "@sht0123" },
			EnteredDataPaths = { "@ucsh3" },
		});

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}

		/// <summary>
		/// Tab 4 is the only tab with no complete paths; it declares only the shared accessible
		/// path and the entered path ucsh4.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRCSTR_Dynam_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = { "@sht0123" },
			EnteredDataPaths = { "@ucsh4" }
		});

		public object tab4_var
		{
			get { return GetValue(tab4_var_Property); }
		}
	}
}
