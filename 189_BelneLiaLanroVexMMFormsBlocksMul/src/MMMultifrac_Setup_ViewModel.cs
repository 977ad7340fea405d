/*
 * Defines the view model for a tab page, with one read-only property per registered declaration,
 * each returning GetValue for its static field. Fourteen variable declarations tie a name to a
 * data path under "@main.CC Nodes". Four tab declarations list other registered names, each
 * prefixed with "@", in groups named Complete, Accessible and Entered. No property has a setter,
 * so callers read values only through GetValue on these declarations.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	#region Model
	public class MMMultifrac_Setup_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// CPCOND's path stops at the node name. Every other variable path goes one step further,
		/// to ".@id", so this value is read from a different point in the data than its siblings.
		/// </summary>
		public object CPCOND
		{
			get { return GetValue(CPCOND_Property); }
		}

		public object MAIN3
		{
			get { return GetValue(MAIN3_Property); }
		}

		public object MAIN5
		{
			get { return GetValue(MAIN5_Property); }
		}

		public object PRES1
		{
			get { return GetValue(PRES1_Property); }
		}

		public object PRES2
		{
			get { return GetValue(PRES2_Property); }
		}

		public object PRES1B
		{
			get { return GetValue(PRES1B_Property); }
		}

		public object PRES2B
		{
			get { return GetValue(PRES2B_Property); }
		}

		public object UENTSETCOND
		{
			get { return GetValue(UENTSETCOND_Property); }
		}

		public object CPCOLCONFIG
		{
			get { return GetValue(CPCOLCONFIG_Property); }
		}

		public object REBN
		{
			get { return GetValue(REBN_Property); }
		}

		public object UENTREB
		{
			get { return GetValue(UENTREB_Property); }
		}

		public object CNDN
		{
			get { return GetValue(CNDN_Property); }
		}

		/// <summary>
		/// The four tab getters return whatever GetValue yields for a tab declaration. What each
		/// tab covers is set only by the name lists in its declaration further down.
		/// </summary>
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}

		/// <summary>
		/// cutlred and rutlred are registered under lower-case names, but their data paths use the
		/// segments CUTLRED and RUTLRED. The tab lists refer to the registered, lower-case form.
		/// </summary>
		public object cutlred
		{
			get { return GetValue(cutlred_Property); }
		}

		public object rutlred
		{
			get { return GetValue(rutlred_Property); }
		}

		#region CxvPropertyDeclaration

		/// <summary>
		/// Each declaration registers the name its getter stands for, with this type as owner. The
		/// tab lists below use that name string with an "@" prefix, so renaming a registration
		/// means changing the matching string there as well.
		/// </summary>
		public static readonly CxvPropertyDeclaration CPCOND_Property = CxvPropertyDeclaration.Register(
			"CPCOND",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.CPCOND",
			}
		);
		public static readonly CxvPropertyDeclaration MAIN3_Property = CxvPropertyDeclaration.Register(
			"MAIN3",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.MAIN3.@id",
			}
		);
		public static readonly CxvPropertyDeclaration MAIN5_Property = CxvPropertyDeclaration.Register(
			"MAIN5",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.MAIN5.@id",
			}
		);
		public static readonly CxvPropertyDeclaration PRES1_Property = CxvPropertyDeclaration.Register(
			"PRES1",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.PRES1.@id",
			}
		);
		public static readonly CxvPropertyDeclaration PRES2_Property = CxvPropertyDeclaration.Register(
			"PRES2",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.PRES2.@id",
			}
		);
		public static readonly CxvPropertyDeclaration PRES1B_Property = CxvPropertyDeclaration.Register(
			"PRES1B",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.PRES1B.@id",
			}
		);
		public static readonly CxvPropertyDeclaration PRES2B_Property = CxvPropertyDeclaration.Register(
			"PRES2B",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.PRES2B.@id",
			}
		);
		public static readonly CxvPropertyDeclaration UENTSETCOND_Property = CxvPropertyDeclaration.Register(
			"UENTSETCOND",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.UENTSETCOND.@id",
			}
		);
		public static readonly CxvPropertyDeclaration CPCOLCONFIG_Property = CxvPropertyDeclaration.Register(
			"CPCOLCONFIG",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.CPCOLCONFIG.@id",
			}
		);
		public static readonly CxvPropertyDeclaration REBN_Property = CxvPropertyDeclaration.Register(
			"REBN",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.REBN.@id",
			}
		);
		public static readonly CxvPropertyDeclaration UENTREB_Property = CxvPropertyDeclaration.Register(
			"UENTREB",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.UENTREB.@id",
			}
		);
		public static readonly CxvPropertyDeclaration CNDN_Property = CxvPropertyDeclaration.Register(
			"CNDN",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.CNDN.@id",
			}
		);
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@CPCOLCONFIG", "@MAIN3",  },
			}
		);
		/// <summary>
		/// tab1 groups five variables, MAIN5 and both PRES pairs, again in a Complete list only.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
			"tab1_var",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@MAIN5", "@PRES1", "@PRES1B", "@PRES2", "@PRES2B",  },
			}
		);
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
			"tab2_var",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@CPCOND", "@cutlred",  },
				AccessibleDataPaths = { "@CNDN",  },
				EnteredDataPaths = { "@UENTSETCOND",  },
			}
		);
		/// <summary>
		/// tab3 has the same three-group shape as tab2, with rutlred as its only Complete entry,
		/// REBN as Accessible and UENTREB as Entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
			"tab3_var",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@rutlred",  },
				AccessibleDataPaths = { "@REBN",  },
				EnteredDataPaths = { "@UENTREB",  },
			}
		);
		/// <summary>
		/// This is declared after the tab declarations that name it. Its registered name is
		/// cutlred, while its path segment is CUTLRED.
		/// </summary>
		public static readonly CxvPropertyDeclaration cutlred_Property = CxvPropertyDeclaration.Register(
			"cutlred",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.CUTLRED.@id",
			}
		);
		/// <summary>
		/// This mirrors cutlred_Property. tab3 refers to it by the registered name rutlred, not by
		/// the RUTLRED segment in its path.
		/// </summary>
		public static readonly CxvPropertyDeclaration rutlred_Property = CxvPropertyDeclaration.Register(
			"rutlred",
			typeof(MMMultifrac_Setup_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.RUTLRED.@id",
			}
		);

		#endregion CxvPropertyDeclaration
	}

	#endregion Model
}
