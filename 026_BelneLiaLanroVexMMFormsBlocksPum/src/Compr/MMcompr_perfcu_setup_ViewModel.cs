/*
 * Binds the controls of one tab page to input values under "@main.Input" through static
 * CxvPropertyDeclaration fields registered against this type. Each public property is a
 * getter-only wrapper that returns GetValue for its matching declaration, so this class holds no
 * fields of its own. Combo boxes and option groups use multi-map declarations, which pair each
 * option shown to the user with one keyword for a single input path. Check boxes map their state
 * to "YES" or "NO", and a spin box binds straight to a count. Enable and visibility conditions
 * read "@main.CC Nodes" paths, so whether a control is available follows those node values.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	/// <summary>
	/// Declares no constructor and no setters. Every property reads through the base class, and
	/// every declaration is static, so all instances share the same declarations.
	/// </summary>
	public class MMcompr_perfcu_setup_ViewModel : MMTabPageViewModel
	{
		public object MMFrame1_state
		{
			get
			{
				// Reading the static field declared just below is fine here, because the type's
				// static initializers run before any static field is first read.
				return GetValue(MMFrame1_state_Property);
			}
		}
		/// <summary>
		/// The registered string repeats the C# property name exactly, and the owner type is this
		/// class. A rename therefore has to change both the property and the string.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMcompr_perfcu_setup_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CFMAT1"
			}
		});
		public object MMComboBox5_1_MultiMap
		{
			get
			{
				return GetValue(MMComboBox5_1_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMComboBox5_1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_1_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// This local variable name is what each CxvMultiMapValue.Variable below refers
					// to. Only that match ties an option's value to the OPT_DEP2 path.
					Name = "MMComboBox5_1_var1",
					DataPath = "@main.Input.OPT_DEP2"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// The option's Value is an option identifier, while the keyword stored for it
					// is "EFF". Only this selector's options also set Prompt and
					// PromptResourceKey.
					Display = "Efficiency", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Efficiency", Value = "MMComboBox5_1_MultiMapOption_1", Prompt = "Efficiency", PromptResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Prompt_Efficiency",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox5_1_var1",
							Value = "EFF"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Power", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Power", Value = "MMComboBox5_1_MultiMapOption_2", Prompt = "Power", PromptResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Prompt_Power",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox5_1_var1",
							Value = "POWER"
						}
					}
				}
			}
		});
		public object MMComboBox5_0_MultiMap
		{
			get
			{
				return GetValue(MMComboBox5_0_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMComboBox5_0_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_0_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox5_0_var1",
					DataPath = "@main.Input.DEP_VAR2"
				}
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DEPEND1"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// MMComboBox2 shows the same "Head" text but uses the key suffixed "_Head_1".
					// The two resource keys stay distinct even though their display text matches.
					Display = "Head", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head", Value = "MMComboBox5_0_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox5_0_var1",
							Value = "HEAD"
						}
					}
				}
			}
		});
		public object MMComboBox4_MultiMap
		{
			get
			{
				return GetValue(MMComboBox4_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox4_var1",
					DataPath = "@main.Input.INDEP_VAR2"
				}
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.INDP2"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// The resource key has no "_1" suffix, while MMComboBox3's "Vol-Flow" option
					// uses "..._Vol_Flow_1" so the keys do not clash.
					Display = "Vol-Flow", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow", Value = "MMComboBox4_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_var1",
							Value = "VOL-FLOW"
						}
					}
				}
			}
		});
		public object MMComboBox2_MultiMap
		{
			get
			{
				return GetValue(MMComboBox2_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox2_var1",
					DataPath = "@main.Input.DEP_VAR"
				}
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DEPEND"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// Display text and stored keyword differ here: "Head-Coeff" stores
					// "HEAD-COEF", "Dis-Pressure" stores "PRES" and "Pres-Change" stores "DELP".
					// Stored values cannot be derived from the labels, so any new option needs its
					// keyword written out.
					Display = "Head", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head_1", Value = "MMComboBox2_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_var1",
							Value = "HEAD"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Head-Coeff", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Head_Coeff", Value = "MMComboBox2_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_var1",
							Value = "HEAD-COEF"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Power", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Power_1", Value = "MMComboBox2_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							// "POWER" is the same keyword MMComboBox5_1 stores, but here it goes
							// to DEP_VAR rather than OPT_DEP2. The resource key carries "_Power_1"
							// so it stays apart from that selector's key.
							Variable = "MMComboBox2_var1",
							Value = "POWER"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Dis-Pressure", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", Value = "MMComboBox2_MultiMapOption_4",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_var1",
							Value = "PRES"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Pres-Ratio", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", Value = "MMComboBox2_MultiMapOption_5",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_var1",
							Value = "PRAT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Pres-Change", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Pres_Change", Value = "MMComboBox2_MultiMapOption_6",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_var1",
							Value = "DELP"
						}
					}
				}
			}
		});
		public object MMComboBox1_MultiMap
		{
			get
			{
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox1_var1",
					DataPath = "@main.Input.INDEP_VAR1"
				}
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.INDP"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// Both the label and the stored keyword keep the slash, so "Vol-Flow/N" stores
					// "VOL-FLOW/N". The resource key replaces the slash with an underscore.
					Display = "Vol-Flow/N", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N", Value = "MMComboBox1_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_var1",
							Value = "VOL-FLOW/N"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Flow-Coeff", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Flow_Coeff", Value = "MMComboBox1_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_var1",
							Value = "FLOW-COEF"
						}
					}
				}
			}
		});
		public object MMComboBox3_MultiMap
		{
			get
			{
				return GetValue(MMComboBox3_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox3_var1",
					DataPath = "@main.Input.INDEP_VAR"
				}
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.INDP1"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Mass-Flow", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Mass_Flow", Value = "MMComboBox3_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox3_var1",
							Value = "MASS-FLOW"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Vol-Flow", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Vol_Flow_1", Value = "MMComboBox3_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox3_var1",
							Value = "VOL-FLOW"
						}
					}
				}
			}
		});
		public object MMOptionGroup2_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup2_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMOptionGroup2_var1",
					DataPath = "@main.Input.OPT_CFORMAT"
				}
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CSET"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// The "Tabular data" label stores "TABLE". The next two options store "POLY"
					// and "EXT-POLY", the same keywords cboSPline_1 writes to CURVE_REG, while
					// this group writes them to OPT_CFORMAT.
					Display = "Tabular data", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Tabular_data", Value = "MMOptionGroup2_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMOptionGroup2_var1",
							Value = "TABLE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Polynomials", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Polynomials", Value = "MMOptionGroup2_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMOptionGroup2_var1",
							Value = "POLY"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Extended polynomials", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Extended_polynomials", Value = "MMOptionGroup2_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMOptionGroup2_var1",
							Value = "EXT-POLY"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "User subroutine", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_User_subroutine", Value = "MMOptionGroup2_MultiMapOption_4",
					Values = 
					{
						new CxvMultiMapValue
						{
							// The "User subroutine" label stores "USER-CURVES", another case where
							// the keyword does not follow the label.
							Variable = "MMOptionGroup2_var1",
							Value = "USER-CURVES"
						}
					}
				}
			}
		});
		public object MMOptionGroup3_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup3_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup3_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMOptionGroup3_var1",
					DataPath = "@main.Input.OPT_CTYPE"
				}
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.NCURLOC"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Single curve at operating speed", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed", Value = "MMOptionGroup3_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMOptionGroup3_var1",
							Value = "SINGLE-OPER"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Single curve at reference speed", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed", Value = "MMOptionGroup3_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMOptionGroup3_var1",
							Value = "SINGLE-REFE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Multiple curves at different speeds", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds", Value = "MMOptionGroup3_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMOptionGroup3_var1",
							Value = "MULTIP"
						}
					}
				}
			}
		});
		public object MMSpinBox3_var1
		{
			get
			{
				return GetValue(MMSpinBox3_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMcompr_perfcu_setup_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.NCURVES",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.NCUR"
			}
		});
		public object MMFrame6_state
		{
			get
			{
				return GetValue(MMFrame6_state_Property);
			}
		}
		/// <summary>
		/// Group box state enabled by the same CSET test as MMOptionGroup2, so both follow one node
		/// value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame6_state_Property = CxvPropertyDeclaration.Register("MMFrame6_state", typeof(MMcompr_perfcu_setup_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CSET"
			}
		});
		public object cboSPline_2_MultiMap
		{
			get
			{
				return GetValue(cboSPline_2_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboSPline_2_MultiMap_Property = CxvPropertyDeclaration.Register("cboSPline_2_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// This variable name starts with an underscore and ends with the data-path
					// name instead of following the "_var1" pattern. It only has to equal the
					// Variable string in each value below.
					Name = "_cboSPline_2_EXTRAP_METH",
					DataPath = "@main.Input.EXTRAP_METH"
				}
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.EXTRAPME"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Default", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Default", Value = "cboSPline_2_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "_cboSPline_2_EXTRAP_METH",
							Value = "DEFAULT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Endpoint", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Endpoint", Value = "cboSPline_2_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "_cboSPline_2_EXTRAP_METH",
							Value = "ENDPOINT"
						}
					}
				}
			}
		});
		public object cboSPline_1_MultiMap
		{
			get
			{
				return GetValue(cboSPline_1_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboSPline_1_MultiMap_Property = CxvPropertyDeclaration.Register("cboSPline_1_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboSPline_1_var1",
					DataPath = "@main.Input.CURVE_REG"
				}
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DATAREG"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "None", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_None", Value = "cboSPline_1_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboSPline_1_var1",
							Value = "NONE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Polynomial", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Polynomial", Value = "cboSPline_1_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboSPline_1_var1",
							Value = "POLY"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Extended Polynomial", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Extended_Polynomial", Value = "cboSPline_1_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboSPline_1_var1",
							Value = "EXT-POLY"
						}
					}
				}
			}
		});
		public object cboSPline_0_MultiMap
		{
			get
			{
				return GetValue(cboSPline_0_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboSPline_0_MultiMap_Property = CxvPropertyDeclaration.Register("cboSPline_0_MultiMap", typeof(MMcompr_perfcu_setup_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// Uses the same underscore-and-path naming as cboSPline_2's variable. The
					// three Values below repeat this exact string.
					Name = "_cboSPline_0_SPLINE_FIT",
					DataPath = "@main.Input.SPLINE_FIT"
				}
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CCTABDATA"
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Hermite", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Hermite", Value = "cboSPline_0_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "_cboSPline_0_SPLINE_FIT",
							Value = "HERMITE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Harwell", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Harwell", Value = "cboSPline_0_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "_cboSPline_0_SPLINE_FIT",
							Value = "HARWELL"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Linear", DisplayResourceKey = "MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Linear", Value = "cboSPline_0_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "_cboSPline_0_SPLINE_FIT",
							Value = "LINEAR"
						}
					}
				}
			}
		});
		public object MMCheckBox1_var1
		{
			get
			{
				return GetValue(MMCheckBox1_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMcompr_perfcu_setup_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.EXTRAPOLATE",
			TrueValue = "YES",
			FalseValue = "NO"
		});
		public object MMCheckBox2_var1
		{
			get
			{
				return GetValue(MMCheckBox2_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMcompr_perfcu_setup_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.SPEC_MACHNO",
			TrueValue = "YES",
			FalseValue = "NO",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.MACH"
			}
		});
	}
}
