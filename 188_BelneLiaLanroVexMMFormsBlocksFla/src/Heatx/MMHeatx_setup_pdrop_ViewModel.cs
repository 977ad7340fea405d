/*
 * Describes a setup page of hot-side and cold-side pressure-drop choices as bindable view-model
 * properties. Each property ties a control to a path under @main.Input, to enable or visible tests
 * on paths under @main.CC Nodes, or to both. The static constructor builds one descriptor per
 * property and registers it against this type: a multi-map for combo boxes and option groups, a
 * variable for text fields, a boolean for check boxes and a group-box state for frames. It stores
 * each result in a static readonly field, and each getter hands that field to the base GetValue,
 * so the class keeps no per-instance state. Several pairs of controls share one input path and one
 * set of stored codes but are gated by different node tests.
 */
using System;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// Represents the ViewModel for the MMHeatx_setup_pdrop view.
	/// </summary>
	public class MMHeatx_setup_pdrop_ViewModel : MMTabPageViewModel
	{
		

		
		#region Properties

		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMComboBox1_0_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_0_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMComboBox1_0_MultiMap property.
		/// </summary>
		public Object MMComboBox1_0_MultiMap
		{
			get
			{
				// There is no setter in this class. The getter passes the registered declaration
				// to the base GetValue. That descriptor maps the Hot side and Cold side options
				// onto @main.Input.SIDE_VAR, and it is the only multi-map here with neither an
				// enable nor a visible test.
				return GetValue(MMComboBox1_0_MultiMap_Property);
			}
		}
		
		

		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMOptionGroup1_0_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_0_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMOptionGroup1_0_MultiMap property.
		/// </summary>
		public Object MMOptionGroup1_0_MultiMap
		{
			get
			{
				// Reads through the descriptor that writes @main.Input.HDP_OPTION. That descriptor
				// is gated by two separate node paths: HOTUTL for enabling and HOPT for
				// visibility. It needs no null check on the static field, because C# runs the
				// static constructor before any instance exists or any static member is read.
				return GetValue(MMOptionGroup1_0_MultiMap_Property);
			}
		}
		
		

		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMLBUText2_HDPPARM property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_HDPPARM_Property;
		/// <summary>
		/// Accesses the value of the MMLBUText2_HDPPARM property.
		/// </summary>
		public Object MMLBUText2_HDPPARM
		{
			get
			{
				// Bound to @main.Input.HDPPARM and enabled by the CHDPP node test. Its
				// descriptor's local in the static constructor is named
				// MMLBUText2_HDPPARM_helpVar, without the _Property_ part the other locals carry,
				// so search by that name when tracing it.
				return GetValue(MMLBUText2_HDPPARM_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMLBUText3_CDPPARM property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_CDPPARM_Property;
		/// <summary>
		/// Accesses the value of the MMLBUText3_CDPPARM property.
		/// </summary>
		public Object MMLBUText3_CDPPARM
		{
			get
			{
				// Counterpart of the HDPPARM field for @main.Input.CDPPARM. Its enable test reads
				// CCDPP, which is a different node path from the CDPPAR test on the CDPPARMOP
				// check box, so the text field and that check box are gated separately.
				return GetValue(MMLBUText3_CDPPARM_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMLBUText1_0_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property;
	
		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMOptionGroup1_1_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_1_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMOptionGroup1_1_MultiMap property.
		/// </summary>
		public Object MMOptionGroup1_1_MultiMap
		{
			get
			{
				// Cold-side twin of MMOptionGroup1_0_MultiMap. It offers the same three stored
				// codes (CONSTANT, GEOMETRY, FLOW) but writes them to @main.Input.CDP_OPTION, is
				// enabled by COLDUTL and is shown by COPT.
				return GetValue(MMOptionGroup1_1_MultiMap_Property);
			}
		}
		
		/// <summary>
		/// Accesses the value of the MMLBUText1_0_var1 property.
		/// </summary>
		public Object MMLBUText1_0_var1
		{
			get
			{
				// Value bound to @main.Input.PRES_HOT, with an enable test on HPRES and no visible
				// test. Its static field is declared above MMOptionGroup1_1_MultiMap_Property
				// while this getter sits below it. Member order does not matter here, because
				// every field is filled in the static constructor.
				return GetValue(MMLBUText1_0_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMLBUText1_3_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property;
		/// <summary>
		/// Accesses the value of the MMLBUText1_3_var1 property.
		/// </summary>
		public Object MMLBUText1_3_var1
		{
			get
			{
				// Value bound to @main.Input.PRES_COLD. Only an enable test, on CPRES, is
				// attached, matching the hot-side pressure field on its own node path.
				return GetValue(MMLBUText1_3_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMFrame2_state property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		/// <summary>
		/// Accesses the value of the MMFrame2_state property.
		/// </summary>
		public Object MMFrame2_state
		{
			get
			{
				// A group-box state with no data path. Its descriptor carries only an enable test
				// on COLDUTL and a visible test on COPTI. It shares COLDUTL with
				// MMOptionGroup1_1_MultiMap, but the option group's visibility reads COPT rather
				// than COPTI, so the two can be shown under different node states.
				return GetValue(MMFrame2_state_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMComboBox1_4_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_4_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMComboBox1_4_MultiMap property.
		/// </summary>
		public Object MMComboBox1_4_MultiMap
		{
			get
			{
				// Twelve-entry list that writes @main.Input.TUBE_DP_HCOR and is enabled by
				// CPDROP1. MMComboBox1_1_MultiMap writes the same path with the same stored codes
				// under HPDROP1. Any change to one list's codes has to be made in both, or a value
				// chosen in one will have no matching entry in the other.
				return GetValue(MMComboBox1_4_MultiMap_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMComboBox1_3_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_3_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMComboBox1_3_MultiMap property.
		/// </summary>
		public Object MMComboBox1_3_MultiMap
		{
			get
			{
				// Ten-entry list that writes @main.Input.TUBE_DP_FCOR under the CPDROP enable
				// test. MMComboBox1_2_MultiMap writes the same path with identical codes under
				// HPDROP.
				return GetValue(MMComboBox1_3_MultiMap_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMCheckBox2_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property;
		/// <summary>
		/// Accesses the value of the MMCheckBox2_var1 property.
		/// </summary>
		public Object MMCheckBox2_var1
		{
			get
			{
				// Boolean view of @main.Input.P_UPDATE, stored as YES or NO. Its descriptor has a
				// visible test on OPTI but no enable test and no default value. MMCheckBox1_var1
				// is declared the same way, so both check boxes are bound to the one input value.
				return GetValue(MMCheckBox2_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMLBUText1_5_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property;
		/// <summary>
		/// Accesses the value of the MMLBUText1_5_var1 property.
		/// </summary>
		public Object MMLBUText1_5_var1
		{
			get
			{
				// Plain binding to @main.Input.CDP_SCALE. Its declaration attaches no enable or
				// visible test, so this class puts no node condition on the field.
				return GetValue(MMLBUText1_5_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMLBUText1_4_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property;
		/// <summary>
		/// Accesses the value of the MMLBUText1_4_var1 property.
		/// </summary>
		public Object MMLBUText1_4_var1
		{
			get
			{
				// Plain binding to @main.Input.CMAX_DP. Like the scale fields, it is registered
				// with a data path only.
				return GetValue(MMLBUText1_4_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMFrame1_state property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
		/// <summary>
		/// Accesses the value of the MMFrame1_state property.
		/// </summary>
		public Object MMFrame1_state
		{
			get
			{
				// Hot-side group-box state, enabled by HOTUTL and shown by HOPTI. It parallels
				// MMFrame2_state, which uses COLDUTL and COPTI.
				return GetValue(MMFrame1_state_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMLBUText1_2_var1 property.
		/// </summary>

		public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property;
		/// <summary>
		/// Accesses the value of the MMLBUText1_2_var1 property.
		/// </summary>
		public Object MMLBUText1_2_var1
		{
			get
			{
				// Plain binding to @main.Input.HMAX_DP, with no node tests, matching CMAX_DP on
				// the other side.
				return GetValue(MMLBUText1_2_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMLBUText1_1_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property;
		/// <summary>
		/// Accesses the value of the MMLBUText1_1_var1 property.
		/// </summary>
		public Object MMLBUText1_1_var1
		{
			get
			{
				// Plain binding to @main.Input.HDP_SCALE, ungated like CDP_SCALE.
				return GetValue(MMLBUText1_1_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMCheckBox1_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property;
		/// <summary>
		/// Accesses the value of the MMCheckBox1_var1 property.
		/// </summary>
		public Object MMCheckBox1_var1
		{
			get
			{
				// Second binding to @main.Input.P_UPDATE, declared with the same YES/NO pair and
				// OPTI visible test as MMCheckBox2_var1.
				return GetValue(MMCheckBox1_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMComboBox1_2_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_2_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMComboBox1_2_MultiMap property.
		/// </summary>
		public Object MMComboBox1_2_MultiMap
		{
			get
			{
				// Writes @main.Input.TUBE_DP_FCOR like MMComboBox1_3_MultiMap, but its enable test
				// reads HPDROP instead of CPDROP.
				return GetValue(MMComboBox1_2_MultiMap_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMComboBox1_1_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_1_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMComboBox1_1_MultiMap property.
		/// </summary>
		public Object MMComboBox1_1_MultiMap
		{
			get
			{
				// Writes @main.Input.TUBE_DP_HCOR like MMComboBox1_4_MultiMap, but it is enabled
				// by HPDROP1 instead of CPDROP1.
				return GetValue(MMComboBox1_1_MultiMap_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMCheckBoxHdp_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBoxHdp_var1_Property;
		/// <summary>
		/// Accesses the value of the MMCheckBoxHdp_var1 property.
		/// </summary>
		public Object MMCheckBoxHdp_var1
		{
			get
			{
				// Boolean over @main.Input.HDPPARMOP with YES and NO as stored strings. Its
				// descriptor sets a DefaultValue of false and is enabled by the HDPPAR node test.
				return GetValue(MMCheckBoxHdp_var1_Property);
			}
		}

		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMCheckBoxCdp_var1 property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBoxCdp_var1_Property;
		/// <summary>
		/// Accesses the value of the MMCheckBoxCdp_var1 property.
		/// </summary>
		public Object MMCheckBoxCdp_var1
		{
			get
			{
				// Boolean over @main.Input.CDPPARMOP. It is built like the HDPPARMOP box, but its
				// enable test reads CDPPAR.
				return GetValue(MMCheckBoxCdp_var1_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMComboBox1_5_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_5_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMComboBox1_5_MultiMap property.
		/// </summary>
		public Object MMComboBox1_5_MultiMap
		{
			get
			{
				// Three-entry list writing @main.Input.TUBE_DP_PROF, enabled by CPDPROF.
				return GetValue(MMComboBox1_5_MultiMap_Property);
			}
		}


		/// <summary>
		/// Represents the CxvPropertyDeclaration for the MMComboBox1_6_MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_6_MultiMap_Property;
		/// <summary>
		/// Accesses the value of the MMComboBox1_6_MultiMap property.
		/// </summary>
		public Object MMComboBox1_6_MultiMap
		{
			get
			{
				// Second list on @main.Input.TUBE_DP_PROF with the same three codes, enabled by
				// HPDPROF instead.
				return GetValue(MMComboBox1_6_MultiMap_Property);
			}
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the MMHeatx_setup_pdrop_ViewModel class.
		/// </summary>
		public MMHeatx_setup_pdrop_ViewModel()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes static members of the MMHeatx_setup_pdrop_ViewModel class.
		/// </summary>
		static MMHeatx_setup_pdrop_ViewModel()
		{
			// Register all of the view model properties
			CxvMultiMapProperty MMComboBox1_0_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			// A multi-map descriptor ties a list of options to named variables, and each variable
			// points at a data path. This block, like every multi-map block below, builds one
			// variable, then the options, then optional tests, and registers last. The descriptor
			// must be complete before it is handed to Register.
			CxvMultiMapVariableCollection variables_1 = MMComboBox1_0_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_1 = new CxvMultiMapVariable();
			// Option values below name their target variable by this exact string. The Variable
			// field of each value has to match this Name for the stored code to reach the data
			// path.
			variable_1.Name = @"MMComboBox1_0_var1";
			// The variable resolves to @main.Input.SIDE_VAR, so a choice in this combo ends up at
			// that path.
			variable_1.DataPath = @"@main.Input.SIDE_VAR";
			variables_1.Add(variable_1);
			CxvMultiMapOptionCollection options_1 = MMComboBox1_0_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_1 = new CxvMultiMapOption();
			// Each option carries three strings. Display is the literal text, DisplayResourceKey
			// is the resource key for that text, and Value is an option id that is unique within
			// this list.
			option_1.Display = @"Hot side";
			option_1.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hot_side";
			// Option ids count up from _1 in the order the options are added. The number is the
			// only part that differs from option to option.
			option_1.Value = @"MMComboBox1_0_MultiMapOption_1";
			CxvMultiMapValueCollection values_2 = option_1.Values;
			CxvMultiMapValue value_1 = new CxvMultiMapValue();
			value_1.Variable = @"MMComboBox1_0_var1";
			// Values lists what gets stored when the option is picked. Here, choosing Hot side
			// puts HOT into MMComboBox1_0_var1, which means HOT is written at
			// @main.Input.SIDE_VAR.
			value_1.Value = @"HOT";
			values_2.Add(value_1);
			// The option is added only after its Values list is filled, so it is complete when it
			// joins the descriptor.
			options_1.Add(option_1);
			CxvMultiMapOptionCollection options_2 = MMComboBox1_0_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_2 = new CxvMultiMapOption();
			option_2.Display = @"Cold side";
			option_2.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Cold_side";
			option_2.Value = @"MMComboBox1_0_MultiMapOption_2";
			CxvMultiMapValueCollection values_3 = option_2.Values;
			CxvMultiMapValue value_2 = new CxvMultiMapValue();
			value_2.Variable = @"MMComboBox1_0_var1";
			// Cold side stores COLD in the same variable. The two codes HOT and COLD are the only
			// values this list can write to SIDE_VAR.
			value_2.Value = @"COLD";
			values_3.Add(value_2);
			options_2.Add(option_2);
			// Register takes the property name, the owner type and the filled descriptor. The
			// returned declaration goes into the static readonly field that the getter passes to
			// GetValue. The name string is spelled exactly like the CLR property
			// MMComboBox1_0_MultiMap.
			MMComboBox1_0_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_0_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMComboBox1_0_MultiMap_Property_helpVar);
			CxvMultiMapProperty MMOptionGroup1_0_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			CxvMultiMapVariableCollection variables_2 = MMOptionGroup1_0_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_2 = new CxvMultiMapVariable();
			variable_2.Name = @"MMOptionGroup1_0_var1";
			// The option group writes @main.Input.HDP_OPTION through its own variable,
			// MMOptionGroup1_0_var1.
			variable_2.DataPath = @"@main.Input.HDP_OPTION";
			variables_2.Add(variable_2);
			CxvMultiMapOptionCollection options_3 = MMOptionGroup1_0_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_3 = new CxvMultiMapOption();
			option_3.Display = @"Outlet pressure";
			option_3.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Outlet_pressure";
			option_3.Value = @"MMOptionGroup1_0_MultiMapOption_1";
			CxvMultiMapValueCollection values_4 = option_3.Values;
			CxvMultiMapValue value_3 = new CxvMultiMapValue();
			value_3.Variable = @"MMOptionGroup1_0_var1";
			// Stored codes differ from the display text: Outlet pressure stores CONSTANT,
			// Calculated from geometry stores GEOMETRY, and Flow-dependent correlation stores
			// FLOW. A code at HDP_OPTION that is none of these three matches no option in this
			// list.
			value_3.Value = @"CONSTANT";
			values_4.Add(value_3);
			options_3.Add(option_3);
			CxvMultiMapOptionCollection options_4 = MMOptionGroup1_0_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_4 = new CxvMultiMapOption();
			option_4.Display = @"Calculated from geometry";
			option_4.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Calculated_from_geometry";
			option_4.Value = @"MMOptionGroup1_0_MultiMapOption_2";
			CxvMultiMapValueCollection values_5 = option_4.Values;
			CxvMultiMapValue value_4 = new CxvMultiMapValue();
			value_4.Variable = @"MMOptionGroup1_0_var1";
			value_4.Value = @"GEOMETRY";
			values_5.Add(value_4);
			options_4.Add(option_4);
			CxvMultiMapOptionCollection options_5 = MMOptionGroup1_0_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_5 = new CxvMultiMapOption();
			option_5.Display = @"Flow-dependent correlation";
			option_5.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Flow_dependent_correlation";
			option_5.Value = @"MMOptionGroup1_0_MultiMapOption_3";
			CxvMultiMapValueCollection values_6 = option_5.Values;
			CxvMultiMapValue value_5 = new CxvMultiMapValue();
			value_5.Variable = @"MMOptionGroup1_0_var1";
			value_5.Value = @"FLOW";
			values_6.Add(value_5);
			options_5.Add(option_5);
			// The enable and visible tests read different node paths. HOTUTL decides whether the
			// group can be changed and HOPT whether it is shown. MMFrame1_state reuses HOTUTL for
			// enabling but reads HOPTI for visibility.
			MMOptionGroup1_0_MultiMap_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HOTUTL"
			};
			MMOptionGroup1_0_MultiMap_Property_helpVar.IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HOPT"
			};
			MMOptionGroup1_0_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMOptionGroup1_0_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMOptionGroup1_0_MultiMap_Property_helpVar);
			CxvMultiMapProperty MMOptionGroup1_1_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			CxvMultiMapVariableCollection variables_3 = MMOptionGroup1_1_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_3 = new CxvMultiMapVariable();
			variable_3.Name = @"MMOptionGroup1_1_var1";
			// Same structure as the hot-side group, but the variable points at
			// @main.Input.CDP_OPTION.
			variable_3.DataPath = @"@main.Input.CDP_OPTION";
			variables_3.Add(variable_3);
			CxvMultiMapOptionCollection options_6 = MMOptionGroup1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_6 = new CxvMultiMapOption();
			option_6.Display = @"Outlet pressure";
			// Resource keys gain a _1 suffix, so each entry of this list has its own key even
			// though its text repeats the hot-side group's text.
			option_6.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Outlet_pressure_1";
			option_6.Value = @"MMOptionGroup1_1_MultiMapOption_1";
			CxvMultiMapValueCollection values_7 = option_6.Values;
			CxvMultiMapValue value_6 = new CxvMultiMapValue();
			value_6.Variable = @"MMOptionGroup1_1_var1";
			// The codes CONSTANT, GEOMETRY and FLOW match the hot-side group's codes in the same
			// order, so both inputs use one set of values.
			value_6.Value = @"CONSTANT";
			values_7.Add(value_6);
			options_6.Add(option_6);
			CxvMultiMapOptionCollection options_7 = MMOptionGroup1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_7 = new CxvMultiMapOption();
			option_7.Display = @"Calculated from geometry";
			option_7.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Calculated_from_geometry_1";
			option_7.Value = @"MMOptionGroup1_1_MultiMapOption_2";
			CxvMultiMapValueCollection values_8 = option_7.Values;
			CxvMultiMapValue value_7 = new CxvMultiMapValue();
			value_7.Variable = @"MMOptionGroup1_1_var1";
			value_7.Value = @"GEOMETRY";
			values_8.Add(value_7);
			options_7.Add(option_7);
			CxvMultiMapOptionCollection options_8 = MMOptionGroup1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_8 = new CxvMultiMapOption();
			option_8.Display = @"Flow-dependent correlation";
			option_8.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Flow_dependent_correlation_1";
			option_8.Value = @"MMOptionGroup1_1_MultiMapOption_3";
			CxvMultiMapValueCollection values_9 = option_8.Values;
			CxvMultiMapValue value_8 = new CxvMultiMapValue();
			value_8.Variable = @"MMOptionGroup1_1_var1";
			value_8.Value = @"FLOW";
			values_9.Add(value_8);
			options_8.Add(option_8);
			// Enabled by COLDUTL and shown by COPT. These are the cold-side node paths matching
			// HOTUTL and HOPT above.
			MMOptionGroup1_1_MultiMap_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.COLDUTL"
			};
			MMOptionGroup1_1_MultiMap_Property_helpVar.IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.COPT"
			};
			MMOptionGroup1_1_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMOptionGroup1_1_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMOptionGroup1_1_MultiMap_Property_helpVar);
			// A variable descriptor binds one control straight to one data path, with no option
			// list or code translation. Here the text field follows @main.Input.PRES_HOT.
			CxvVariableProperty MMLBUText1_0_var1_Property_helpVar = new CxvVariableProperty();
			MMLBUText1_0_var1_Property_helpVar.DataPath = @"@main.Input.PRES_HOT";
			// Only an enable test, on HPRES, is attached, so no visible condition is set for this
			// field.
			MMLBUText1_0_var1_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HPRES"
			};
			MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register(@"MMLBUText1_0_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMLBUText1_0_var1_Property_helpVar);

			// Built like the pressure fields. The local is used only to fill and register the
			// descriptor, and only the declaration returned by Register is kept afterwards.
			CxvVariableProperty MMLBUText2_HDPPARM_helpVar = new CxvVariableProperty();
			MMLBUText2_HDPPARM_helpVar.DataPath = @"@main.Input.HDPPARM";
			// Gated by CHDPP. This is a different node path from HDPPAR, which gates the HDPPARMOP
			// check box further down.
			MMLBUText2_HDPPARM_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.CHDPP"
			};
			MMLBUText2_HDPPARM_Property = CxvPropertyDeclaration.Register(@"MMLBUText2_HDPPARM", typeof(MMHeatx_setup_pdrop_ViewModel), MMLBUText2_HDPPARM_helpVar);

			CxvVariableProperty MMLBUText3_CDPPARM_helpVar = new CxvVariableProperty();
			MMLBUText3_CDPPARM_helpVar.DataPath = @"@main.Input.CDPPARM";
			// Gated by CCDPP, the cold-side counterpart of CHDPP.
			MMLBUText3_CDPPARM_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.CCDPP"
			};
			MMLBUText3_CDPPARM_Property = CxvPropertyDeclaration.Register(@"MMLBUText3_CDPPARM", typeof(MMHeatx_setup_pdrop_ViewModel), MMLBUText3_CDPPARM_helpVar);


			CxvVariableProperty MMLBUText1_3_var1_Property_helpVar = new CxvVariableProperty();
			MMLBUText1_3_var1_Property_helpVar.DataPath = @"@main.Input.PRES_COLD";
			// Gated by CPRES, mirroring HPRES on the hot side.
			MMLBUText1_3_var1_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.CPRES"
			};
			MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register(@"MMLBUText1_3_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMLBUText1_3_var1_Property_helpVar);
			// A group-box descriptor gets tests only and no data path. The frame's enabled and
			// visible state follow COLDUTL and COPTI.
			CxvGroupBoxProperty MMFrame2_state_Property_helpVar = new CxvGroupBoxProperty();
			MMFrame2_state_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.COLDUTL"
			};
			MMFrame2_state_Property_helpVar.IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.COPTI"
			};
			MMFrame2_state_Property = CxvPropertyDeclaration.Register(@"MMFrame2_state", typeof(MMHeatx_setup_pdrop_ViewModel), MMFrame2_state_Property_helpVar);
			CxvMultiMapProperty MMComboBox1_4_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			CxvMultiMapVariableCollection variables_4 = MMComboBox1_4_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_4 = new CxvMultiMapVariable();
			variable_4.Name = @"MMComboBox1_4_var1";
			// This combo's variable points at @main.Input.TUBE_DP_HCOR. MMComboBox1_1 binds the
			// same path further down.
			variable_4.DataPath = @"@main.Input.TUBE_DP_HCOR";
			variables_4.Add(variable_4);
			CxvMultiMapOptionCollection options_9 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_9 = new CxvMultiMapOption();
			option_9.Display = @"Beggs-Brill";
			option_9.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Beggs_Brill";
			option_9.Value = @"MMComboBox1_4_MultiMapOption_1";
			CxvMultiMapValueCollection values_10 = option_9.Values;
			CxvMultiMapValue value_9 = new CxvMultiMapValue();
			value_9.Variable = @"MMComboBox1_4_var1";
			// Stored codes are upper case and keep the hyphen of the display text, so Beggs-Brill
			// is stored as BEGGS-BRILL.
			value_9.Value = @"BEGGS-BRILL";
			values_10.Add(value_9);
			options_9.Add(option_9);
			CxvMultiMapOptionCollection options_10 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_10 = new CxvMultiMapOption();
			option_10.Display = @"Flanigan";
			option_10.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Flanigan";
			option_10.Value = @"MMComboBox1_4_MultiMapOption_2";
			CxvMultiMapValueCollection values_11 = option_10.Values;
			CxvMultiMapValue value_10 = new CxvMultiMapValue();
			value_10.Variable = @"MMComboBox1_4_var1";
			value_10.Value = @"FLANIGAN";
			values_11.Add(value_10);
			options_10.Add(option_10);
			CxvMultiMapOptionCollection options_11 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_11 = new CxvMultiMapOption();
			option_11.Display = @"Eaton";
			option_11.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Eaton";
			option_11.Value = @"MMComboBox1_4_MultiMapOption_3";
			CxvMultiMapValueCollection values_12 = option_11.Values;
			CxvMultiMapValue value_11 = new CxvMultiMapValue();
			value_11.Variable = @"MMComboBox1_4_var1";
			value_11.Value = @"EATON";
			values_12.Add(value_11);
			options_11.Add(option_11);
			CxvMultiMapOptionCollection options_12 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_12 = new CxvMultiMapOption();
			option_12.Display = @"Hoogendorn";
			option_12.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hoogendorn";
			option_12.Value = @"MMComboBox1_4_MultiMapOption_4";
			CxvMultiMapValueCollection values_13 = option_12.Values;
			CxvMultiMapValue value_12 = new CxvMultiMapValue();
			value_12.Variable = @"MMComboBox1_4_var1";
			// Some codes are shortened: Hoogendorn stores HOOG, Hughmark stores HUGH, Orkiszewski
			// stores ORKI, Angel-Welchon-Ros stores AWR and Lockhart Martinelli stores LOCK-MART.
			// Anything reading the input has to compare against these short forms, not the display
			// text.
			value_12.Value = @"HOOG";
			values_13.Add(value_12);
			options_12.Add(option_12);
			CxvMultiMapOptionCollection options_13 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_13 = new CxvMultiMapOption();
			option_13.Display = @"Hughmark";
			option_13.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hughmark";
			option_13.Value = @"MMComboBox1_4_MultiMapOption_5";
			CxvMultiMapValueCollection values_14 = option_13.Values;
			CxvMultiMapValue value_13 = new CxvMultiMapValue();
			value_13.Variable = @"MMComboBox1_4_var1";
			value_13.Value = @"HUGH";
			values_14.Add(value_13);
			options_13.Add(option_13);
			CxvMultiMapOptionCollection options_14 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_14 = new CxvMultiMapOption();
			option_14.Display = @"Slack";
			option_14.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Slack";
			option_14.Value = @"MMComboBox1_4_MultiMapOption_6";
			CxvMultiMapValueCollection values_15 = option_14.Values;
			CxvMultiMapValue value_14 = new CxvMultiMapValue();
			value_14.Variable = @"MMComboBox1_4_var1";
			value_14.Value = @"SLACK";
			values_15.Add(value_14);
			options_14.Add(option_14);
			CxvMultiMapOptionCollection options_15 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_15 = new CxvMultiMapOption();
			option_15.Display = @"Orkiszewski";
			option_15.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Orkiszewski";
			option_15.Value = @"MMComboBox1_4_MultiMapOption_7";
			CxvMultiMapValueCollection values_16 = option_15.Values;
			CxvMultiMapValue value_15 = new CxvMultiMapValue();
			value_15.Variable = @"MMComboBox1_4_var1";
			value_15.Value = @"ORKI";
			values_16.Add(value_15);
			options_15.Add(option_15);
			CxvMultiMapOptionCollection options_16 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_16 = new CxvMultiMapOption();
			option_16.Display = @"Angel-Welchon-Ros";
			option_16.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros";
			option_16.Value = @"MMComboBox1_4_MultiMapOption_8";
			CxvMultiMapValueCollection values_17 = option_16.Values;
			CxvMultiMapValue value_16 = new CxvMultiMapValue();
			value_16.Variable = @"MMComboBox1_4_var1";
			value_16.Value = @"AWR";
			values_17.Add(value_16);
			options_16.Add(option_16);
			CxvMultiMapOptionCollection options_17 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_17 = new CxvMultiMapOption();
			option_17.Display = @"Lockhart Martinelli";
			option_17.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli";
			option_17.Value = @"MMComboBox1_4_MultiMapOption_9";
			CxvMultiMapValueCollection values_18 = option_17.Values;
			CxvMultiMapValue value_17 = new CxvMultiMapValue();
			value_17.Variable = @"MMComboBox1_4_var1";
			value_17.Value = @"LOCK-MART";
			values_18.Add(value_17);
			options_17.Add(option_17);
			CxvMultiMapOptionCollection options_18 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_18 = new CxvMultiMapOption();
			// The text shown and the stored code for this entry follow this spelling. The stored
			// code is H-BROWN here, the same as in the TUBE_DP_FCOR lists. Any mapping from
			// the code has to use the exact string.
			option_18.Display = @"Hagedorn-Brown";
			option_18.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hagedorn_Borwn";
			option_18.Value = @"MMComboBox1_4_MultiMapOption_10";
			CxvMultiMapValueCollection values_19 = option_18.Values;
			CxvMultiMapValue value_18 = new CxvMultiMapValue();
			value_18.Variable = @"MMComboBox1_4_var1";
			value_18.Value = @"H-BROWN";
			values_19.Add(value_18);
			options_18.Add(option_18);
			CxvMultiMapOptionCollection options_19 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_19 = new CxvMultiMapOption();
			option_19.Display = @"User Subroutine";
			option_19.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_User_Subroutine";
			option_19.Value = @"MMComboBox1_4_MultiMapOption_11";
			CxvMultiMapValueCollection values_20 = option_19.Values;
			CxvMultiMapValue value_19 = new CxvMultiMapValue();
			value_19.Variable = @"MMComboBox1_4_var1";
			// User Subroutine stores USER-SUBR. The code is the same in all four correlation
			// lists.
			value_19.Value = @"USER-SUBR";
			values_20.Add(value_19);
			options_19.Add(option_19);
			CxvMultiMapOptionCollection options_20 = MMComboBox1_4_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_20 = new CxvMultiMapOption();
			option_20.Display = @"HTFS";
			option_20.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_HTFS";
			option_20.Value = @"MMComboBox1_4_MultiMapOption_12";
			CxvMultiMapValueCollection values_21 = option_20.Values;
			CxvMultiMapValue value_20 = new CxvMultiMapValue();
			value_20.Variable = @"MMComboBox1_4_var1";
			// HTFS is the one entry whose display text and stored code are the same string. It
			// closes both TUBE_DP_HCOR lists as the twelfth entry.
			value_20.Value = @"HTFS";
			values_21.Add(value_20);
			options_20.Add(option_20);
			// This list gets an enable test on CPDROP1 and no visible test. The TUBE_DP_FCOR list
			// below is enabled by CPDROP, a separate node path.
			MMComboBox1_4_MultiMap_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.CPDROP1"
			};
			// Registration comes last, after all twelve options and the test are attached to the
			// descriptor.
			MMComboBox1_4_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_4_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMComboBox1_4_MultiMap_Property_helpVar);
			CxvMultiMapProperty MMComboBox1_3_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			CxvMultiMapVariableCollection variables_5 = MMComboBox1_3_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_5 = new CxvMultiMapVariable();
			variable_5.Name = @"MMComboBox1_3_var1";
			// TUBE_DP_FCOR gets a ten-entry list. Dukler and Darcy's law appear only in this list
			// and MMComboBox1_2, while Flanigan, Eaton, Hoogendorn and Hughmark appear only in the
			// TUBE_DP_HCOR lists.
			variable_5.DataPath = @"@main.Input.TUBE_DP_FCOR";
			variables_5.Add(variable_5);
			CxvMultiMapOptionCollection options_21 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_21 = new CxvMultiMapOption();
			option_21.Display = @"Beggs-Brill";
			// The _1 suffix keeps this Beggs-Brill key apart from the one used in MMComboBox1_4,
			// and later lists count up to _2 and _3.
			option_21.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1";
			option_21.Value = @"MMComboBox1_3_MultiMapOption_1";
			CxvMultiMapValueCollection values_22 = option_21.Values;
			CxvMultiMapValue value_21 = new CxvMultiMapValue();
			value_21.Variable = @"MMComboBox1_3_var1";
			value_21.Value = @"BEGGS-BRILL";
			values_22.Add(value_21);
			options_21.Add(option_21);
			CxvMultiMapOptionCollection options_22 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_22 = new CxvMultiMapOption();
			option_22.Display = @"Dukler";
			option_22.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Dukler";
			option_22.Value = @"MMComboBox1_3_MultiMapOption_2";
			CxvMultiMapValueCollection values_23 = option_22.Values;
			CxvMultiMapValue value_22 = new CxvMultiMapValue();
			value_22.Variable = @"MMComboBox1_3_var1";
			value_22.Value = @"DUKLER";
			values_23.Add(value_22);
			options_22.Add(option_22);
			CxvMultiMapOptionCollection options_23 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_23 = new CxvMultiMapOption();
			option_23.Display = @"Slack";
			option_23.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Slack_1";
			option_23.Value = @"MMComboBox1_3_MultiMapOption_3";
			CxvMultiMapValueCollection values_24 = option_23.Values;
			CxvMultiMapValue value_23 = new CxvMultiMapValue();
			value_23.Variable = @"MMComboBox1_3_var1";
			value_23.Value = @"SLACK";
			values_24.Add(value_23);
			options_23.Add(option_23);
			CxvMultiMapOptionCollection options_24 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_24 = new CxvMultiMapOption();
			option_24.Display = @"Orkiszewski";
			option_24.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1";
			option_24.Value = @"MMComboBox1_3_MultiMapOption_4";
			CxvMultiMapValueCollection values_25 = option_24.Values;
			CxvMultiMapValue value_24 = new CxvMultiMapValue();
			value_24.Variable = @"MMComboBox1_3_var1";
			value_24.Value = @"ORKI";
			values_25.Add(value_24);
			options_24.Add(option_24);
			CxvMultiMapOptionCollection options_25 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_25 = new CxvMultiMapOption();
			option_25.Display = @"Angel-Welchon-Ros";
			option_25.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1";
			option_25.Value = @"MMComboBox1_3_MultiMapOption_5";
			CxvMultiMapValueCollection values_26 = option_25.Values;
			CxvMultiMapValue value_25 = new CxvMultiMapValue();
			value_25.Variable = @"MMComboBox1_3_var1";
			value_25.Value = @"AWR";
			values_26.Add(value_25);
			options_25.Add(option_25);
			CxvMultiMapOptionCollection options_26 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_26 = new CxvMultiMapOption();
			option_26.Display = @"Lockhart Martinelli";
			option_26.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1";
			option_26.Value = @"MMComboBox1_3_MultiMapOption_6";
			CxvMultiMapValueCollection values_27 = option_26.Values;
			CxvMultiMapValue value_26 = new CxvMultiMapValue();
			value_26.Variable = @"MMComboBox1_3_var1";
			value_26.Value = @"LOCK-MART";
			values_27.Add(value_26);
			options_26.Add(option_26);
			CxvMultiMapOptionCollection options_27 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_27 = new CxvMultiMapOption();
			option_27.Display = @"Hagedorn-Brown";
			option_27.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown";
			option_27.Value = @"MMComboBox1_3_MultiMapOption_7";
			CxvMultiMapValueCollection values_28 = option_27.Values;
			CxvMultiMapValue value_27 = new CxvMultiMapValue();
			value_27.Variable = @"MMComboBox1_3_var1";
			value_27.Value = @"H-BROWN";
			values_28.Add(value_27);
			options_27.Add(option_27);
			CxvMultiMapOptionCollection options_28 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_28 = new CxvMultiMapOption();
			// Darcy's law stores DARCY.
			option_28.Display = @"Darcy's law";
			option_28.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Darcy_s_law";
			option_28.Value = @"MMComboBox1_3_MultiMapOption_8";
			CxvMultiMapValueCollection values_29 = option_28.Values;
			CxvMultiMapValue value_28 = new CxvMultiMapValue();
			value_28.Variable = @"MMComboBox1_3_var1";
			value_28.Value = @"DARCY";
			values_29.Add(value_28);
			options_28.Add(option_28);
			CxvMultiMapOptionCollection options_29 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_29 = new CxvMultiMapOption();
			option_29.Display = @"User Subroutine";
			option_29.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_User_Subroutine_1";
			option_29.Value = @"MMComboBox1_3_MultiMapOption_9";
			CxvMultiMapValueCollection values_30 = option_29.Values;
			CxvMultiMapValue value_29 = new CxvMultiMapValue();
			value_29.Variable = @"MMComboBox1_3_var1";
			value_29.Value = @"USER-SUBR";
			values_30.Add(value_29);
			options_29.Add(option_29);
			CxvMultiMapOptionCollection options_30 = MMComboBox1_3_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_30 = new CxvMultiMapOption();
			option_30.Display = @"HTFS";
			option_30.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_HTFS_1";
			option_30.Value = @"MMComboBox1_3_MultiMapOption_10";
			CxvMultiMapValueCollection values_31 = option_30.Values;
			CxvMultiMapValue value_30 = new CxvMultiMapValue();
			value_30.Variable = @"MMComboBox1_3_var1";
			value_30.Value = @"HTFS";
			values_31.Add(value_30);
			options_30.Add(option_30);
			// The CPDROP test enables this combo.
			MMComboBox1_3_MultiMap_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.CPDROP"
			};
			MMComboBox1_3_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_3_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMComboBox1_3_MultiMap_Property_helpVar);
			// A boolean descriptor translates between the checked state and stored strings.
			// Checked writes YES to @main.Input.P_UPDATE, and unchecked writes NO.
			CxvBooleanProperty MMCheckBox2_var1_Property_helpVar = new CxvBooleanProperty();
			MMCheckBox2_var1_Property_helpVar.DataPath = @"@main.Input.P_UPDATE";
			MMCheckBox2_var1_Property_helpVar.TrueValue = @"YES";
			MMCheckBox2_var1_Property_helpVar.FalseValue = @"NO";
			// Only visibility is conditioned, on OPTI. No enable test is attached, so this class
			// never disables the box.
			MMCheckBox2_var1_Property_helpVar.IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.OPTI"
			};
			MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register(@"MMCheckBox2_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMCheckBox2_var1_Property_helpVar);
			CxvVariableProperty MMLBUText1_5_var1_Property_helpVar = new CxvVariableProperty();
			// Registered with a data path only. With no test attached, node state does not affect
			// this field through this class.
			MMLBUText1_5_var1_Property_helpVar.DataPath = @"@main.Input.CDP_SCALE";
			MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register(@"MMLBUText1_5_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMLBUText1_5_var1_Property_helpVar);
			CxvVariableProperty MMLBUText1_4_var1_Property_helpVar = new CxvVariableProperty();
			MMLBUText1_4_var1_Property_helpVar.DataPath = @"@main.Input.CMAX_DP";
			MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register(@"MMLBUText1_4_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMLBUText1_4_var1_Property_helpVar);
			CxvGroupBoxProperty MMFrame1_state_Property_helpVar = new CxvGroupBoxProperty();
			// HOTUTL enables both this frame and MMOptionGroup1_0_MultiMap, so both are enabled
			// together under the same node state.
			MMFrame1_state_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HOTUTL"
			};
			// HOPTI controls visibility here, while the hot-side option group reads HOPT.
			MMFrame1_state_Property_helpVar.IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HOPTI"
			};
			MMFrame1_state_Property = CxvPropertyDeclaration.Register(@"MMFrame1_state", typeof(MMHeatx_setup_pdrop_ViewModel), MMFrame1_state_Property_helpVar);
			CxvVariableProperty MMLBUText1_2_var1_Property_helpVar = new CxvVariableProperty();
			MMLBUText1_2_var1_Property_helpVar.DataPath = @"@main.Input.HMAX_DP";
			MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register(@"MMLBUText1_2_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMLBUText1_2_var1_Property_helpVar);
			CxvVariableProperty MMLBUText1_1_var1_Property_helpVar = new CxvVariableProperty();
			MMLBUText1_1_var1_Property_helpVar.DataPath = @"@main.Input.HDP_SCALE";
			MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register(@"MMLBUText1_1_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMLBUText1_1_var1_Property_helpVar);
			CxvBooleanProperty MMCheckBox1_var1_Property_helpVar = new CxvBooleanProperty();
			// Repeats the P_UPDATE binding of MMCheckBox2_var1 with the same YES/NO pair and OPTI
			// visible test. Both check boxes therefore reflect one input value.
			MMCheckBox1_var1_Property_helpVar.DataPath = @"@main.Input.P_UPDATE";
			MMCheckBox1_var1_Property_helpVar.TrueValue = @"YES";
			MMCheckBox1_var1_Property_helpVar.FalseValue = @"NO";
			MMCheckBox1_var1_Property_helpVar.IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.OPTI"
			};
			MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(@"MMCheckBox1_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMCheckBox1_var1_Property_helpVar);
			CxvMultiMapProperty MMComboBox1_2_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			CxvMultiMapVariableCollection variables_6 = MMComboBox1_2_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_6 = new CxvMultiMapVariable();
			variable_6.Name = @"MMComboBox1_2_var1";
			// Second binding to @main.Input.TUBE_DP_FCOR with the same ten codes in the same order
			// as MMComboBox1_3.
			variable_6.DataPath = @"@main.Input.TUBE_DP_FCOR";
			variables_6.Add(variable_6);
			CxvMultiMapOptionCollection options_31 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_31 = new CxvMultiMapOption();
			option_31.Display = @"Beggs-Brill";
			// The _2 suffix gives this list's keys their own names, apart from the ones already
			// used for the same text.
			option_31.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2";
			option_31.Value = @"MMComboBox1_2_MultiMapOption_1";
			CxvMultiMapValueCollection values_32 = option_31.Values;
			CxvMultiMapValue value_31 = new CxvMultiMapValue();
			value_31.Variable = @"MMComboBox1_2_var1";
			value_31.Value = @"BEGGS-BRILL";
			values_32.Add(value_31);
			options_31.Add(option_31);
			CxvMultiMapOptionCollection options_32 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_32 = new CxvMultiMapOption();
			option_32.Display = @"Dukler";
			option_32.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Dukler_1";
			option_32.Value = @"MMComboBox1_2_MultiMapOption_2";
			CxvMultiMapValueCollection values_33 = option_32.Values;
			CxvMultiMapValue value_32 = new CxvMultiMapValue();
			value_32.Variable = @"MMComboBox1_2_var1";
			value_32.Value = @"DUKLER";
			values_33.Add(value_32);
			options_32.Add(option_32);
			CxvMultiMapOptionCollection options_33 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_33 = new CxvMultiMapOption();
			option_33.Display = @"Slack";
			option_33.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Slack_2";
			option_33.Value = @"MMComboBox1_2_MultiMapOption_3";
			CxvMultiMapValueCollection values_34 = option_33.Values;
			CxvMultiMapValue value_33 = new CxvMultiMapValue();
			value_33.Variable = @"MMComboBox1_2_var1";
			value_33.Value = @"SLACK";
			values_34.Add(value_33);
			options_33.Add(option_33);
			CxvMultiMapOptionCollection options_34 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_34 = new CxvMultiMapOption();
			option_34.Display = @"Orkiszewski";
			option_34.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2";
			option_34.Value = @"MMComboBox1_2_MultiMapOption_4";
			CxvMultiMapValueCollection values_35 = option_34.Values;
			CxvMultiMapValue value_34 = new CxvMultiMapValue();
			value_34.Variable = @"MMComboBox1_2_var1";
			value_34.Value = @"ORKI";
			values_35.Add(value_34);
			options_34.Add(option_34);
			CxvMultiMapOptionCollection options_35 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_35 = new CxvMultiMapOption();
			option_35.Display = @"Angel-Welchon-Ros";
			option_35.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2";
			option_35.Value = @"MMComboBox1_2_MultiMapOption_5";
			CxvMultiMapValueCollection values_36 = option_35.Values;
			CxvMultiMapValue value_35 = new CxvMultiMapValue();
			value_35.Variable = @"MMComboBox1_2_var1";
			value_35.Value = @"AWR";
			values_36.Add(value_35);
			options_35.Add(option_35);
			CxvMultiMapOptionCollection options_36 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_36 = new CxvMultiMapOption();
			option_36.Display = @"Lockhart Martinelli";
			option_36.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_2";
			option_36.Value = @"MMComboBox1_2_MultiMapOption_6";
			CxvMultiMapValueCollection values_37 = option_36.Values;
			CxvMultiMapValue value_36 = new CxvMultiMapValue();
			value_36.Variable = @"MMComboBox1_2_var1";
			value_36.Value = @"LOCK-MART";
			values_37.Add(value_36);
			options_36.Add(option_36);
			CxvMultiMapOptionCollection options_37 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_37 = new CxvMultiMapOption();
			option_37.Display = @"Hagedorn-Brown";
			option_37.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1";
			option_37.Value = @"MMComboBox1_2_MultiMapOption_7";
			CxvMultiMapValueCollection values_38 = option_37.Values;
			CxvMultiMapValue value_37 = new CxvMultiMapValue();
			value_37.Variable = @"MMComboBox1_2_var1";
			value_37.Value = @"H-BROWN";
			values_38.Add(value_37);
			options_37.Add(option_37);
			CxvMultiMapOptionCollection options_38 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_38 = new CxvMultiMapOption();
			option_38.Display = @"Darcy's law";
			option_38.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Darcy_s_law_1";
			option_38.Value = @"MMComboBox1_2_MultiMapOption_8";
			CxvMultiMapValueCollection values_39 = option_38.Values;
			CxvMultiMapValue value_38 = new CxvMultiMapValue();
			value_38.Variable = @"MMComboBox1_2_var1";
			value_38.Value = @"DARCY";
			values_39.Add(value_38);
			options_38.Add(option_38);
			CxvMultiMapOptionCollection options_39 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_39 = new CxvMultiMapOption();
			option_39.Display = @"User Subroutine";
			option_39.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_User_Subroutine_2";
			option_39.Value = @"MMComboBox1_2_MultiMapOption_9";
			CxvMultiMapValueCollection values_40 = option_39.Values;
			CxvMultiMapValue value_39 = new CxvMultiMapValue();
			value_39.Variable = @"MMComboBox1_2_var1";
			value_39.Value = @"USER-SUBR";
			values_40.Add(value_39);
			options_39.Add(option_39);
			CxvMultiMapOptionCollection options_40 = MMComboBox1_2_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_40 = new CxvMultiMapOption();
			option_40.Display = @"HTFS";
			option_40.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_HTFS_2";
			option_40.Value = @"MMComboBox1_2_MultiMapOption_10";
			CxvMultiMapValueCollection values_41 = option_40.Values;
			CxvMultiMapValue value_40 = new CxvMultiMapValue();
			value_40.Variable = @"MMComboBox1_2_var1";
			value_40.Value = @"HTFS";
			values_41.Add(value_40);
			options_40.Add(option_40);
			// Enabled by HPDROP, where the other TUBE_DP_FCOR list is enabled by CPDROP.
			MMComboBox1_2_MultiMap_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HPDROP"
			};
			MMComboBox1_2_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_2_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMComboBox1_2_MultiMap_Property_helpVar);
			CxvMultiMapProperty MMComboBox1_1_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			CxvMultiMapVariableCollection variables_7 = MMComboBox1_1_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_7 = new CxvMultiMapVariable();
			variable_7.Name = @"MMComboBox1_1_var1";
			// This combo shares TUBE_DP_HCOR with MMComboBox1_4 and uses the H-BROWN spelling for
			// its Hagedorn entry. Both lists store H-BROWN for the same variable.
			variable_7.DataPath = @"@main.Input.TUBE_DP_HCOR";
			variables_7.Add(variable_7);
			CxvMultiMapOptionCollection options_41 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_41 = new CxvMultiMapOption();
			option_41.Display = @"Beggs-Brill";
			// The _3 suffix marks the fourth use of this text among the correlation lists.
			option_41.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3";
			option_41.Value = @"MMComboBox1_1_MultiMapOption_1";
			CxvMultiMapValueCollection values_42 = option_41.Values;
			CxvMultiMapValue value_41 = new CxvMultiMapValue();
			value_41.Variable = @"MMComboBox1_1_var1";
			value_41.Value = @"BEGGS-BRILL";
			values_42.Add(value_41);
			options_41.Add(option_41);
			CxvMultiMapOptionCollection options_42 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_42 = new CxvMultiMapOption();
			option_42.Display = @"Flanigan";
			option_42.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Flanigan_1";
			option_42.Value = @"MMComboBox1_1_MultiMapOption_2";
			CxvMultiMapValueCollection values_43 = option_42.Values;
			CxvMultiMapValue value_42 = new CxvMultiMapValue();
			value_42.Variable = @"MMComboBox1_1_var1";
			value_42.Value = @"FLANIGAN";
			values_43.Add(value_42);
			options_42.Add(option_42);
			CxvMultiMapOptionCollection options_43 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_43 = new CxvMultiMapOption();
			option_43.Display = @"Eaton";
			option_43.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Eaton_1";
			option_43.Value = @"MMComboBox1_1_MultiMapOption_3";
			CxvMultiMapValueCollection values_44 = option_43.Values;
			CxvMultiMapValue value_43 = new CxvMultiMapValue();
			value_43.Variable = @"MMComboBox1_1_var1";
			value_43.Value = @"EATON";
			values_44.Add(value_43);
			options_43.Add(option_43);
			CxvMultiMapOptionCollection options_44 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_44 = new CxvMultiMapOption();
			option_44.Display = @"Hoogendorn";
			option_44.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hoogendorn_1";
			option_44.Value = @"MMComboBox1_1_MultiMapOption_4";
			CxvMultiMapValueCollection values_45 = option_44.Values;
			CxvMultiMapValue value_44 = new CxvMultiMapValue();
			value_44.Variable = @"MMComboBox1_1_var1";
			value_44.Value = @"HOOG";
			values_45.Add(value_44);
			options_44.Add(option_44);
			CxvMultiMapOptionCollection options_45 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_45 = new CxvMultiMapOption();
			option_45.Display = @"Hughmark";
			option_45.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hughmark_1";
			option_45.Value = @"MMComboBox1_1_MultiMapOption_5";
			CxvMultiMapValueCollection values_46 = option_45.Values;
			CxvMultiMapValue value_45 = new CxvMultiMapValue();
			value_45.Variable = @"MMComboBox1_1_var1";
			value_45.Value = @"HUGH";
			values_46.Add(value_45);
			options_45.Add(option_45);
			CxvMultiMapOptionCollection options_46 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_46 = new CxvMultiMapOption();
			option_46.Display = @"Slack";
			option_46.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Slack_3";
			option_46.Value = @"MMComboBox1_1_MultiMapOption_6";
			CxvMultiMapValueCollection values_47 = option_46.Values;
			CxvMultiMapValue value_46 = new CxvMultiMapValue();
			value_46.Variable = @"MMComboBox1_1_var1";
			value_46.Value = @"SLACK";
			values_47.Add(value_46);
			options_46.Add(option_46);
			CxvMultiMapOptionCollection options_47 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_47 = new CxvMultiMapOption();
			option_47.Display = @"Orkiszewski";
			option_47.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3";
			option_47.Value = @"MMComboBox1_1_MultiMapOption_7";
			CxvMultiMapValueCollection values_48 = option_47.Values;
			CxvMultiMapValue value_47 = new CxvMultiMapValue();
			value_47.Variable = @"MMComboBox1_1_var1";
			value_47.Value = @"ORKI";
			values_48.Add(value_47);
			options_47.Add(option_47);
			CxvMultiMapOptionCollection options_48 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_48 = new CxvMultiMapOption();
			option_48.Display = @"Angel-Welchon-Ros";
			option_48.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3";
			option_48.Value = @"MMComboBox1_1_MultiMapOption_8";
			CxvMultiMapValueCollection values_49 = option_48.Values;
			CxvMultiMapValue value_48 = new CxvMultiMapValue();
			value_48.Variable = @"MMComboBox1_1_var1";
			value_48.Value = @"AWR";
			values_49.Add(value_48);
			options_48.Add(option_48);
			CxvMultiMapOptionCollection options_49 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_49 = new CxvMultiMapOption();
			option_49.Display = @"Lockhart Martinelli";
			option_49.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_3";
			option_49.Value = @"MMComboBox1_1_MultiMapOption_9";
			CxvMultiMapValueCollection values_50 = option_49.Values;
			CxvMultiMapValue value_49 = new CxvMultiMapValue();
			value_49.Variable = @"MMComboBox1_1_var1";
			value_49.Value = @"LOCK-MART";
			values_50.Add(value_49);
			options_49.Add(option_49);
			CxvMultiMapOptionCollection options_50 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_50 = new CxvMultiMapOption();
			option_50.Display = @"Hagedorn-Brown";
			option_50.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2";
			option_50.Value = @"MMComboBox1_1_MultiMapOption_10";
			CxvMultiMapValueCollection values_51 = option_50.Values;
			CxvMultiMapValue value_50 = new CxvMultiMapValue();
			value_50.Variable = @"MMComboBox1_1_var1";
			value_50.Value = @"H-BROWN";
			values_51.Add(value_50);
			options_50.Add(option_50);
			CxvMultiMapOptionCollection options_51 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_51 = new CxvMultiMapOption();
			option_51.Display = @"User Subroutine";
			option_51.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_User_Subroutine_3";
			option_51.Value = @"MMComboBox1_1_MultiMapOption_11";
			CxvMultiMapValueCollection values_52 = option_51.Values;
			CxvMultiMapValue value_51 = new CxvMultiMapValue();
			value_51.Variable = @"MMComboBox1_1_var1";
			value_51.Value = @"USER-SUBR";
			values_52.Add(value_51);
			options_51.Add(option_51);
			CxvMultiMapOptionCollection options_52 = MMComboBox1_1_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_52 = new CxvMultiMapOption();
			option_52.Display = @"HTFS";
			option_52.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_HTFS_3";
			option_52.Value = @"MMComboBox1_1_MultiMapOption_12";
			CxvMultiMapValueCollection values_53 = option_52.Values;
			CxvMultiMapValue value_52 = new CxvMultiMapValue();
			value_52.Variable = @"MMComboBox1_1_var1";
			value_52.Value = @"HTFS";
			values_53.Add(value_52);
			options_52.Add(option_52);
			// Enabled by HPDROP1, where MMComboBox1_4 is enabled by CPDROP1.
			MMComboBox1_1_MultiMap_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HPDROP1"
			};
			MMComboBox1_1_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_1_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMComboBox1_1_MultiMap_Property_helpVar);
			CxvBooleanProperty MMCheckBoxHdp_var1_Property_helpVar = new CxvBooleanProperty();
			// The variable binds @main.Input.HDPPARMOP, stored as YES or NO like the other check
			// boxes.
			MMCheckBoxHdp_var1_Property_helpVar.DataPath = @"@main.Input.HDPPARMOP";
			MMCheckBoxHdp_var1_Property_helpVar.TrueValue = @"YES";
			MMCheckBoxHdp_var1_Property_helpVar.FalseValue = @"NO";
			// DefaultValue is set only on the two PARMOP check boxes, as a nullable bool false.
			// The P_UPDATE boxes leave it unset.
			MMCheckBoxHdp_var1_Property_helpVar.DefaultValue = (bool?)false;
			// Enabled by HDPPAR.
			MMCheckBoxHdp_var1_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HDPPAR"
			};
			MMCheckBoxHdp_var1_Property = CxvPropertyDeclaration.Register(@"MMCheckBoxHdp_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMCheckBoxHdp_var1_Property_helpVar);

			CxvBooleanProperty MMCheckBoxCdp_var1_Property_helpVar = new CxvBooleanProperty();
			MMCheckBoxCdp_var1_Property_helpVar.DataPath = @"@main.Input.CDPPARMOP";
			MMCheckBoxCdp_var1_Property_helpVar.TrueValue = @"YES";
			MMCheckBoxCdp_var1_Property_helpVar.FalseValue = @"NO";
			MMCheckBoxCdp_var1_Property_helpVar.DefaultValue = (bool?)false;
			// Enabled by CDPPAR, the cold-side counterpart of HDPPAR.
			MMCheckBoxCdp_var1_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.CDPPAR"
			};
			MMCheckBoxCdp_var1_Property = CxvPropertyDeclaration.Register(@"MMCheckBoxCdp_var1", typeof(MMHeatx_setup_pdrop_ViewModel), MMCheckBoxCdp_var1_Property_helpVar);
			CxvMultiMapProperty MMComboBox1_5_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			CxvMultiMapVariableCollection variables_8 = MMComboBox1_5_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_8 = new CxvMultiMapVariable();
			variable_8.Name = @"MMComboBox1_5_var1";
			// @main.Input.TUBE_DP_PROF takes one of three codes: DEFAULT, TEMP or DUTY.
			variable_8.DataPath = @"@main.Input.TUBE_DP_PROF";
			variables_8.Add(variable_8);
			CxvMultiMapOptionCollection options_53 = MMComboBox1_5_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_53 = new CxvMultiMapOption();
			option_53.Display = @"DEFAULT";
			option_53.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_default_1";
			option_53.Value = @"MMComboBox1_5_MultiMapOption_1";
			CxvMultiMapValueCollection values_54 = option_53.Values;
			CxvMultiMapValue value_53 = new CxvMultiMapValue();
			value_53.Variable = @"MMComboBox1_5_var1";
			value_53.Value = @"DEFAULT";
			values_54.Add(value_53);
			options_53.Add(option_53);
			CxvMultiMapOptionCollection options_54 = MMComboBox1_5_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_54 = new CxvMultiMapOption();
			// The TEMPERATURE entry stores TEMP, while DEFAULT and DUTY store the same text they
			// show.
			option_54.Display = @"TEMPERATURE";
			option_54.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Temp_1";
			option_54.Value = @"MMComboBox1_5_MultiMapOption_2";
			CxvMultiMapValueCollection values_55 = option_54.Values;
			CxvMultiMapValue value_54 = new CxvMultiMapValue();
			value_54.Variable = @"MMComboBox1_5_var1";
			value_54.Value = @"TEMP";
			values_55.Add(value_54);
			options_54.Add(option_54);
			CxvMultiMapOptionCollection options_55 = MMComboBox1_5_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_55 = new CxvMultiMapOption();
			option_55.Display = @"DUTY";
			option_55.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Duty_1";
			option_55.Value = @"MMComboBox1_5_MultiMapOption_3";
			CxvMultiMapValueCollection values_56 = option_55.Values;
			CxvMultiMapValue value_55 = new CxvMultiMapValue();
			value_55.Variable = @"MMComboBox1_5_var1";
			value_55.Value = @"DUTY";
			values_56.Add(value_55);
			options_55.Add(option_55);
			// Enabled by CPDPROF and no visible test.
			MMComboBox1_5_MultiMap_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.CPDPROF"
			};
			MMComboBox1_5_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_5_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMComboBox1_5_MultiMap_Property_helpVar);
			CxvMultiMapProperty MMComboBox1_6_MultiMap_Property_helpVar = new CxvMultiMapProperty();
			CxvMultiMapVariableCollection variables_9 = MMComboBox1_6_MultiMap_Property_helpVar.Variables;
			CxvMultiMapVariable variable_9 = new CxvMultiMapVariable();
			variable_9.Name = @"MMComboBox1_6_var1";
			// Second binding to @main.Input.TUBE_DP_PROF, with the same three codes in the same
			// order as MMComboBox1_5.
			variable_9.DataPath = @"@main.Input.TUBE_DP_PROF";
			variables_9.Add(variable_9);
			CxvMultiMapOptionCollection options_56 = MMComboBox1_6_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_56 = new CxvMultiMapOption();
			option_56.Display = @"DEFAULT";
			// The keys end in _2 here, against _1 in MMComboBox1_5, so each of the two profile
			// lists has its own keys.
			option_56.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_default_2";
			option_56.Value = @"MMComboBox1_6_MultiMapOption_1";
			CxvMultiMapValueCollection values_57 = option_56.Values;
			CxvMultiMapValue value_56 = new CxvMultiMapValue();
			value_56.Variable = @"MMComboBox1_6_var1";
			value_56.Value = @"DEFAULT";
			values_57.Add(value_56);
			options_56.Add(option_56);
			CxvMultiMapOptionCollection options_57 = MMComboBox1_6_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_57 = new CxvMultiMapOption();
			option_57.Display = @"TEMPERATURE";
			option_57.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Temp_2";
			option_57.Value = @"MMComboBox1_6_MultiMapOption_2";
			CxvMultiMapValueCollection values_58 = option_57.Values;
			CxvMultiMapValue value_57 = new CxvMultiMapValue();
			value_57.Variable = @"MMComboBox1_6_var1";
			value_57.Value = @"TEMP";
			values_58.Add(value_57);
			options_57.Add(option_57);
			CxvMultiMapOptionCollection options_58 = MMComboBox1_6_MultiMap_Property_helpVar.Options;
			CxvMultiMapOption option_58 = new CxvMultiMapOption();
			option_58.Display = @"DUTY";
			option_58.DisplayResourceKey = @"MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_Duty_2";
			option_58.Value = @"MMComboBox1_6_MultiMapOption_3";
			CxvMultiMapValueCollection values_59 = option_58.Values;
			CxvMultiMapValue value_58 = new CxvMultiMapValue();
			value_58.Variable = @"MMComboBox1_6_var1";
			value_58.Value = @"DUTY";
			values_59.Add(value_58);
			options_58.Add(option_58);
			// Enabled by HPDPROF instead of CPDPROF.
			MMComboBox1_6_MultiMap_Property_helpVar.IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = @"@main.CC Nodes.HPDPROF"
			};
			// This is the last registration, so once the static constructor returns, every static
			// declaration field read by the getters has been assigned.
			MMComboBox1_6_MultiMap_Property = CxvPropertyDeclaration.Register(@"MMComboBox1_6_MultiMap", typeof(MMHeatx_setup_pdrop_ViewModel), MMComboBox1_6_MultiMap_Property_helpVar);
		}
	}
}
