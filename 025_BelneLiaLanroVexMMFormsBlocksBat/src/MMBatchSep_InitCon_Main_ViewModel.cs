/*
 * Declares the data bindings for an initial-conditions tab once per type, in the static
 * constructor. Each declaration registers a descriptor under a name and ties a control to a path
 * under "@main.Input", with enabled or visibility rules read from paths under "@main.CC Nodes".
 * Option groups write a fixed string into their variable, and plain variables bind one path each.
 * A group box carries only an enabled rule, and one selector switches its bound path on the holdup
 * basis. Instance properties are read-only and return GetValue of the matching static declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using UnmanagedWrapper = BelneLia.LanroVex.UnmanagedWrapper;
using TormedorResources = BelneLia.LanroVex.Localization.TormedorResources;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	/// <summary>
	/// Read-only view model whose state lives entirely in the registered declarations; it declares
	/// no instance fields.
	/// </summary>
	public class MMBatchSep_InitCon_Main_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Static descriptors, assigned only in the static constructor; each is the key that its
		/// same-named property passes to GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrCondition_MultiMap_Property;
		public static readonly CxvPropertyDeclaration ogrPotCondition_MultiMap_Property;
		public static readonly CxvPropertyDeclaration lbtuTemp_var_Property;
		public static readonly CxvPropertyDeclaration lbtuPres_var_Property;
		public static readonly CxvPropertyDeclaration lbtuVFrac_var_Property;
		public static readonly CxvPropertyDeclaration cboComp_var_Property;
		public static readonly CxvPropertyDeclaration fraCharge_state_Property;
		public static readonly CxvPropertyDeclaration ogrCharge_MultiMap_Property;
		public static readonly CxvPropertyDeclaration lbtuTime_var_Property;
		public static readonly CxvPropertyDeclaration cboBasis_var_Property;
		public static readonly CxvPropertyDeclaration lbtuInitCharge_var_Property;

		/// <summary>
		/// Runs once before the type is first used, so every declaration exists before any instance
		/// reads a value.
		/// </summary>
		static MMBatchSep_InitCon_Main_ViewModel()
		{
			// Three options map to the strings TOTAL, EMPTY and CHARGE in INITIALCOND; picking the
			// total-reflux option, for example, writes "TOTAL". The whole group shows only while
			// the CONFG8 node test holds.
			ogrCondition_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCondition_MultiMap", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable()
					{
						Name = "ogrCondition",
						DataPath = "@main.Input.INITIALCOND",
					}
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						// Display text comes from localized resources, Value is the option's own
						// identifier, and the inner Values entry is what reaches the data path.
						Display = TormedorResources.MMBatchSep_InitCon_Main_TotalReflux,
						Value = "ogrCondition_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue() { Variable = "ogrCondition", Value = "TOTAL" },
						}
					},
					new CxvMultiMapOption()
					{
						Display = TormedorResources.MMBatchSep_InitCon_Main_Empty,
						Value = "ogrCondition_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue() { Variable = "ogrCondition", Value = "EMPTY" },
						}
					},
					new CxvMultiMapOption()
					{
						Display = TormedorResources.MMBatchSep_InitCon_Main_InitCharge,
						Value = "ogrCondition_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue() { Variable = "ogrCondition", Value = "CHARGE" },
						}
					},
				},
				IsVisibleCondition = new CxvLogicalTest()
					{
						DataPath = "@main.CC Nodes.CONFG8",
					}
			});

			// Same pattern for POTINITCOND, with two options, EMPTY and CHARGE, shown only under
			// the CONFG10 node test; its display strings are literals rather than resource
			// lookups.
			ogrPotCondition_MultiMap_Property = CxvPropertyDeclaration.Register("ogrPotCondition_MultiMap", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable()
					{
						Name = "ogrPotCondition",
						DataPath = "@main.Input.POTINITCOND",
					}
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						Display = "Empty",
						Value = "ogrPotCondition_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue() { Variable = "ogrPotCondition", Value = "EMPTY" },
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Initial charge",
						Value = "ogrPotCondition_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue() { Variable = "ogrPotCondition", Value = "CHARGE" },
						}
					},
				},
				IsVisibleCondition = new CxvLogicalTest()
					{
						DataPath = "@main.CC Nodes.CONFG10",
					}
			});

			// Plain variable bindings: each binds one input path and is enabled by its own node
			// test, so these four fields can be switched on independently of each other.
			lbtuTemp_var_Property = CxvPropertyDeclaration.Register("lbtuTemp_var", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.TINITIAL",
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.INICON1T" },
			});

			lbtuPres_var_Property = CxvPropertyDeclaration.Register("lbtuPres_var", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.PINITIAL",
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.INICON1P" },
			});

			lbtuVFrac_var_Property = CxvPropertyDeclaration.Register("lbtuVFrac_var", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.DRUMVOLFRAC",
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.INIDRUM" },
			});

			cboComp_var_Property = CxvPropertyDeclaration.Register("cboComp_var", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.INERT",
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.INICON1C" },
			});

			// Group box with no data path of its own; its INICON2 test is the only rule it
			// carries.
			fraCharge_state_Property = CxvPropertyDeclaration.Register("fraCharge_state", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.INICON2" },
			});

			// Choice between CHARGE and TOTAL for CHARGESPEC; unlike the two groups above, it has
			// no visibility test. The strings are per variable, so "CHARGE" here is separate from
			// "CHARGE" in INITIALCOND.
			ogrCharge_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCharge_MultiMap", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable()
					{
						Name = "ogrCharge",
						DataPath = "@main.Input.CHARGESPEC",
					}
				},
				Options =
				{
					new CxvMultiMapOption()
					{
						Display = TormedorResources.MMBatchSep_InitCon_Main_SpecChargeTime,
						Value = "ogrCharge_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue() { Variable = "ogrCharge", Value = "CHARGE" },
						}
					},
					new CxvMultiMapOption()
					{
						Display = TormedorResources.MMBatchSep_InitCon_Main_SpecTotalCharge,
						Value = "ogrCharge_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue() { Variable = "ogrCharge", Value = "TOTAL" },
						}
					},
				},
			});

			// Bound to CHARGETIME under its own INICON3 test, apart from the choice made in
			// ogrCharge_MultiMap.
			lbtuTime_var_Property = CxvPropertyDeclaration.Register("lbtuTime_var", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.CHARGETIME",
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.INICON3" },
			});

			// Binds the holdup basis that lbtuInitCharge_var tests below, and shares the INICON4
			// test with both branches of that selector, so basis and amount are enabled together.
			// Choices are shown lower-cased and sorted, while the selector compares against the
			// uppercase strings MOLE and MASS on this same path.
			cboBasis_var_Property = CxvPropertyDeclaration.Register("cboBasis_var", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.P_HLDUPBASIS",
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.INICON4" },
				DisplayedCase = CxsDisplayedCase.Lower,
				Sorted = true,
			});

			// Picks the bound path from the current P_HLDUPBASIS: MOLE binds P_MINITIAL and MASS
			// binds P_MMINITIAL. For example, once the basis holds MASS, this field edits
			// P_MMINITIAL. No choice here covers any other basis value.
			lbtuInitCharge_var_Property = CxvPropertyDeclaration.Register("lbtuInitCharge_var", typeof(MMBatchSep_InitCon_Main_ViewModel), new CxvPropertySelector()
			{
				Choices =
				{
					new CxvPropertyChoice()
					{
						// Each choice has a single condition, so the And operator reduces to that
						// one equality test.
						Conditions =
						{ 
							new CxvLogicalTest()
							{
								DataPath = "@main.Input.P_HLDUPBASIS",
								Value = "MOLE",
								Operator = CxvLogicalOperator.Equals
							}
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvVariableProperty()
						{
							DataPath = "@main.Input.P_MINITIAL",
							IsEnabledCondition = new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.INICON4"
							}
						}
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{ 
							new CxvLogicalTest()
							{
								DataPath = "@main.Input.P_HLDUPBASIS",
								Value = "MASS",
								Operator = CxvLogicalOperator.Equals
							}
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvVariableProperty()
						{
							DataPath = "@main.Input.P_MMINITIAL",
							IsEnabledCondition = new CxvLogicalTest()
							{
								DataPath = "@main.CC Nodes.INICON4"
							}
						}
					},
				}
			});
		}

		/// <summary>
		/// Typed as object to cover every descriptor kind; with no setter, the view model offers no
		/// direct write path through these properties.
		/// </summary>
		public object ogrCondition_MultiMap
		{
			get { return this.GetValue(ogrCondition_MultiMap_Property); }
		}

		public object ogrPotCondition_MultiMap
		{
			get { return this.GetValue(ogrPotCondition_MultiMap_Property); }
		}

		public object lbtuTemp_var
		{
			get { return this.GetValue(lbtuTemp_var_Property); }
		}
		public object lbtuPres_var
		{
			get { return this.GetValue(lbtuPres_var_Property); }
		}
		public object lbtuVFrac_var
		{
			get { return this.GetValue(lbtuVFrac_var_Property); }
		}
		public object cboComp_var
		{
			get { return this.GetValue(cboComp_var_Property); }
		}
		public object fraCharge_state
		{
			get { return this.GetValue(fraCharge_state_Property); }
		}
		public object ogrCharge_MultiMap
		{
			get { return this.GetValue(ogrCharge_MultiMap_Property); }
		}
		public object lbtuTime_var
		{
			get { return this.GetValue(lbtuTime_var_Property); }
		}
		public object cboBasis_var
		{
			get { return this.GetValue(cboBasis_var_Property); }
		}
		/// <summary>
		/// Reads through the selector declaration rather than a fixed path, so the result depends
		/// on which branch the basis value matches.
		/// </summary>
		public object lbtuInitCharge_var
		{
			get { return this.GetValue(lbtuInitCharge_var_Property); }
		}
	}
}
