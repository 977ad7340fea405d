/*
 * Backs a setup tab template whose view model combines three kinds of property: value properties
 * bound to nodes under @main.CC Nodes, three parameter properties (Spid, Csid, Sid) and six tab
 * item properties. Each tab item lists @-prefixed names of this view model's properties as its
 * complete, accessible or entered data paths. tab0 through tab5 draw in turn on SPEC; MFP and
 * MFP1; QFP and WFP with QWLOCK and ENTHW; csp4, SPEC1 and colutlred with ENTSPEC; CSPC and
 * colutlred; and CONV3 with ENTCON. The MMMCompr_Setup template sets this view model type before
 * building its components.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	/// <summary>
	/// All declarations are static field initializers, run in textual order when the type is first
	/// used. Each getter below is a plain GetValue over its matching declaration.
	/// </summary>
	public class MMMCompr_Setup_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Spid, Csid and Sid come from page parameters rather than data nodes, and none of them is
		/// named in any tab item's path lists.
		/// </summary>
		public static readonly CxvPropertyDeclaration Spid_Property = CxvPropertyDeclaration.Register("Spid", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvParameterProperty
		{
			Parameter = "Spid"
		});

		public static readonly CxvPropertyDeclaration Csid_Property = CxvPropertyDeclaration.Register("Csid", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvParameterProperty
		{
			Parameter = "Csid"
		});

		public static readonly CxvPropertyDeclaration SPEC_Property = CxvPropertyDeclaration.Register("SPEC", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPEC"
		});

		public static readonly CxvPropertyDeclaration MFP_Property = CxvPropertyDeclaration.Register("MFP", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.MFP"
		});

		public static readonly CxvPropertyDeclaration QFP_Property = CxvPropertyDeclaration.Register("QFP", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.QFP"
		});

		public static readonly CxvPropertyDeclaration WFP_Property = CxvPropertyDeclaration.Register("WFP", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.WFP"
		});

		public static readonly CxvPropertyDeclaration SPEC1_Property = CxvPropertyDeclaration.Register("SPEC1", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPEC1"
		});

		public static readonly CxvPropertyDeclaration CSPC_Property = CxvPropertyDeclaration.Register("CSPC", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CSPC"
		});

		public static readonly CxvPropertyDeclaration ENTHW_Property = CxvPropertyDeclaration.Register("ENTHW", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTHW"
		});

		public static readonly CxvPropertyDeclaration ENTCON_Property = CxvPropertyDeclaration.Register("ENTCON", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTCON"
		});

		public static readonly CxvPropertyDeclaration Sid_Property = CxvPropertyDeclaration.Register("Sid", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvParameterProperty
		{
			Parameter = "Sid"
		});

		public static readonly CxvPropertyDeclaration ENTSPEC_Property = CxvPropertyDeclaration.Register("ENTSPEC", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTSPEC"
		});

		public static readonly CxvPropertyDeclaration MFP1_Property = CxvPropertyDeclaration.Register("MFP1", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.MFP1"
		});

		public static readonly CxvPropertyDeclaration CONV3_Property = CxvPropertyDeclaration.Register("CONV3", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CONV3"
		});

		public static readonly CxvPropertyDeclaration QWLOCK_Property = CxvPropertyDeclaration.Register("QWLOCK", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.QWLOCK"
		});

		public static readonly CxvPropertyDeclaration csp4_Property = CxvPropertyDeclaration.Register("csp4", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CSP4"
		});

		/// <summary>
		/// CompleteDataPaths is filled with collection-initializer syntax. This calls Add on the
		/// collection the CxvTabItemProperty already holds rather than assigning a new collection.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty
		{
			CompleteDataPaths = { "@SPEC" }
		});

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty
		{
			CompleteDataPaths = { "@MFP", "@MFP1" }
		});

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty
		{
			CompleteDataPaths = { "@QFP", "@WFP" },
			AccessibleDataPaths = { "@QWLOCK" },
			EnteredDataPaths = { "@ENTHW" }
		});

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty
		{
			CompleteDataPaths = { "@csp4", "@SPEC1", "@colutlred" },
			EnteredDataPaths = { "@ENTSPEC" }
		});

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty
		{
			CompleteDataPaths = { "@CSPC", "@colutlred" }
		});

		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvTabItemProperty
		{
			CompleteDataPaths = { "@CONV3" },
			EnteredDataPaths = { "@ENTCON" }
		});

		public static readonly CxvPropertyDeclaration colutlred_Property = CxvPropertyDeclaration.Register("colutlred", typeof(MMMCompr_Setup_ViewModel), (CxvPropertyBase)new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.COLUTLRED"
		});

		public object Spid
		{
			get
			{
				return GetValue(Spid_Property);
			}
		}

		public object Csid
		{
			get
			{
				return GetValue(Csid_Property);
			}
		}

		public object SPEC
		{
			get
			{
				return GetValue(SPEC_Property);
			}
		}

		public object MFP
		{
			get
			{
				return GetValue(MFP_Property);
			}
		}

		public object QFP
		{
			get
			{
				return GetValue(QFP_Property);
			}
		}

		public object WFP
		{
			get
			{
				return GetValue(WFP_Property);
			}
		}

		public object SPEC1
		{
			get
			{
				return GetValue(SPEC1_Property);
			}
		}

		public object CSPC
		{
			get
			{
				return GetValue(CSPC_Property);
			}
		}

		public object ENTHW
		{
			get
			{
				return GetValue(ENTHW_Property);
			}
		}

		public object ENTCON
		{
			get
			{
				return GetValue(ENTCON_Property);
			}
		}

		public object Sid
		{
			get
			{
				return GetValue(Sid_Property);
			}
		}

		public object ENTSPEC
		{
			get
			{
				return GetValue(ENTSPEC_Property);
			}
		}

		public object MFP1
		{
			get
			{
				return GetValue(MFP1_Property);
			}
		}

		public object CONV3
		{
			get
			{
				return GetValue(CONV3_Property);
			}
		}

		public object QWLOCK
		{
			get
			{
				return GetValue(QWLOCK_Property);
			}
		}

		public object csp4
		{
			get
			{
				return GetValue(csp4_Property);
			}
		}

		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}

		public object tab1_var
		{
			get
			{
				return GetValue(tab1_var_Property);
			}
		}

		public object tab2_var
		{
			get
			{
				return GetValue(tab2_var_Property);
			}
		}

		public object tab3_var
		{
			get
			{
				return GetValue(tab3_var_Property);
			}
		}

		public object tab4_var
		{
			get
			{
				return GetValue(tab4_var_Property);
			}
		}

		public object tab5_var
		{
			get
			{
				return GetValue(tab5_var_Property);
			}
		}

		public object colutlred
		{
			get
			{
				return GetValue(colutlred_Property);
			}
		}

		public MMMCompr_Setup_ViewModel()
		{
		}
	}
	[ProgId("MMMCompr.MMMCompr_Setup")]
	public partial class MMMCompr_Setup : MMTabTemplate
	{
		public MMMCompr_Setup()
		{
			// Set before InitializeComponent, as in MMMCompr_Result_Wheelc, so the type is in
			// place when component setup runs.
			ViewModelType = typeof(MMMCompr_Setup_ViewModel);
			InitializeComponent();
		}
	}
}
