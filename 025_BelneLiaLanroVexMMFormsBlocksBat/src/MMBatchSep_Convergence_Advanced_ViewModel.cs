/*
 * Declares the settings behind the advanced convergence tab as static property registrations, each
 * tied to this view model type and read back through GetValue by a matching instance getter. Each
 * value-holding registration names a DataPath under @main.Input for the value it edits. Six of the
 * eleven add an IsEnabledCondition that reads a flag under @main.CC Nodes. Four kinds appear: a
 * group-box state, plain variables, checkboxes that store a pair of strings, and multi-map
 * dropdowns that turn a picked option into a stored code. The class keeps no instance fields, and
 * the constructor does nothing.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	/// <summary>
	/// Every getter returns object, so callers get whatever GetValue holds for the declaration
	/// rather than a typed value.
	/// </summary>
	public class MMBatchSep_Convergence_Advanced_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// This group-box entry has no DataPath; it carries only an enable test on the CONFG19
		/// node.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration RefluxInit_state_Property = CxvPropertyDeclaration.Register("RefluxInit_state", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CONFG19"
			}
		});

		public object RefluxInit_state => GetValue(RefluxInit_state_Property);

		/// <summary>
		/// The relative tolerance value lives at INITRELTOL and is enabled by the RELTOL node test.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration lbtuRelTol_var_Property = CxvPropertyDeclaration.Register("lbtuRelTol_var", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvVariableProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.RELTOL"
			},
			DataPath = "@main.Input.INITRELTOL"
		});

		public object lbtuRelTol_var => GetValue(lbtuRelTol_var_Property);

		/// <summary>
		/// The absolute tolerance follows the same pattern as the relative one, using the ABSTOL
		/// test and the INITABSTOL path.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration lbtuAbsTol_var_Property = CxvPropertyDeclaration.Register("lbtuAbsTol_var", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvVariableProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ABSTOL"
			},
			DataPath = "@main.Input.INITABSTOL"
		});

		public object lbtuAbsTol_var => GetValue(lbtuAbsTol_var_Property);

		public static readonly
		CxvPropertyDeclaration cboFlowMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlowMethod_MultiMap", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvMultiMapProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.FLOWCALC"
			},
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// Each option's CxvMultiMapValue.Variable refers to this Name, so renaming it
					// means changing both option entries as well.
					Name = "cboFlowMethod",
					DataPath = "@main.Input.FLOWMETHOD"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// Display gives the label text and DisplayResourceKey a resource key for it,
					// while Value is the option's own key within this map.
					Display = "Energy balance",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_CxvMultiMapOption_Energy_balance",
					Value = "cboFlowMethodOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							// Choosing Energy balance maps FLOWMETHOD to ENERGY.
							Variable = "cboFlowMethod",
							Value = "ENERGY"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "High gain controller",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_CxvMultiMapOption_High_gain_controller",
					Value = "cboFlowMethodOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboFlowMethod",
							Value = "CONTROLLER"
						}
					}
				}
			}
		});

		public object cboFlowMethod_MultiMap => GetValue(cboFlowMethod_MultiMap_Property);

		/// <summary>
		/// A checked box maps to YES at LEGACYMETHOD and an unchecked box to NO; no enable test is
		/// registered for it.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration chkInitial_var_Property = CxvPropertyDeclaration.Register("chkInitial_var", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.LEGACYMETHOD",
			TrueValue = "YES",
			FalseValue = "NO"
		});

		public object chkInitial_var => GetValue(chkInitial_var_Property);

		/// <summary>
		/// This checkbox is enabled by the USETEAR node and stores YES or NO at TEARHOLDUP.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration chkTearing_var_Property = CxvPropertyDeclaration.Register("chkTearing_var", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvBooleanProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.USETEAR"
			},
			DataPath = "@main.Input.TEARHOLDUP",
			TrueValue = "YES",
			FalseValue = "NO"
		});

		public object chkTearing_var => GetValue(chkTearing_var_Property);

		/// <summary>
		/// No enable test is registered here, and the value maps to YES or NO at TEARHOLDUP.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration chkUpdate_var_Property = CxvPropertyDeclaration.Register("chkUpdate_var", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.TEARHOLDUP",
			TrueValue = "YES",
			FalseValue = "NO"
		});

		public object chkUpdate_var => GetValue(chkUpdate_var_Property);

		/// <summary>
		/// This three-way property mode choice has no enable test. Options 1 to 3 store MIXED,
		/// LOCAL and RIGOROUS at PROPERTYMODE, in display order.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration cboOption_var_Property = CxvPropertyDeclaration.Register("cboOption_var", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboOption",
					DataPath = "@main.Input.PROPERTYMODE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Mixed",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_PropertyMode_Mixed",
					Value = "cboOption_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboOption",
							Value = "MIXED"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Local",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_PropertyMode_Local",
					Value = "cboOption_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboOption",
							Value = "LOCAL"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Rigorous",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_PropertyMode_Rigorous",
					Value = "cboOption_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboOption",
							Value = "RIGOROUS"
						}
					}
				}
			}
		});

		public object cboOption_var => GetValue(cboOption_var_Property);

		/// <summary>
		/// The KVALUE node enables this dropdown. Its two options store PROP-METHOD or RIGOROUS at
		/// DRUMKLLSPEC. RIGOROUS is also a PROPERTYMODE code, but the two maps are independent
		/// because they target different paths.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration cboFlash_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlash_MultiMap", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvMultiMapProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.KVALUE"
			},
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboFlash",
					DataPath = "@main.Input.DRUMKLLSPEC"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Property method",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_Property_method",
					Value = "cboFlash_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboFlash",
							Value = "PROP-METHOD"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Property method, rigorous",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_Property_method_rigorous",
					Value = "cboFlash_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboFlash",
							Value = "RIGOROUS"
						}
					}
				}
			}
		});

		public object cboFlash_MultiMap => GetValue(cboFlash_MultiMap_Property);

		/// <summary>
		/// This checkbox stores TRUE and FALSE rather than YES and NO, so copying another
		/// checkbox's setup here would change the stored text.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration chkTearVisc_var_Property = CxvPropertyDeclaration.Register("chkTearVisc_var", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.TEAR_VISC",
			TrueValue = "TRUE",
			FalseValue = "FALSE"
		});

		public object chkTearVisc_var => GetValue(chkTearVisc_var_Property);

		/// <summary>
		/// The variable name chkvfracmethod differs from the property name. Options match on that
		/// variable string, so Slack stores SLACK and Hardbound stores HARDBOUND at VFRACMETHOD.
		/// </summary>
		public static readonly
		CxvPropertyDeclaration vfracmethod_var_Property = CxvPropertyDeclaration.Register("vfracmethod_var", typeof(MMBatchSep_Convergence_Advanced_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "chkvfracmethod",
					DataPath = "@main.Input.VFRACMETHOD"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Slack",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_VapFracOp1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "chkvfracmethod",
							Value = "SLACK"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Hardbound",
					DisplayResourceKey = "MMBatchSep_Convergence_Advanced_VapFracOp2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "chkvfracmethod",
							Value = "HARDBOUND"
						}
					}
				}
			}
		});

		public object vfracmethod_var => GetValue(vfracmethod_var_Property);

		/// <summary>
		/// Nothing is set up here, because every registration happens in static field initializers,
		/// which run before the type is first used.
		/// </summary>
		public MMBatchSep_Convergence_Advanced_ViewModel()
		{
		}
	}
}
