using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
	/// <summary>
	/// ViewModel for "MMReactdist_input".
	/// </summary>
	public class MMReactdist_Input_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Gets reactnoe value
		/// </summary>
		public object reactnoe
		{
			// This getter returns the parameter named "reactnoe", not a path in the data tree. Its
			// value is whatever the hosting form supplies under that name.
			get
			{
				return GetValue(reactnoe_Property);
			}
		}

		/// <summary>
		/// Declaration of "reactnoe" CXV paratemeter property
		/// </summary>
		public static readonly CxvPropertyDeclaration reactnoe_Property = CxvPropertyDeclaration.Register(
			"reactnoe",
			typeof(MMReactdist_Input_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "reactnoe",
			});

		/// <summary>
		/// Gets sreactno value
		/// </summary>
		public object sreactno
		{
			// This returns the "sreactno" parameter. It is read-only here, like every member of
			// this class, so the form never writes it back through this property.
			get
			{
				return GetValue(sreactno_Property);
			}
		}

		/// <summary>
		/// Declaration of "sreactno" CXV paratemeter property
		/// </summary>
		public static readonly CxvPropertyDeclaration sreactno_Property = CxvPropertyDeclaration.Register(
			"sreactno",
			typeof(MMReactdist_Input_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "sreactno",
			});

		/// <summary>
		/// Gets stoi value
		/// </summary>
		public object stoi
		{
			// This returns the STOI node under "CC Nodes". Tab 0 lists "@stoi" among its complete
			// paths, so this value counts toward that tab's status.
			get
			{
				return GetValue(stoi_Property);
			}
		}

		/// <summary>
		/// Declaration of "stoi" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: stoi_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration stoi_Property = CxvPropertyDeclaration.Register(
			"stoi",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.STOI",
			});

		/// <summary>
		/// Gets rcst value
		/// </summary>
		public object rcst
		{
			// The RCST node is the first of the three paths that tab 0 requires to be complete.
			// Renaming the registered "rcst" would leave "@rcst" in tab0_var pointing at nothing.
			get
			{
				return GetValue(rcst_Property);
			}
		}

		/// <summary>
		/// Declaration of "rcst" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: rcst_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration rcst_Property = CxvPropertyDeclaration.Register(
			"rcst",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.RCST",
			});

		/// <summary>
		/// Gets kinet value
		/// </summary>
		public object kinet
		{
			// The KINET node is the only complete path for tab 1. Its status therefore rests on
			// this one node.
			get
			{
				return GetValue(kinet_Property);
			}
		}

		/// <summary>
		/// Declaration of "kinet" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: kinet_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration kinet_Property = CxvPropertyDeclaration.Register(
			"kinet",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.KINET",
			});

		/// <summary>
		/// Gets equil value
		/// </summary>
		public object equil
		{
			// The EQUIL node is the complete path for tab 2. EQUL and EQUE feed the same tab
			// through its accessible and entered lists.
			get
			{
				return GetValue(equil_Property);
			}
		}

		/// <summary>
		/// Declaration of "equil" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: equil_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration equil_Property = CxvPropertyDeclaration.Register(
			"equil",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.EQUIL",
			});

		/// <summary>
		/// Gets conv value
		/// </summary>
		public object conv
		{
			// The CONV node is the first of four complete paths for tab 3, which also needs reac1,
			// reac2 and reac3.
			get
			{
				return GetValue(conv_Property);
			}
		}

		/// <summary>
		/// Declaration of "conv" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: conv_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration conv_Property = CxvPropertyDeclaration.Register(
			"conv",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.CONV",
			});

		/// <summary>
		/// Gets reac2 value
		/// </summary>
		public object reac2
		{
			// REAC2 is one of tab 3's complete paths. It is listed there as "@reac2", which must
			// match the name registered below.
			get
			{
				return GetValue(reac2_Property);
			}
		}

		/// <summary>
		/// Declaration of "reac2" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: reac2_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration reac2_Property = CxvPropertyDeclaration.Register(
			"reac2",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.REAC2",
			});

		/// <summary>
		/// Gets reac3 value
		/// </summary>
		public object reac3
		{
			// REAC3 completes the set of tab 3's complete paths, together with conv, reac1 and
			// reac2.
			get
			{
				return GetValue(reac3_Property);
			}
		}

		/// <summary>
		/// Declaration of "reac3" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: reac3_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration reac3_Property = CxvPropertyDeclaration.Register(
			"reac3",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.REAC3",
			});

		/// <summary>
		/// Gets salt1 value
		/// </summary>
		public object salt1
		{
			// SALT1 is part of tab 0's complete set, not tab 4's. Tab 4 uses the separate SALT
			// node.
			get
			{
				return GetValue(salt1_Property);
			}
		}

		/// <summary>
		/// Declaration of "salt1" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: salt1_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration salt1_Property = CxvPropertyDeclaration.Register(
			"salt1",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SALT1",
			});

		/// <summary>
		/// Gets reactnok value
		/// </summary>
		public object reactnok
		{
			// This returns the "reactnok" parameter. No data path or tab in this class refers to
			// it.
			get
			{
				return GetValue(reactnok_Property);
			}
		}

		/// <summary>
		/// Declaration of "reactnok" CXV paratemeter property
		/// </summary>
		public static readonly CxvPropertyDeclaration reactnok_Property = CxvPropertyDeclaration.Register(
			"reactnok",
			typeof(MMReactdist_Input_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "reactnok",
			});

		/// <summary>
		/// Gets salt value
		/// </summary>
		public object salt
		{
			// The SALT node is tab 4's only complete path. SALL and SALE feed that tab's
			// accessible and entered lists.
			get
			{
				return GetValue(salt_Property);
			}
		}

		/// <summary>
		/// Declaration of "salt" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: salt_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration salt_Property = CxvPropertyDeclaration.Register(
			"salt",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SALT",
			});

		/// <summary>
		/// Gets sub3 value
		/// </summary>
		public object sub3
		{
			// SUB3 is tab 5's only complete path.
			get
			{
				return GetValue(sub3_Property);
			}
		}

		/// <summary>
		/// Declaration of "sub3" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: sub3_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration sub3_Property = CxvPropertyDeclaration.Register(
			"sub3",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SUB3",
			});

		/// <summary>
		/// Gets kinl value
		/// </summary>
		public object kinl
		{
			// KINL is listed under tab 1's accessible paths, not its complete ones.
			get
			{
				return GetValue(kinl_Property);
			}
		}

		/// <summary>
		/// Declaration of "kinl" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: kinl_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration kinl_Property = CxvPropertyDeclaration.Register(
			"kinl",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.KINL",
			});

		/// <summary>
		/// Gets eque value
		/// </summary>
		public object eque
		{
			// EQUE is tab 2's entered path, kept separate from its complete path (EQUIL) and its
			// accessible path (EQUL).
			get
			{
				return GetValue(eque_Property);
			}
		}

		/// <summary>
		/// Declaration of "eque" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: eque_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration eque_Property = CxvPropertyDeclaration.Register(
			"eque",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.EQUE",
			});

		/// <summary>
		/// Gets equl value
		/// </summary>
		public object equl
		{
			// EQUL is tab 2's accessible path.
			get
			{
				return GetValue(equl_Property);
			}
		}

		/// <summary>
		/// Declaration of "equl" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: equl_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration equl_Property = CxvPropertyDeclaration.Register(
			"equl",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.EQUL",
			});

		/// <summary>
		/// Gets sube value
		/// </summary>
		public object sube
		{
			// SUBE is tab 5's entered path.
			get
			{
				return GetValue(sube_Property);
			}
		}

		/// <summary>
		/// Declaration of "sube" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: sube_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration sube_Property = CxvPropertyDeclaration.Register(
			"sube",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SUBE",
			});

		/// <summary>
		/// Gets subr value
		/// </summary>
		public object subr
		{
			// SUBR is tab 5's accessible path.
			get
			{
				return GetValue(subr_Property);
			}
		}

		/// <summary>
		/// Declaration of "subr" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: subr_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration subr_Property = CxvPropertyDeclaration.Register(
			"subr",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SUBR",
			});

		/// <summary>
		/// Gets conl value
		/// </summary>
		public object conl
		{
			// CONL is tab 3's accessible path.
			get
			{
				return GetValue(conl_Property);
			}
		}

		/// <summary>
		/// Declaration of "conl" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: conl_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration conl_Property = CxvPropertyDeclaration.Register(
			"conl",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.CONL",
			});

		/// <summary>
		/// Gets reactnoc value
		/// </summary>
		public object reactnoc
		{
			// The "reactnoc" parameter is also read by the conversion page, where its value
			// selects an entry in each "@reactnoc" data path. Both forms must use the same
			// parameter name.
			get
			{
				return GetValue(reactnoc_Property);
			}
		}

		/// <summary>
		/// Declaration of "reactnoc" CXV paratemeter property
		/// </summary>
		public static readonly CxvPropertyDeclaration reactnoc_Property = CxvPropertyDeclaration.Register(
			"reactnoc",
			typeof(MMReactdist_Input_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "reactnoc",
			});

		/// <summary>
		/// Gets sall value
		/// </summary>
		public object sall
		{
			// SALL is tab 4's accessible path.
			get
			{
				return GetValue(sall_Property);
			}
		}

		/// <summary>
		/// Declaration of "sall" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: sall_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration sall_Property = CxvPropertyDeclaration.Register(
			"sall",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SALL",
			});

		/// <summary>
		/// Gets sale value
		/// </summary>
		public object sale
		{
			// SALE is tab 4's entered path.
			get
			{
				return GetValue(sale_Property);
			}
		}

		/// <summary>
		/// Declaration of "sale" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: sale_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration sale_Property = CxvPropertyDeclaration.Register(
			"sale",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SALE",
			});

		/// <summary>
		/// Gets reac1 value
		/// </summary>
		public object reac1
		{
			// REAC1 is listed in tab 3's complete paths as "@reac1".
			get
			{
				return GetValue(reac1_Property);
			}
		}

		/// <summary>
		/// Declaration of "reac1" CXV variable property
		/// Corresponding CxvPropertyDeclaration name: reac1_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration reac1_Property = CxvPropertyDeclaration.Register(
			"reac1",
			typeof(MMReactdist_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.REAC1",
			});

		/// <summary>
		/// Gets tab0_var value
		/// </summary>
		public object tab0_var
		{
			// The digit in "tab0_var" matches the tab0 item in the markup. Each "@name" in its
			// lists refers to a property registered in this class by that exact string.
			get
			{
				return GetValue(tab0_var_Property);
			}
		}

		/// <summary>
		/// Declaration of "tab0_var" CXV tab item property
		/// Corresponding CxvPropertyDeclaration name: tab0_var_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMReactdist_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@rcst", "@salt1", "@stoi" },
			});

		/// <summary>
		/// Gets tab1_var value
		/// </summary>
		public object tab1_var
		{
			// Tab 1 has complete and accessible lists but no entered list.
			get
			{
				return GetValue(tab1_var_Property);
			}
		}

		/// <summary>
		/// Declaration of "tab1_var" CXV tab item property
		/// Corresponding CxvPropertyDeclaration name: tab1_var_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
			"tab1_var",
			typeof(MMReactdist_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@kinet" },
				AccessibleDataPaths = { "@kinl" },
			});

		/// <summary>
		/// Gets tab2_var value
		/// </summary>
		public object tab2_var
		{
			// Tab 2 is one of three tabs that declare all three lists: complete, accessible and
			// entered.
			get
			{
				return GetValue(tab2_var_Property);
			}
		}

		/// <summary>
		/// Declaration of "tab2_var" CXV tab item property
		/// Corresponding CxvPropertyDeclaration name: tab2_var_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
			"tab2_var",
			typeof(MMReactdist_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@equil" },
				AccessibleDataPaths = { "@equl" },
				EnteredDataPaths = { "@eque" },
			});

		/// <summary>
		/// Gets tab3_var value
		/// </summary>
		public object tab3_var
		{
			// Tab 3 needs four complete paths, the most of any tab here. It has no entered list.
			get
			{
				return GetValue(tab3_var_Property);
			}
		}

		/// <summary>
		/// Declaration of "tab3_var" CXV tab item property
		/// Corresponding CxvPropertyDeclaration name: tab3_var_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
			"tab3_var",
			typeof(MMReactdist_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@conv", "@reac1", "@reac2", "@reac3" },
				AccessibleDataPaths = { "@conl" },
			});

		/// <summary>
		/// Gets tab4_var value
		/// </summary>
		public object tab4_var
		{
			// Tab 4 is complete on SALT alone.
			get
			{
				return GetValue(tab4_var_Property);
			}
		}

		/// <summary>
		/// Declaration of "tab4_var" CXV tab item property
		/// Corresponding CxvPropertyDeclaration name: tab4_var_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
			"tab4_var",
			typeof(MMReactdist_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@salt" },
				AccessibleDataPaths = { "@sall" },
				EnteredDataPaths = { "@sale" },
			});

		/// <summary>
		/// Gets tab5_var value
		/// </summary>
		public object tab5_var
		{
			// Tab 5 follows the same three-list pattern as tabs 2 and 4. No property is declared
			// for the tabInfo item in the markup.
			get
			{
				return GetValue(tab5_var_Property);
			}
		}

		/// <summary>
		/// Declaration of "tab5_var" CXV tab item property
		/// Corresponding CxvPropertyDeclaration name: tab5_var_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
			"tab5_var",
			typeof(MMReactdist_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@sub3" },
				AccessibleDataPaths = { "@subr" },
				EnteredDataPaths = { "@sube" },
			});
	}
}
