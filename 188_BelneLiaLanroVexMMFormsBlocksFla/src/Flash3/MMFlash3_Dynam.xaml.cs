/*
 * Defines three pairs of view model and page for a dynamics form. The first pair is a tab
 * container whose six tabs are tied to node values; the second is a page of three YES/NO switches;
 * the third is a page of equipment heat inputs. Each view model registers static property
 * declarations that bind a name to a data path under "@main". Each view model exposes every
 * declaration through a read-only object getter that calls GetValue. Each page constructor sets
 * ViewModelType to its matching view model before InitializeComponent loads the markup, so each
 * pair is linked by that type reference.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
	/// <summary>
	/// Holds the node-backed values and tab descriptors for the container page. The node values are
	/// registered first, and the tab descriptors below refer to them by name.
	/// </summary>
	public class MMFlash3_Dynam_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration ucsh2_Property = CxvPropertyDeclaration.Register("ucsh2", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.UCSH2"
		});
		public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register("ucsh0", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.UCSH0"
		});
		public static readonly CxvPropertyDeclaration ucsh1_Property = CxvPropertyDeclaration.Register("ucsh1", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.UCSH1"
		});
		public static readonly CxvPropertyDeclaration dynsh1_Property = CxvPropertyDeclaration.Register("dynsh1", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.DYNSH1"
		});
		public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register("dyncsh0", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.DYNCSH0"
		});
		public static readonly CxvPropertyDeclaration dyncsh1_Property = CxvPropertyDeclaration.Register("dyncsh1", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.DYNCSH1"
		});
		public static readonly CxvPropertyDeclaration dyncsh3_Property = CxvPropertyDeclaration.Register("dyncsh3", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.DYNCSH3"
		});
		public static readonly CxvPropertyDeclaration ucsh3_Property = CxvPropertyDeclaration.Register("ucsh3", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.UCSH3"
		});
		/// <summary>
		/// sht01 is the shared accessible path of tabs 0 and 1, and sht234 below is the shared one
		/// of tabs 2 through 5, so one node value is referenced by a whole group of tabs.
		/// </summary>
		public static readonly CxvPropertyDeclaration sht01_Property = CxvPropertyDeclaration.Register("sht01", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.SHT01"
		});
		public static readonly CxvPropertyDeclaration sht234_Property = CxvPropertyDeclaration.Register("sht234", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.SHT234"
		});
		public static readonly CxvPropertyDeclaration ucsh4_Property = CxvPropertyDeclaration.Register("ucsh4", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.UCSH4"
		});
		public static readonly CxvPropertyDeclaration ucsh5_Property = CxvPropertyDeclaration.Register("ucsh5", typeof(MMFlash3_Dynam_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.UCSH5"
		});
		/// <summary>
		/// Each tab descriptor lists names of declarations in this class, prefixed with "@", in
		/// three roles: complete, accessible and entered. For example, tab0 points at dyncsh0 as
		/// complete, sht01 as accessible and ucsh0 as entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMFlash3_Dynam_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = 
			{
				"@dyncsh0"
			},
			AccessibleDataPaths = 
			{
				"@sht01"
			},
			EnteredDataPaths = 
			{
				"@ucsh0"
			}
		});
		/// <summary>
		/// Tab 1 is the only tab with two complete paths, dyncsh1 and dynsh1.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMFlash3_Dynam_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = 
			{
				"@dyncsh1",
				"@dynsh1"
			},
			AccessibleDataPaths = 
			{
				"@sht01"
			},
			EnteredDataPaths = 
			{
				"@ucsh1"
			}
		});
		/// <summary>
		/// Tabs 2, 4 and 5 set no complete paths and list only accessible and entered entries.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMFlash3_Dynam_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@sht234"
			},
			EnteredDataPaths = 
			{
				"@ucsh2"
			}
		});
		/// <summary>
		/// Tab 3 differs from tabs 2, 4 and 5 by having a complete path, dyncsh3; this class
		/// declares no dyncsh2, dyncsh4 or dyncsh5.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMFlash3_Dynam_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = 
			{
				"@dyncsh3"
			},
			AccessibleDataPaths = 
			{
				"@sht234"
			},
			EnteredDataPaths = 
			{
				"@ucsh3"
			}
		});
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMFlash3_Dynam_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@sht234"
			},
			EnteredDataPaths = 
			{
				"@ucsh4"
			}
		});
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMFlash3_Dynam_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = 
			{
				"@sht234"
			},
			EnteredDataPaths = 
			{
				"@ucsh5"
			}
		});
		/// <summary>
		/// Getters are read-only and typed as object, so callers must cast. Values come only
		/// through GetValue with the matching declaration, and this class has no setters.
		/// </summary>
		public object ucsh2
		{
			get
			{
				return this.GetValue(ucsh2_Property);
			}
		}
		public object ucsh0
		{
			get
			{
				return this.GetValue(ucsh0_Property);
			}
		}
		public object ucsh1
		{
			get
			{
				return this.GetValue(ucsh1_Property);
			}
		}
		public object dynsh1
		{
			get
			{
				return this.GetValue(dynsh1_Property);
			}
		}
		public object dyncsh0
		{
			get
			{
				return this.GetValue(dyncsh0_Property);
			}
		}
		public object dyncsh1
		{
			get
			{
				return this.GetValue(dyncsh1_Property);
			}
		}
		public object dyncsh3
		{
			get
			{
				return this.GetValue(dyncsh3_Property);
			}
		}
		public object ucsh3
		{
			get
			{
				return this.GetValue(ucsh3_Property);
			}
		}
		public object sht01
		{
			get
			{
				return this.GetValue(sht01_Property);
			}
		}
		public object sht234
		{
			get
			{
				return this.GetValue(sht234_Property);
			}
		}
		public object ucsh4
		{
			get
			{
				return this.GetValue(ucsh4_Property);
			}
		}
		public object ucsh5
		{
			get
			{
				return this.GetValue(ucsh5_Property);
			}
		}
		/// <summary>
		/// Each tab getter passes its tab descriptor to GetValue, so what it returns depends on how
		/// that descriptor type is handled, not on anything in this class.
		/// </summary>
		public object tab0_var
		{
			get
			{
				return this.GetValue(tab0_var_Property);
			}
		}
		public object tab1_var
		{
			get
			{
				return this.GetValue(tab1_var_Property);
			}
		}
		public object tab2_var
		{
			get
			{
				return this.GetValue(tab2_var_Property);
			}
		}
		public object tab3_var
		{
			get
			{
				return this.GetValue(tab3_var_Property);
			}
		}
		public object tab4_var
		{
			get
			{
				return this.GetValue(tab4_var_Property);
			}
		}
		public object tab5_var
		{
			get
			{
				return this.GetValue(tab5_var_Property);
			}
		}
	}
	[ProgId("MMFlash3.MMFlash3_Dynam")]
	public partial class MMFlash3_Dynam : MMTabTemplate
	{
		/// <summary>
		/// Derives from MMTabTemplate, while the other two pages in this file derive from
		/// MMTabPage.
		/// </summary>
		public MMFlash3_Dynam()
		{
			// ViewModelType is assigned before InitializeComponent so that it is already set while
			// the markup-defined content is built. Swapping the two lines would leave it unset
			// during that step.
			base.ViewModelType = typeof(MMFlash3_Dynam_ViewModel);
			this.InitializeComponent();
		}
	}
	public class MMFlash3_Dynam_cont_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Boolean declarations pair true with the text "YES" and false with "NO". All three here
		/// have DefaultValue true, unlike the two switches on the equipment page, which default to
		/// false.
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkDynContll_level2cont_Property = CxvPropertyDeclaration.Register("ChkDynContll_level2cont", typeof(MMFlash3_Dynam_cont_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.LEVEL2CONT",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = true
		});
		public static readonly CxvPropertyDeclaration ChkDynContl_levelcont_Property = CxvPropertyDeclaration.Register("ChkDynContl_levelcont", typeof(MMFlash3_Dynam_cont_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.LEVELCONT",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = true
		});
		public static readonly CxvPropertyDeclaration ChkDynContp_prescont_Property = CxvPropertyDeclaration.Register("ChkDynContp_prescont", typeof(MMFlash3_Dynam_cont_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.PRESCONT",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = true
		});
		/// <summary>
		/// As with the container's getters, these only read values; the YES/NO mapping is held in
		/// the declarations above.
		/// </summary>
		public object ChkDynContll_level2cont
		{
			get
			{
				return this.GetValue(ChkDynContll_level2cont_Property);
			}
		}
		public object ChkDynContl_levelcont
		{
			get
			{
				return this.GetValue(ChkDynContl_levelcont_Property);
			}
		}
		public object ChkDynContp_prescont
		{
			get
			{
				return this.GetValue(ChkDynContp_prescont_Property);
			}
		}
	}
	[ProgId("MMFlash3.MMFlash3_Dynam_Cont")]
	public partial class MMFlash3_Dynam_cont : MMTabPage
	{
		/// <summary>
		/// Follows the same order as the container: view model type first, then the markup.
		/// </summary>
		public MMFlash3_Dynam_cont()
		{
			base.ViewModelType = typeof(MMFlash3_Dynam_cont_ViewModel);
			this.InitializeComponent();
		}
	}
	/// <summary>
	/// Backs the equipment heat page. Two group boxes and one switch carry enable conditions tied
	/// to node items, while the three numeric inputs and the other switch have none.
	/// </summary>
	public class MMFlash3_Dynam_Eqht_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The group box's enabled state is tied to a logical test on the node item SHT3F3, and
		/// MMFrame1 below uses SHT3F2 the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration FraDynEqpenv_state_Property = CxvPropertyDeclaration.Register("FraDynEqpenv_state", typeof(MMFlash3_Dynam_Eqht_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHT3F3"
			}
		});
		/// <summary>
		/// A plain variable bound to the Input item HTCEQP, with no enable condition of its own; it
		/// sits alongside CPEQP and MASSEQP below.
		/// </summary>
		public static readonly CxvPropertyDeclaration LbtuDynEqpEnvU_htceqp_Property = CxvPropertyDeclaration.Register("LbtuDynEqpEnvU_htceqp", typeof(MMFlash3_Dynam_Eqht_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.HTCEQP"
		});
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMFlash3_Dynam_Eqht_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHT3F2"
			}
		});
		public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_cpeqp_Property = CxvPropertyDeclaration.Register("LbtuDynEqpHCCp_cpeqp", typeof(MMFlash3_Dynam_Eqht_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.CPEQP"
		});
		public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_masseqp_Property = CxvPropertyDeclaration.Register("lbtuDynEqpHCM_masseqp", typeof(MMFlash3_Dynam_Eqht_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.MASSEQP"
		});
		/// <summary>
		/// This switch has both a stored item, HT2ENV, and its own enable condition on node SHT3O2.
		/// Its value and whether it is enabled therefore come from different items.
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkDynEqHT2_ht2env_Property = CxvPropertyDeclaration.Register("ChkDynEqHT2_ht2env", typeof(MMFlash3_Dynam_Eqht_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.HT2ENV",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = false,
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SHT3O2"
			}
		});
		/// <summary>
		/// Unlike HT2 above, this switch declares no enable condition, and it also defaults to
		/// false.
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkDynEqHT1_eqphcp_Property = CxvPropertyDeclaration.Register("ChkDynEqHT1_eqphcp", typeof(MMFlash3_Dynam_Eqht_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.EQPHCP",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = false
		});
		public object FraDynEqpenv_state
		{
			get
			{
				return this.GetValue(FraDynEqpenv_state_Property);
			}
		}
		public object LbtuDynEqpEnvU_htceqp
		{
			get
			{
				return this.GetValue(LbtuDynEqpEnvU_htceqp_Property);
			}
		}
		public object MMFrame1_state
		{
			get
			{
				return this.GetValue(MMFrame1_state_Property);
			}
		}
		public object LbtuDynEqpHCCp_cpeqp
		{
			get
			{
				return this.GetValue(LbtuDynEqpHCCp_cpeqp_Property);
			}
		}
		public object lbtuDynEqpHCM_masseqp
		{
			get
			{
				return this.GetValue(lbtuDynEqpHCM_masseqp_Property);
			}
		}
		public object ChkDynEqHT2_ht2env
		{
			get
			{
				return this.GetValue(ChkDynEqHT2_ht2env_Property);
			}
		}
		public object ChkDynEqHT1_eqphcp
		{
			get
			{
				return this.GetValue(ChkDynEqHT1_eqphcp_Property);
			}
		}
	}
	[ProgId("MMFlash3.MMFlash3_Dynam_Eqht")]
	public partial class MMFlash3_Dynam_Eqht : MMTabPage
	{
		/// <summary>
		/// Follows the same construction order as the other two pages: view model type first, then
		/// InitializeComponent.
		/// </summary>
		public MMFlash3_Dynam_Eqht()
		{
			base.ViewModelType = typeof(MMFlash3_Dynam_Eqht_ViewModel);
			this.InitializeComponent();
		}
	}
}
