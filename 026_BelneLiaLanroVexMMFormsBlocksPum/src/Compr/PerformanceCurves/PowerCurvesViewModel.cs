/*
 * Binds a power-curve input form to a data tree by registering one property declaration per form
 * element, each tied to a path under @main. The static constructor fills every declaration once,
 * and the instance getters only read them back through GetValue. Three group boxes are switched by
 * nodes under @main.CC Nodes, a combo box writes a unit code into POWER_UNITS, and a vector
 * property builds one nested row view model per power point. Four further declarations map to the
 * coefficient inputs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr.PerformanceCurves
{
	public class PowerCurvesViewModel : MMViewModel
	{
		/// <summary>
		/// The declaration fields are readonly and set in the static constructor, which the runtime
		/// runs before any member of the type is used, so the getters never see an unset field.
		/// </summary>
		public static readonly CxvPropertyDeclaration IsEnabled_Property;

		public static readonly CxvPropertyDeclaration CorrelationVariables_state_Property;

		public static readonly CxvPropertyDeclaration PowerUnit_MultiMap_Property;

		public static readonly CxvPropertyDeclaration FlowUnitVariable_Property;

		public static readonly CxvPropertyDeclaration PowerFlowTable_state_Property;

		public static readonly CxvPropertyDeclaration PowerFlowTable_GridData_Property;

		public static readonly CxvPropertyDeclaration PowerFlowPoly_state_Property;

		public static readonly CxvPropertyDeclaration CoefficientA_Property;

		public static readonly CxvPropertyDeclaration CoefficientB_Property;

		public static readonly CxvPropertyDeclaration CoefficientC_Property;

		public static readonly CxvPropertyDeclaration CoefficientD_Property;

		/// <summary>
		/// IsEnabled is the only getter with a typed cast, so if GetValue returns anything other
		/// than CxvLogicalPropertyData it throws InvalidCastException instead of yielding null.
		/// </summary>
		public CxvLogicalPropertyData IsEnabled => (CxvLogicalPropertyData)GetValue(IsEnabled_Property);

		public object CorrelationVariables_state => GetValue(CorrelationVariables_state_Property);

		public object PowerUnit_MultiMap => GetValue(PowerUnit_MultiMap_Property);

		public object FlowUnitVariable => GetValue(FlowUnitVariable_Property);

		public object PowerFlowTable_state => GetValue(PowerFlowTable_state_Property);

		public object PowerFlowTable_GridData => GetValue(PowerFlowTable_GridData_Property);

		public object PowerFlowPoly_state => GetValue(PowerFlowPoly_state_Property);

		public object CoefficientA => GetValue(CoefficientA_Property);

		public object CoefficientB => GetValue(CoefficientB_Property);

		public object CoefficientC => GetValue(CoefficientC_Property);

		public object CoefficientD => GetValue(CoefficientD_Property);

		protected override void OnUpdateData()
		{
		}

		static PowerCurvesViewModel()
		{
			// The test compares CPOWER2 against 0 with NotEqual, so any nonzero value enables and
			// exactly 0 disables; for example 2 enables and 0 disables.
			IsEnabled_Property = CxvPropertyDeclaration.Register("IsEnabled", typeof(PowerCurvesViewModel), new CxvLogicalProperty
			{
				Tests = 
				{
					new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.CPOWER2",
						Operator = CxvLogicalOperator.NotEqual,
						Value = 0
					}
				}
			});
			// Enable and visibility read the same node, so this group box is shown and enabled
			// together; the test names only a path and sets no operator or value here.
			CorrelationVariables_state_Property = CxvPropertyDeclaration.Register("CorrelationVariables_state", typeof(PowerCurvesViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CPOWER2"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.CPOWER2"
				}
			});
			// The variable name in each CxvMultiMapValue must match the Name declared under
			// Variables, since that string is the only link from an option to POWER_UNITS. Picking
			// the "kW" option stores "KW", and "Watt" stores "WATT", so the displayed text and the
			// stored code are kept separately.
			PowerUnit_MultiMap_Property = CxvPropertyDeclaration.Register("PowerUnit_MultiMap", typeof(PowerCurvesViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "SAMMComboBox1_0_var1",
						DataPath = "@main.Input.POWER_UNITS"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Watt",
						Value = "PowerUnit_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "SAMMComboBox1_0_var1",
								Value = "WATT"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "hp",
						Value = "PowerUnit_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "SAMMComboBox1_0_var1",
								Value = "HP"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "kW",
						Value = "PowerUnit_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "SAMMComboBox1_0_var1",
								Value = "KW"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Btu/hr",
						Value = "PowerUnit_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "SAMMComboBox1_0_var1",
								Value = "BTU/HR"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "cal/sec",
						Value = "PowerUnit_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "SAMMComboBox1_0_var1",
								Value = "CAL/SEC"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "ft-lbf/sec",
						Value = "PowerUnit_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "SAMMComboBox1_0_var1",
								Value = "FT-LBF/SEC"
							}
						}
					}
				}
			});
			// Unlike the coefficient declarations, which set no ExposeAs, the flow unit is exposed
			// as a variable code.
			FlowUnitVariable_Property = CxvPropertyDeclaration.Register("FlowUnitVariable", typeof(PowerCurvesViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.VariableCode,
				DataPath = "@main.Input.PW_FLOW_UNIT"
			});
			// This group box uses the same paired enable and visibility test as the one above,
			// keyed on POWERTAB2.
			PowerFlowTable_state_Property = CxvPropertyDeclaration.Register("PowerFlowTable_state", typeof(PowerCurvesViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.POWERTAB2"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.POWERTAB2"
				}
			});
			// Rows come from counting the children of POWER_DATA under @CurvePara. "PowerPoint" is
			// the name the nested row view model's three paths use as @PowerPoint, so renaming it
			// here means changing all of those paths too.
			PowerFlowTable_GridData_Property = CxvPropertyDeclaration.Register("PowerFlowTable_GridData", typeof(PowerCurvesViewModel), new CxvVectorProperty
			{
				ItemType = typeof(PowerFlowTableScrollAreaViewModel),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@main.Input.POWER_DATA.@CurvePara",
					UseChildId = true,
					Name = "PowerPoint"
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "Curve",
					Operator = CxvLogicalOperator.GreaterEqual
				}
			});
			// This group box uses the same paired enable and visibility test, keyed on POWERPOL2.
			PowerFlowPoly_state_Property = CxvPropertyDeclaration.Register("PowerFlowPoly_state", typeof(PowerCurvesViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.POWERPOL2"
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.POWERPOL2"
				}
			});
			// A through D map to POWER_COEF1 through POWER_COEF4 in that order, each resolved
			// under the same @CurvePara placeholder as the table.
			CoefficientA_Property = CxvPropertyDeclaration.Register("CoefficientA", typeof(PowerCurvesViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.POWER_COEF1.@CurvePara"
			});
			CoefficientB_Property = CxvPropertyDeclaration.Register("CoefficientB", typeof(PowerCurvesViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.POWER_COEF2.@CurvePara"
			});
			CoefficientC_Property = CxvPropertyDeclaration.Register("CoefficientC", typeof(PowerCurvesViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.POWER_COEF3.@CurvePara"
			});
			CoefficientD_Property = CxvPropertyDeclaration.Register("CoefficientD", typeof(PowerCurvesViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.POWER_COEF4.@CurvePara"
			});
		}

		public class PowerFlowTableScrollAreaViewModel : MMViewModel
		{
			public static readonly CxvPropertyDeclaration PowerPointId_Property = CxvPropertyDeclaration.Register("PowerPointId", typeof(PowerFlowTableScrollAreaViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.AutoGenSingleValueString,
				DataPath = "@main.Input.POWER_DATA.@CurvePara.@PowerPoint",
				IsReadOnly = true
			});

			public static readonly CxvPropertyDeclaration Power_Property = CxvPropertyDeclaration.Register("Power", typeof(PowerFlowTableScrollAreaViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.POWER_DATA.@CurvePara.@PowerPoint"
			});

			public static readonly CxvPropertyDeclaration PowerFlow_Property = CxvPropertyDeclaration.Register("PowerFlow", typeof(PowerFlowTableScrollAreaViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PW_FLOW.@CurvePara.@PowerPoint"
			});

			public object PowerPointId => GetValue(PowerPointId_Property);

			public object Power => GetValue(Power_Property);

			public object PowerFlow => GetValue(PowerFlow_Property);
		}
	}
}
