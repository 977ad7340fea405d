/*
 * Backs a pump and turbine specification tab page with declared, data-path-bound properties and
 * one command. Each static CxvPropertyDeclaration registers a name with this type plus a
 * descriptor that ties a value under @main.Input to the page, often gated by enabled or visible
 * tests on @main.CC Nodes entries. The matching instance property only reads that value back
 * through GetValue. Several declarations share a target path, so controls for pump and turbine
 * mode edit the same inputs. The command builds event arguments from fixed strings and the
 * expanded @main path and passes them to DisplayCalveRia.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.ComponentModel;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
	public class MMPump_Setup_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Built on the first read and cached in _cmdExchangeEquipment_Command, so every later read
		/// returns the same command instance.
		/// </summary>
		public ICommand cmdExchangeEquipment_Command
		{
			get
			{
				if (this._cmdExchangeEquipment_Command == null)
				{
					this._cmdExchangeEquipment_Command = new CxvDelegateCommand<object>(this.cmdExchangeEquipment_CommandExecute);
				}
				return this._cmdExchangeEquipment_Command;
			}
		}

		/// <summary>
		/// Builds DisplayCalveRiaEventArgs from a fixed category, a fixed group and two table
		/// names, in that constructor order, then hands them to DisplayCalveRia.
		/// </summary>
		private void cmdExchangeEquipment_CommandExecute(object objParam)
		{
			string Category = "Aspen Selection Tool Document Set";
			string Group = "Pump Selection";
			// The expansion of @main, the prefix used by every DataPath in this class, serves as
			// the table name; input and output get the same string.
			string InputTable = this.ExpandDataPath("@main");
			string OutputTable = InputTable;
			DisplayCalveRiaEventArgs args = new DisplayCalveRiaEventArgs(Category, Group, InputTable, OutputTable);
			this.DisplayCalveRia(args);
		}

		/// <summary>
		/// Backing field for the command; null until cmdExchangeEquipment_Command is first read.
		/// </summary>
		private ICommand _cmdExchangeEquipment_Command;
		/// <summary>
		/// Two-option group over a single variable: each option carries an identifier in Value and,
		/// in Values, the string its variable takes, so the first option corresponds to PUMP and
		/// the second to TURBINE.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMOptionGroup1_MultiMap",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Each CxvMultiMapValue below refers to this Name, which ties its value to
						// @main.Input.PUMP_TYPE.
						Name = "MMOptionGroup1_var1",
						DataPath = "@main.Input.PUMP_TYPE",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// Display holds the label text and DisplayResourceKey a resource key for
						// it; Value identifies the option within the group.
						Display = "Pump",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pump",
						Value = "MMOptionGroup1_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "PUMP" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Turbine",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Turbine",
						Value = "MMOptionGroup1_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "TURBINE" },
						},
					},
				},
			}
		);
		/// <summary>
		/// Read-only wrapper returning what GetValue yields for the declaration above; no setter is
		/// declared.
		/// </summary>
		public object MMOptionGroup1_MultiMap
		{
			get { return this.GetValue(MMOptionGroup1_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText5_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.EFF",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EFFPUM",
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EFFPUM",
				},
			}
		);
		public object MMLBUText5_var1
		{
			get { return this.GetValue(MMLBUText5_var1_Property); }
		}

		/// <summary>
		/// DEFF declares no enabled or visible condition, unlike its neighbours.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText7_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.DEFF",
			}
		);
		public object MMLBUText7_var1
		{
			get { return this.GetValue(MMLBUText7_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText6_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.EFF",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EFFTUR",
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.EFFTUR",
				},
			}
		);
		public object MMLBUText6_var1
		{
			get { return this.GetValue(MMLBUText6_var1_Property); }
		}

		/// <summary>
		/// Five options map to the OPT_SPEC codes PRES, DELP, PRATIO, POWER and USE-CURVE; for
		/// example, the third option corresponds to PRATIO. Enabling follows SYS1 while visibility
		/// follows OPTPUM, so the group can be shown yet disabled.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMOptionGroup3_MultiMap",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Same OPT_SPEC path as MMOptionGroup4_var1, and the option codes in both
						// groups match.
						Name = "MMOptionGroup3_var1",
						DataPath = "@main.Input.OPT_SPEC",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "Discharge pressure:",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Discharge_pressure_",
						Value = "MMOptionGroup3_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup3_var1", Value = "PRES" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Pressure increase:",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_increase_",
						Value = "MMOptionGroup3_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup3_var1", Value = "DELP" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Pressure ratio:",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_ratio_",
						Value = "MMOptionGroup3_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup3_var1", Value = "PRATIO" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Power required:",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Power_required_",
						Value = "MMOptionGroup3_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup3_var1", Value = "POWER" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Use performance curve to determine discharge conditions",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Use_performance_curve_to_determine_discharg",
						Value = "MMOptionGroup3_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup3_var1", Value = "USE-CURVE" },
						},
					},
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SYS1",
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.OPTPUM",
				},
			}
		);
		/// <summary>
		/// Read-only, like the other wrappers.
		/// </summary>
		public object MMOptionGroup3_MultiMap
		{
			get { return this.GetValue(MMOptionGroup3_MultiMap_Property); }
		}

		/// <summary>
		/// MMLBUText4 to MMLBUText1 each bind an input whose name equals one of the OPT_SPEC codes
		/// (POWER, PRATIO, DELP, PRES) and are enabled by the CC Nodes entry of the same name; none
		/// declares a visible condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText4_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.POWER",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.POWER",
				},
			}
		);
		public object MMLBUText4_var1
		{
			get { return this.GetValue(MMLBUText4_var1_Property); }
		}

		/// <summary>
		/// Pressure ratio input, enabled by the PRATIO node test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText3_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PRATIO",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PRATIO",
				},
			}
		);
		public object MMLBUText3_var1
		{
			get { return this.GetValue(MMLBUText3_var1_Property); }
		}

		/// <summary>
		/// DELP input, enabled by the DELP node test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText2_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.DELP",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.DELP",
				},
			}
		);
		public object MMLBUText2_var1
		{
			get { return this.GetValue(MMLBUText2_var1_Property); }
		}

		/// <summary>
		/// PRES input, enabled by the PRES node test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PRES",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PRES",
				},
			}
		);
		public object MMLBUText1_var1
		{
			get { return this.GetValue(MMLBUText1_var1_Property); }
		}

		/// <summary>
		/// Mirror of group 3 with the same codes and SYS1 enabling, but labels read Pressure
		/// decrease and Power produced, visibility follows OPTTUR, and resource keys for repeated
		/// labels end in _1 so they stay distinct from group 3's keys.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup4_MultiMap_Property = CxvPropertyDeclaration.Register(
			"MMOptionGroup4_MultiMap",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Shares @main.Input.OPT_SPEC with MMOptionGroup3_var1, so whichever group
						// is shown, the same input carries the chosen code.
						Name = "MMOptionGroup4_var1",
						DataPath = "@main.Input.OPT_SPEC",
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						Display = "Discharge pressure:",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Discharge_pressure__1",
						Value = "MMOptionGroup4_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup4_var1", Value = "PRES" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Pressure decrease:",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_decrease_",
						Value = "MMOptionGroup4_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup4_var1", Value = "DELP" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Pressure ratio:",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_ratio__1",
						Value = "MMOptionGroup4_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup4_var1", Value = "PRATIO" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Power produced:",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Power_produced_",
						Value = "MMOptionGroup4_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup4_var1", Value = "POWER" },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Use performance curve to determine discharge conditions",
						DisplayResourceKey = "MMPump_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Use_performance_curve_to_determine_discharg_1",
						Value = "MMOptionGroup4_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue { Variable = "MMOptionGroup4_var1", Value = "USE-CURVE" },
						},
					},
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SYS1",
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.OPTTUR",
				},
			}
		);
		public object MMOptionGroup4_MultiMap
		{
			get { return this.GetValue(MMOptionGroup4_MultiMap_Property); }
		}

		/// <summary>
		/// MMLBUText16 to MMLBUText13 repeat MMLBUText4 to MMLBUText1 with identical data paths and
		/// enable tests, a second set of entries over the same four inputs.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText16_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.POWER",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.POWER",
				},
			}
		);
		public object MMLBUText16_var1
		{
			get { return this.GetValue(MMLBUText16_var1_Property); }
		}

		/// <summary>
		/// Same path and test as MMLBUText3_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText15_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PRATIO",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PRATIO",
				},
			}
		);
		public object MMLBUText15_var1
		{
			get { return this.GetValue(MMLBUText15_var1_Property); }
		}

		/// <summary>
		/// Same path and test as MMLBUText2_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText14_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.DELP",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.DELP",
				},
			}
		);
		public object MMLBUText14_var1
		{
			get { return this.GetValue(MMLBUText14_var1_Property); }
		}

		/// <summary>
		/// Same path and test as MMLBUText1_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText13_var1",
			typeof(MMPump_Setup_Specif_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.PRES",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PRES",
				},
			}
		);
		/// <summary>
		/// Reads MMLBUText13_var1_Property through GetValue, as the other getters do.
		/// </summary>
		public object MMLBUText13_var1
		{
			get { return this.GetValue(MMLBUText13_var1_Property); }
		}
	}
}
