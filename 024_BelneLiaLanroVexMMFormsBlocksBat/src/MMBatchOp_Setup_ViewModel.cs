/*
 * Exposes the batch operation setup values as read-only view model properties. Each is registered
 * once as a static CxvPropertyDeclaration and read back through the inherited GetValue. Most
 * declarations are CxvVariableProperty entries pointing at a node under "@main.CC Nodes.", while
 * stream is bound to a form parameter instead. The tab item declarations at the end refer to
 * earlier properties by their registered name prefixed with "@", not by node name. Those strings
 * are what tie each tab to the values it depends on.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	/// <summary>
	/// No setters are declared, so every value here is read through GetValue on a declaration
	/// registered against this type.
	/// </summary>
	public class MMBatchOp_Setup_ViewModel : BatchOpTabManager
	{
		/// <summary>
		/// Every property below follows the same pattern: the string passed to Register matches the
		/// public property name, and DataPath names the node that is read, here CCSTOP.
		/// </summary>
		public static readonly CxvPropertyDeclaration stop_c_Property = CxvPropertyDeclaration.Register("stop_c", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CCSTOP"});

		public object stop_c
		{
			get
			{
				return GetValue(stop_c_Property);
			}
		}

		public static readonly CxvPropertyDeclaration spec_c_Property = CxvPropertyDeclaration.Register("spec_c", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.MAIN1"});

		public object spec_c
		{
			get
			{
				return GetValue(spec_c_Property);
			}
		}

		/// <summary>
		/// Referenced by tab7_var in its AccessibleDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENABLE_POT_Property = CxvPropertyDeclaration.Register("ENABLE_POT", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENABLE_POT"});

		public object ENABLE_POT
		{
			get
			{
				return GetValue(ENABLE_POT_Property);
			}
		}

		/// <summary>
		/// Referenced by tab7_var in its CompleteDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration RSPEC_Property = CxvPropertyDeclaration.Register("RSPEC", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.RSPEC"});

		public object RSPEC
		{
			get
			{
				return GetValue(RSPEC_Property);
			}
		}

		/// <summary>
		/// Referenced by tab7_var in its EnteredDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTREB_Property = CxvPropertyDeclaration.Register("ENTREB", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTREB"});

		public object ENTREB
		{
			get
			{
				return GetValue(ENTREB_Property);
			}
		}

		/// <summary>
		/// The registered name reac_c reads node REAC.
		/// </summary>
		public static readonly CxvPropertyDeclaration reac_c_Property = CxvPropertyDeclaration.Register("reac_c", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.REAC"});

		public object reac_c
		{
			get
			{
				return GetValue(reac_c_Property);
			}
		}

		/// <summary>
		/// The registered name feed_c reads node FPROF, so the name does not mirror the node.
		/// </summary>
		public static readonly CxvPropertyDeclaration feed_c_Property = CxvPropertyDeclaration.Register("feed_c", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.FPROF"});

		public object feed_c
		{
			get
			{
				return GetValue(feed_c_Property);
			}
		}

		public static readonly CxvPropertyDeclaration contr_c_Property = CxvPropertyDeclaration.Register("contr_c", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CONT"});

		public object contr_c
		{
			get
			{
				return GetValue(contr_c_Property);
			}
		}

		/// <summary>
		/// The registered name feed_e reads node ENTFEE.
		/// </summary>
		public static readonly CxvPropertyDeclaration feed_e_Property = CxvPropertyDeclaration.Register("feed_e", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTFEE"});

		public object feed_e
		{
			get
			{
				return GetValue(feed_e_Property);
			}
		}

		/// <summary>
		/// The registered name contr_e reads node ENTCON and is the entered path of tab2_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration contr_e_Property = CxvPropertyDeclaration.Register("contr_e", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTCON"});

		public object contr_e
		{
			get
			{
				return GetValue(contr_e_Property);
			}
		}

		public static readonly CxvPropertyDeclaration feed_lo_Property = CxvPropertyDeclaration.Register("feed_lo", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.EXFDP"});

		public object feed_lo
		{
			get
			{
				return GetValue(feed_lo_Property);
			}
		}

		/// <summary>
		/// The registered name operat_c reads node CCOPER. tab0_var pairs it with spec_c in its
		/// completion list.
		/// </summary>
		public static readonly CxvPropertyDeclaration operat_c_Property = CxvPropertyDeclaration.Register("operat_c", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CCOPER"});

		public object operat_c
		{
			get
			{
				return GetValue(operat_c_Property);
			}
		}

		/// <summary>
		/// The entered path of tab1_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTOPER_Property = CxvPropertyDeclaration.Register("ENTOPER", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTOPER"});

		public object ENTOPER
		{
			get
			{
				return GetValue(ENTOPER_Property);
			}
		}

		/// <summary>
		/// The registered name contr_lo reads node PTYP4, which has no textual link to the name.
		/// </summary>
		public static readonly CxvPropertyDeclaration contr_lo_Property = CxvPropertyDeclaration.Register("contr_lo", typeof(MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.PTYP4"});

		public object contr_lo
		{
			get
			{
				return GetValue(contr_lo_Property);
			}
		}

		public static readonly CxvPropertyDeclaration stream_Property = CxvPropertyDeclaration.Register("stream", typeof (MMBatchOp_Setup_ViewModel), new CxvParameterProperty {Parameter = "stream"});

		public object stream
		{
			get
			{
				return GetValue(stream_Property);
			}
		}

		/// <summary>
		/// The registered name entpsd reads node ENTPSD.
		/// </summary>
		public static readonly CxvPropertyDeclaration entpsd_Property = CxvPropertyDeclaration.Register("entpsd", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTPSD"});

		public object entpsd
		{
			get
			{
				return GetValue(entpsd_Property);
			}
		}

		public static readonly CxvPropertyDeclaration SUBLOCC_Property = CxvPropertyDeclaration.Register("SUBLOCC", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.SUBLOCC"});

		public object SUBLOCC
		{
			get
			{
				return GetValue(SUBLOCC_Property);
			}
		}

		/// <summary>
		/// The registered name psdovdist reads node OVDISTC.
		/// </summary>
		public static readonly CxvPropertyDeclaration psdovdist_Property = CxvPropertyDeclaration.Register("psdovdist", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.OVDISTC"});

		public object psdovdist
		{
			get
			{
				return GetValue(psdovdist_Property);
			}
		}

		/// <summary>
		/// The registered name psdsubdist reads node PSDCOMA.
		/// </summary>
		public static readonly CxvPropertyDeclaration psdsubdist_Property = CxvPropertyDeclaration.Register("psdsubdist", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.PSDCOMA"});

		public object psdsubdist
		{
			get
			{
				return GetValue(psdsubdist_Property);
			}
		}

		/// <summary>
		/// The accessible path of tab2_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration CONTR_Property = CxvPropertyDeclaration.Register("CONTR", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CONTR"});

		public object CONTR
		{
			get
			{
				return GetValue(CONTR_Property);
			}
		}

		/// <summary>
		/// The completion path of tab5_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration FUNCSP_Property = CxvPropertyDeclaration.Register("FUNCSP", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.FUNCSP"});

		public object FUNCSP
		{
			get
			{
				return GetValue(FUNCSP_Property);
			}
		}

		/// <summary>
		/// Shared by tab5_var and tab6_var as their accessible path, so a change here affects both
		/// tabs.
		/// </summary>
		public static readonly CxvPropertyDeclaration WASHTAB_Property = CxvPropertyDeclaration.Register("WASHTAB", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.WASHTAB"});

		public object WASHTAB
		{
			get
			{
				return GetValue(WASHTAB_Property);
			}
		}

		/// <summary>
		/// The completion path of tab6_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration WASHSP_Property = CxvPropertyDeclaration.Register("WASHSP", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.WASHSP"});

		public object WASHSP
		{
			get
			{
				return GetValue(WASHSP_Property);
			}
		}

		/// <summary>
		/// The completion path of tab1_var, distinct from CCOPER, which operat_c reads.
		/// </summary>
		public static readonly CxvPropertyDeclaration CCOPER1_Property = CxvPropertyDeclaration.Register("CCOPER1", typeof (MMBatchOp_Setup_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CCOPER1"});

		public object CCOPER1
		{
			get
			{
				return GetValue(CCOPER1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMBatchOp_Setup_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {"@spec_c", "@operat_c"}});

		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}

		/// <summary>
		/// This tab has a completion path and an entered path, but no accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMBatchOp_Setup_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {"@CCOPER1"}, EnteredDataPaths = {"@ENTOPER"}});

		public object tab1_var
		{
			get
			{
				return GetValue(tab1_var_Property);
			}
		}

		/// <summary>
		/// This tab is the first to fill all three lists, pointing at contr_c, CONTR and contr_e.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBatchOp_Setup_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {"@contr_c"}, AccessibleDataPaths = {"@CONTR"}, EnteredDataPaths = {"@contr_e"}});

		public object tab2_var
		{
			get
			{
				return GetValue(tab2_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMBatchOp_Setup_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {"@FUNCSP"}, AccessibleDataPaths = {"@WASHTAB"}});
		
		public object tab5_var
		{
			get
			{
				return GetValue(tab5_var_Property);
			}
		}

		/// <summary>
		/// This tab has the same accessible path as tab5_var but a different completion path,
		/// WASHSP.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMBatchOp_Setup_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {"@WASHSP"}, AccessibleDataPaths = {"@WASHTAB"}});
		
		public object tab6_var
		{
			get
			{
				return GetValue(tab6_var_Property);
			}
		}

		/// <summary>
		/// This tab fills all three lists, pointing at RSPEC, ENABLE_POT and ENTREB.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMBatchOp_Setup_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {"@RSPEC"}, AccessibleDataPaths = {"@ENABLE_POT"}, EnteredDataPaths = {"@ENTREB"}});
		
		public object tab7_var
		{
			get
			{
				return GetValue(tab7_var_Property);
			}
		}
	}
}
