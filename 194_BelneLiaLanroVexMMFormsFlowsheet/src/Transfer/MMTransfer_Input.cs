/*
 * Defines a multi-tab transfer input page and its view model. Most properties are
 * CxvVariableProperty declarations that map a view-model name to a path under "@main.CC Nodes".
 * The rest are CxvParameterProperty declarations that are keyed by a parameter name instead of a
 * data path. Each declaration is registered once as a static field, and its property only reads
 * the value back through GetValue. The five tab item declarations at the end refer to these
 * registered names with an "@" prefix, grouping them as complete or entered paths per tab. The
 * form class sets this view model type before its components are initialized.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
	public class MMTransfer_Input_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// In every variable declaration here, the registered name is the lowercase form of the
		/// last path segment, except entmod.
		/// </summary>
		public static readonly CxvPropertyDeclaration set_Property = CxvPropertyDeclaration.Register(
			"set", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SET"
			});

		public object @set
		{
			get { return GetValue(set_Property); }
		}

		public static readonly CxvPropertyDeclaration set1_Property = CxvPropertyDeclaration.Register(
			"set1", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SET1"
			});

		public object set1
		{
			get { return GetValue(set1_Property); }
		}

		public static readonly CxvPropertyDeclaration set3_Property = CxvPropertyDeclaration.Register(
			"set3", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SET3"
			});

		public object set3
		{
			get { return GetValue(set3_Property); }
		}

		public static readonly CxvPropertyDeclaration eq1_Property = CxvPropertyDeclaration.Register(
			"eq1", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.EQ1"
			});

		public object eq1
		{
			get { return GetValue(eq1_Property); }
		}

		public static readonly CxvPropertyDeclaration flsp_Property = CxvPropertyDeclaration.Register(
			"flsp", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.FLSP"
			});

		public object flsp
		{
			get { return GetValue(flsp_Property); }
		}

		public static readonly CxvPropertyDeclaration when_Property = CxvPropertyDeclaration.Register(
			"when", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.WHEN"
			});

		public object @when
		{
			get { return GetValue(when_Property); }
		}

		public static readonly CxvPropertyDeclaration eqopt_Property = CxvPropertyDeclaration.Register(
			"eqopt", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.EQOPT"
			});

		public object eqopt
		{
			get { return GetValue(eqopt_Property); }
		}

		/// <summary>
		/// This declaration, unlike the variable ones, carries no DataPath. Its value is keyed only
		/// by the parameter name "array".
		/// </summary>
		public static readonly CxvPropertyDeclaration array_Property = CxvPropertyDeclaration.Register(
			"array", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "array"
				});

		public object array
		{
			get { return GetValue(array_Property); }
		}

		public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register(
			"choice", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "choice"
				});

		public object choice
		{
			get { return GetValue(choice_Property); }
		}

		/// <summary>
		/// row0 through row6 are seven parameter properties that follow one pattern. The registered
		/// name and the Parameter string are identical in each.
		/// </summary>
		public static readonly CxvPropertyDeclaration row0_Property = CxvPropertyDeclaration.Register(
			"row0", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "row0"
				});

		public object row0
		{
			get { return GetValue(row0_Property); }
		}

		public static readonly CxvPropertyDeclaration row1_Property = CxvPropertyDeclaration.Register(
			"row1", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "row1"
				});

		public object row1
		{
			get { return GetValue(row1_Property); }
		}

		public static readonly CxvPropertyDeclaration row2_Property = CxvPropertyDeclaration.Register(
			"row2", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "row2"
				});

		public object row2
		{
			get { return GetValue(row2_Property); }
		}

		public static readonly CxvPropertyDeclaration row3_Property = CxvPropertyDeclaration.Register(
			"row3", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "row3"
				});

		public object row3
		{
			get { return GetValue(row3_Property); }
		}

		public static readonly CxvPropertyDeclaration row4_Property = CxvPropertyDeclaration.Register(
			"row4", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "row4"
				});

		public object row4
		{
			get { return GetValue(row4_Property); }
		}

		public static readonly CxvPropertyDeclaration row5_Property = CxvPropertyDeclaration.Register(
			"row5", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "row5"
				});

		public object row5
		{
			get { return GetValue(row5_Property); }
		}

		public static readonly CxvPropertyDeclaration row6_Property = CxvPropertyDeclaration.Register(
			"row6", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "row6"
				});

		public object row6
		{
			get { return GetValue(row6_Property); }
		}

		/// <summary>
		/// The tab2_var declaration lists entseq among its entered paths, not its complete paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration entseq_Property = CxvPropertyDeclaration.Register(
			"entseq", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTSEQ"
			});

		public object entseq
		{
			get { return GetValue(entseq_Property); }
		}

		public static readonly CxvPropertyDeclaration entslash_Property = CxvPropertyDeclaration.Register(
			"entslash", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTSLASH"
			});

		public object entslash
		{
			get { return GetValue(entslash_Property); }
		}

		/// <summary>
		/// This is a parameter property whose registered name and Parameter string are both "one".
		/// No tab declaration below refers to it.
		/// </summary>
		public static readonly CxvPropertyDeclaration one_Property = CxvPropertyDeclaration.Register(
			"one", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "one"
				});

		public object one
		{
			get { return GetValue(one_Property); }
		}

		public static readonly CxvPropertyDeclaration its_Property = CxvPropertyDeclaration.Register(
			"its", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ITS"
			});

		public object its
		{
			get { return GetValue(its_Property); }
		}

		/// <summary>
		/// The trailing parentheses after CxvVariableProperty make no difference to the object
		/// initializer. This declaration is built the same way as the others.
		/// </summary>
		public static readonly CxvPropertyDeclaration flsp1_Property = CxvPropertyDeclaration.Register(
			"flsp1", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.FLSP1"
			});

		public object flsp1
		{
			get { return GetValue(flsp1_Property); }
		}

		public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register(
			"entmod", typeof (MMTransfer_Input_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTEOMOD"
			});

		public object entmod
		{
			get { return GetValue(entmod_Property); }
		}

		public static readonly CxvPropertyDeclaration e_Property = CxvPropertyDeclaration.Register(
			"e", typeof(MMTransfer_Input_ViewModel),
			new CxvParameterProperty
				{
					Parameter = "e"
				});

		public object e
		{
			get { return GetValue(e_Property); }
		}

		/// <summary>
		/// The base update runs first. The extra step only runs after it.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();

			// ResolveUpdateParameter is called only on the initial update, not on later updates.
			if (IsInitialUpdate)
			{
				ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var", typeof (MMTransfer_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths =
				{
					"@eq1",
					"@eqopt"
				}
			});

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// This tab groups the three SET-related variables (set, set1, set3) as its complete paths
		/// and has no entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
			"tab1_var", typeof (MMTransfer_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths =
				{
					"@set",
					"@set1",
					"@set3"
				}
			});

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
			"tab2_var", typeof (MMTransfer_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths =
				{
					"@when"
				},
				EnteredDataPaths =
				{
					"@entseq"
				}
			});

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		/// <summary>
		/// This tab pairs flsp1 as a complete path with entslash as an entered path. flsp, which is
		/// registered separately, appears in no tab.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
			"tab3_var", typeof (MMTransfer_Input_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths =
				{
					"@flsp1"
				},
				EnteredDataPaths =
				{
					"@entslash"
				}
			});

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}

		/// <summary>
		/// This is the only tab declaration with entered paths but no complete paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
			"tab4_var", typeof (MMTransfer_Input_ViewModel),
			new CxvTabItemProperty
			{
				EnteredDataPaths =
				{
					"@entmod"
				}
			});

		public object tab4_var
		{
			get { return GetValue(tab4_var_Property); }
		}
	}

	[ProgId("MMTransfer.MMTransfer_Input")]
	public partial class MMTransfer_Input
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent is called, so the type is already
		/// set while the components are being set up.
		/// </summary>
		public MMTransfer_Input()
		{
			ViewModelType = typeof(MMTransfer_Input_ViewModel);

			InitializeComponent();

		}
	}
}
