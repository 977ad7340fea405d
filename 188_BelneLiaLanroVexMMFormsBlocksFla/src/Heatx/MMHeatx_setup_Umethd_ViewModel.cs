/*
 * Exposes the inputs of one tab page as named view-model properties, each bound to a path under
 * @main.Input. Most of them are also gated by a logical test on a path under @main.CC Nodes. A
 * static constructor registers each declaration once for the type, pairing a name with an option
 * map, a variable binding, a group-box description or a label description. The instance getters
 * then read each declaration back through the base class's GetValue. Two option maps turn a chosen
 * option into a stored keyword, while the other declarations bind single values, a set of nine
 * values, or flow values tied to a shared basis path.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
   using System.Windows;
   using BelneLia.CydaRa.CxsViewModel;
   using BelneLia.LanroVex.MMControls;
   using BelneLia.LanroVex.Localization;
   using BelneLia.WpfControls.Engineering;
   using BelneLia.CydaRa;

/// <summary>
/// Holds no instance fields of its own. Every value it offers comes through GetValue, keyed by one
/// of the static declarations below, so the class consists of those declarations, their
/// registration and the getters that read them.
/// </summary>
public class MMHeatx_setup_Umethd_ViewModel : MMTabPageViewModel
{
	/// <summary>
	/// Thirty declarations, each assigned exactly once in the static constructor and read by the
	/// instance getter whose name matches the string passed to Register. A declaration not assigned
	/// there would stay null and be passed to GetValue as null.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
	public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
	public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
	public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
	public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
	public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;
	public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;
	public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
	public static readonly CxvPropertyDeclaration lbtuColdRef_BASIS_CUFLOW_Property;
	public static readonly CxvPropertyDeclaration lbtuHotRef_BASIS_HUFLOW_Property;
	public static readonly CxvPropertyDeclaration lblExponents_state_Property;
	public static readonly CxvPropertyDeclaration lbtuColdexp_COLD_U_EXP_Property;
	public static readonly CxvPropertyDeclaration lbtuHotexp_HOT_U_EXP_Property;
	public static readonly CxvPropertyDeclaration lblRefFlow_state_Property;
	public static readonly CxvPropertyDeclaration lbl122_Property;
	public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
	public static readonly CxvPropertyDeclaration MMLBUText3_0_var1_Property;
	public static readonly CxvPropertyDeclaration MMLBUText3_0_var2_Property;
	public static readonly CxvPropertyDeclaration MMLBUText3_0_var3_Property;
	public static readonly CxvPropertyDeclaration MMLBUText3_2_var1_Property;
	public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
	public static readonly CxvPropertyDeclaration MMLBUText3_1_var1_Property;

	static MMHeatx_setup_Umethd_ViewModel()
	{
		// Option map for the U method: one variable bound to @main.Input.U_OPTION and six options,
		// each pairing an option identifier with one keyword for that variable. For example, the
		// third option, MMOptionGroup1_MultiMapOption_3, pairs MMOptionGroup1_var1 with POWER-LAW
		// at that path.
		MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvMultiMapProperty()
		{
			Variables = 
			{
				new CxvMultiMapVariable()
				{
					// All six CxvMultiMapValue entries below refer to this variable by this exact
					// Name, so changing it means changing all six Variable strings to match.
					Name = "MMOptionGroup1_var1",
					DataPath = "@main.Input.U_OPTION"
				}
			},
			Options = 
			{
				new CxvMultiMapOption()
				{
					// Display holds the English text and DisplayResourceKey a key built from the
					// view-model name and that text. Value is the option's own identifier and is
					// distinct from the keyword it maps to.
					Display = "Constant U value:",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Constant_U_value_",
					Value = "MMOptionGroup1_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue()
						{
							// The variable name here must match the Name declared in Variables
							// above, or this option refers to no declared variable.
							Variable = "MMOptionGroup1_var1",
							Value = "CONSTANT"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Phase specific values",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Phase_specific_values",
					Value = "MMOptionGroup1_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue()
						{
							Variable = "MMOptionGroup1_var1",
							Value = "PHASE"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Power law expression",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Power_law_expression",
					Value = "MMOptionGroup1_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue()
						{
							Variable = "MMOptionGroup1_var1",
							Value = "POWER-LAW"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Exchanger geometry",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Exchanger_geometry",
					Value = "MMOptionGroup1_MultiMapOption_4",
					Values = 
					{
						new CxvMultiMapValue()
						{
							Variable = "MMOptionGroup1_var1",
							Value = "GEOMETRY"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Film coefficients",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Film_coefficients",
					Value = "MMOptionGroup1_MultiMapOption_5",
					Values = 
					{
						new CxvMultiMapValue()
						{
							Variable = "MMOptionGroup1_var1",
							Value = "FILM-COEF"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "User subroutine",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_User_subroutine",
					Value = "MMOptionGroup1_MultiMapOption_6",
					Values = 
					{
						new CxvMultiMapValue()
						{
							Variable = "MMOptionGroup1_var1",
							Value = "USER-SUBR"
						}
					}
				}
			}
		});
		// Single U input, enabled only when the test on @main.CC Nodes.UVALU holds. Its
		// DisabledPrompt is taken from the localization resources rather than written inline.
		MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.U",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.UVALU"
			},
			DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_setup_Umethd_ViewModel_MMLBUText1_var1_DisabledPrompt
		});
		// Group box enabled by the SCAL test, with no visibility test; the scale input registered
		// next uses the same test.
		MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SCAL"
			}
		});
		// Scale input at @main.Input.U_SCALE, gated by the same SCAL test as the frame above.
		MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.U_SCALE",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.SCAL"
			}
		});
		// Group box whose enablement and visibility both follow @main.CC Nodes.PHVA, unlike the
		// frame above, which sets only enablement.
		MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			},
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		// Binds @main.Input.L_L as its main path and eight more as extra paths, giving the same
		// nine paths that MMTextBox3 through MMTextBox11 bind one at a time. All ten of these
		// declarations are enabled by the PHVA test.
		MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.L_L",
			ExtraDataPaths = 
			{
"@main.Input.L_B",
"@main.Input.L_V",
"@main.Input.B_L",
"@main.Input.B_B",
"@main.Input.B_V",
"@main.Input.V_L",
"@main.Input.V_B",
"@main.Input.V_V"
			},
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		// The nine text-box declarations from here on each bind one path from the list above, in
		// reverse order: MMTextBox11 takes V_V and MMTextBox3 takes L_L.
		MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.V_V",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.V_B",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.V_L",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.B_V",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.B_B",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.B_L",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.L_V",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.L_B",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		// Last of the nine; it shares @main.Input.L_L with the main path of MMLBUText2_var1, so
		// both point at the same input.
		MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.L_L",
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.PHVA"
			}
		});
		// Group box whose enablement and visibility both follow @main.CC Nodes.POWER. The
		// declarations after it use the separate tests POWHOTCOLD and POWSINGLE instead.
		MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWER"
			},
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWER"
			}
		});
		// This and the next six declarations are shown only when the test on @main.CC
		// Nodes.POWHOTCOLD holds, and none of them sets an enablement test. Every declaration in
		// this file that has a BasisPath, including this one, uses @main.Input.UFLOW_BASIS.
		lbtuColdRef_BASIS_CUFLOW_Property = CxvPropertyDeclaration.Register("lbtuColdRef_BASIS_CUFLOW", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.BASIS_CUFLOW",
			BasisPath = "@main.Input.UFLOW_BASIS",
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWHOTCOLD"
			}
		});
		// Counterpart of the declaration above for @main.Input.BASIS_HUFLOW, with the same basis
		// path and visibility test.
		lbtuHotRef_BASIS_HUFLOW_Property = CxvPropertyDeclaration.Register("lbtuHotRef_BASIS_HUFLOW", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.BASIS_HUFLOW",
			BasisPath = "@main.Input.UFLOW_BASIS",
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWHOTCOLD"
			}
		});
		// Label declarations take no data path. Only their visibility is described, here by the
		// same POWHOTCOLD test as the values registered around them.
		lblExponents_state_Property = CxvPropertyDeclaration.Register("lblExponents_state", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvLabelProperty()
		{
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWHOTCOLD"
			}
		});
		// Binds @main.Input.COLD_U_EXP with no basis path; the hot-side exponent that follows is
		// set up the same way.
		lbtuColdexp_COLD_U_EXP_Property = CxvPropertyDeclaration.Register("lbtuColdexp_COLD_U_EXP", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.COLD_U_EXP",
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWHOTCOLD"
			}
		});
		lbtuHotexp_HOT_U_EXP_Property = CxvPropertyDeclaration.Register("lbtuHotexp_HOT_U_EXP", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.HOT_U_EXP",
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWHOTCOLD"
			}
		});
		lblRefFlow_state_Property = CxvPropertyDeclaration.Register("lblRefFlow_state", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvLabelProperty()
		{
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWHOTCOLD"
			}
		});
		lbl122_Property = CxvPropertyDeclaration.Register("lbl122", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvLabelProperty()
		{
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWHOTCOLD"
			}
		});
		// Option map for @main.Input.U_REF_SIDE: variable MMComboBox1_var1 takes HOT, COLD or
		// HOT-COLD, one keyword per option. This map sets no enable or visibility test.
		MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvMultiMapProperty()
		{
			Variables = 
			{
				new CxvMultiMapVariable()
				{
					// All three option values below refer to this variable by this exact Name, so
					// the strings must change together.
					Name = "MMComboBox1_var1",
					DataPath = "@main.Input.U_REF_SIDE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption()
				{
					// For example, choosing MMComboBox1_MultiMapOption_1 pairs MMComboBox1_var1
					// with HOT at @main.Input.U_REF_SIDE.
					Display = "Hot side flow only",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Hot_side_flow_only",
					Value = "MMComboBox1_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue()
						{
							Variable = "MMComboBox1_var1",
							Value = "HOT"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Cold side flow only",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Cold_side_flow_only",
					Value = "MMComboBox1_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue()
						{
							Variable = "MMComboBox1_var1",
							Value = "COLD"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Hot and cold side flow",
					DisplayResourceKey = "MMHeatx_setup_Umethd_ViewModel__CxvMultiMapOption_Display_Hot_and_cold_side_flow",
					Value = "MMComboBox1_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue()
						{
							Variable = "MMComboBox1_var1",
							Value = "HOT-COLD"
						}
					}
				}
			}
		});
		// Binds BASIS_UFLOW with BASIS_HUFLOW and BASIS_CUFLOW as extra paths, all under the
		// UFLOW_BASIS basis. Each extra is also bound on its own by one of the next two
		// declarations and by one of the POWHOTCOLD pair above. None of the four declarations from
		// here to MMLBUText3_2_var1 sets a condition.
		MMLBUText3_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_0_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.BASIS_UFLOW",
			ExtraDataPaths = 
			{
"@main.Input.BASIS_HUFLOW",
"@main.Input.BASIS_CUFLOW"
			},
			BasisPath = "@main.Input.UFLOW_BASIS"
		});
		// Binds @main.Input.BASIS_CUFLOW alone, the same path as lbtuColdRef_BASIS_CUFLOW, but
		// without that declaration's visibility test.
		MMLBUText3_0_var2_Property = CxvPropertyDeclaration.Register("MMLBUText3_0_var2", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.BASIS_CUFLOW",
			BasisPath = "@main.Input.UFLOW_BASIS"
		});
		// Binds @main.Input.BASIS_HUFLOW alone, the same path as lbtuHotRef_BASIS_HUFLOW, also
		// without a visibility test.
		MMLBUText3_0_var3_Property = CxvPropertyDeclaration.Register("MMLBUText3_0_var3", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.BASIS_HUFLOW",
			BasisPath = "@main.Input.UFLOW_BASIS"
		});
		// Reference value with neither a basis path nor any condition.
		MMLBUText3_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_2_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.U_REF_VALUE"
		});
		// The last two declarations are shown only under @main.CC Nodes.POWSINGLE. This one binds
		// the single exponent at @main.Input.U_EXPONENT.
		MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.U_EXPONENT",
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWSINGLE"
			}
		});
		// Binds the same BASIS_UFLOW path and basis as MMLBUText3_0_var1, adding the POWSINGLE
		// visibility test.
		MMLBUText3_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_1_var1", typeof(MMHeatx_setup_Umethd_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.BASIS_UFLOW",
			BasisPath = "@main.Input.UFLOW_BASIS",
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.POWSINGLE"
			}
		});
	}

	/// <summary>
	/// Each getter below is read-only and returns GetValue for its own declaration, with no caching
	/// or conversion, so callers receive whatever object the base class returns.
	/// </summary>
	public object MMOptionGroup1_MultiMap
	{
		get { return GetValue(MMOptionGroup1_MultiMap_Property); }
	}

	public object MMLBUText1_var1
	{
		get { return GetValue(MMLBUText1_var1_Property); }
	}

	public object MMFrame1_state
	{
		get { return GetValue(MMFrame1_state_Property); }
	}

	public object MMLBUText4_var1
	{
		get { return GetValue(MMLBUText4_var1_Property); }
	}

	/// <summary>
	/// Returns the group-box declaration's value rather than a bound input, as do the other frame
	/// getters.
	/// </summary>
	public object MMFrame2_state
	{
		get { return GetValue(MMFrame2_state_Property); }
	}

	public object MMLBUText2_var1
	{
		get { return GetValue(MMLBUText2_var1_Property); }
	}

	/// <summary>
	/// The nine text-box getters from here to MMTextBox3_var1 each read the declaration bound to a
	/// single path of the nine-value set.
	/// </summary>
	public object MMTextBox11_var1
	{
		get { return GetValue(MMTextBox11_var1_Property); }
	}

	public object MMTextBox10_var1
	{
		get { return GetValue(MMTextBox10_var1_Property); }
	}

	public object MMTextBox9_var1
	{
		get { return GetValue(MMTextBox9_var1_Property); }
	}

	public object MMTextBox8_var1
	{
		get { return GetValue(MMTextBox8_var1_Property); }
	}

	public object MMTextBox7_var1
	{
		get { return GetValue(MMTextBox7_var1_Property); }
	}

	public object MMTextBox6_var1
	{
		get { return GetValue(MMTextBox6_var1_Property); }
	}

	public object MMTextBox5_var1
	{
		get { return GetValue(MMTextBox5_var1_Property); }
	}

	public object MMTextBox4_var1
	{
		get { return GetValue(MMTextBox4_var1_Property); }
	}

	public object MMTextBox3_var1
	{
		get { return GetValue(MMTextBox3_var1_Property); }
	}

	public object MMFrame3_state
	{
		get { return GetValue(MMFrame3_state_Property); }
	}

	public object lbtuColdRef_BASIS_CUFLOW
	{
		get { return GetValue(lbtuColdRef_BASIS_CUFLOW_Property); }
	}

	public object lbtuHotRef_BASIS_HUFLOW
	{
		get { return GetValue(lbtuHotRef_BASIS_HUFLOW_Property); }
	}

	/// <summary>
	/// Label getter: its declaration has no data path, only a visibility test.
	/// </summary>
	public object lblExponents_state
	{
		get { return GetValue(lblExponents_state_Property); }
	}

	public object lbtuColdexp_COLD_U_EXP
	{
		get { return GetValue(lbtuColdexp_COLD_U_EXP_Property); }
	}

	public object lbtuHotexp_HOT_U_EXP
	{
		get { return GetValue(lbtuHotexp_HOT_U_EXP_Property); }
	}

	public object lblRefFlow_state
	{
		get { return GetValue(lblRefFlow_state_Property); }
	}

	/// <summary>
	/// Like the other label getters, reads a declaration that has no data path and only the
	/// POWHOTCOLD visibility test.
	/// </summary>
	public object lbl122
	{
		get { return GetValue(lbl122_Property); }
	}

	/// <summary>
	/// Returns the reference-side option map's value, not the U_REF_SIDE keyword directly.
	/// </summary>
	public object MMComboBox1_MultiMap
	{
		get { return GetValue(MMComboBox1_MultiMap_Property); }
	}

	public object MMLBUText3_0_var1
	{
		get { return GetValue(MMLBUText3_0_var1_Property); }
	}

	public object MMLBUText3_0_var2
	{
		get { return GetValue(MMLBUText3_0_var2_Property); }
	}

	public object MMLBUText3_0_var3
	{
		get { return GetValue(MMLBUText3_0_var3_Property); }
	}

	public object MMLBUText3_2_var1
	{
		get { return GetValue(MMLBUText3_2_var1_Property); }
	}

	public object MMLBUText5_var1
	{
		get { return GetValue(MMLBUText5_var1_Property); }
	}

	/// <summary>
	/// Last getter; its declaration is one of the two gated by POWSINGLE.
	/// </summary>
	public object MMLBUText3_1_var1
	{
		get { return GetValue(MMLBUText3_1_var1_Property); }
	}

	#region Constructors

		/// <summary>
		/// Takes no arguments and sets nothing, since all setup is in the static declarations and
		/// the base class.
		/// </summary>
		public MMHeatx_setup_Umethd_ViewModel()
		{
		}
		#endregion
}


}
