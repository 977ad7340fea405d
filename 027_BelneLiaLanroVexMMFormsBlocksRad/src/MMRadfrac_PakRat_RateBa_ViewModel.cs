/*
 * Declares the bindable properties behind the rate-based packing tab page, which sets this type as
 * its ViewModelType. The static constructor registers each property once per type, pairing a name
 * with a descriptor: a group-box enabled test, a multi-map option list, a plain variable or a
 * yes/no boolean, each tied to a "@main..." data path. The instance getters only look up those
 * registered declarations through GetValue. They therefore depend on the static constructor having
 * run, which the runtime guarantees before any instance or static member is used.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Exposes read-only getters only; this class declares no setters, so any change to the bound
	/// values goes through the base view model and the registered descriptors rather than through
	/// members here.
	/// </summary>
	public class MMRadfrac_PakRat_RateBa_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each declaration is static readonly and is assigned exactly once in the static
		/// constructor; the string name passed to Register matches the field name without the
		/// "_Property" suffix.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuKLFactor_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuKVFactor_var1_Property;
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
		public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property;
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property;

		/// <summary>
		/// Each getter returns the untyped value held for its declaration; callers and bindings
		/// must cast or convert it themselves.
		/// </summary>
		public object MMFrame3_state
		{
			get
			{
				return GetValue(MMFrame3_state_Property);
			}
		}

		public object MMComboBox3_MultiMap
		{
			get
			{
				return GetValue(MMComboBox3_MultiMap_Property);
			}
		}

		public object MMComboBox4_MultiMap
		{
			get
			{
				return GetValue(MMComboBox4_MultiMap_Property);
			}
		}

		public object MMFrame2_state
		{
			get
			{
				return GetValue(MMFrame2_state_Property);
			}
		}

		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}

		public object MMComboBox5_MultiMap
		{
			get
			{
				return GetValue(MMComboBox5_MultiMap_Property);
			}
		}

		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}

		public object MMLBUText12_var1
		{
			get
			{
				return GetValue(MMLBUText12_var1_Property);
			}
		}

		public object lbtuKLFactor_var1
		{
			get
			{
				return GetValue(lbtuKLFactor_var1_Property);
			}
		}

		public object lbtuKVFactor_var1
		{
			get
			{
				return GetValue(lbtuKVFactor_var1_Property);
			}
		}

		public object MMFrame1_state
		{
			get
			{
				return GetValue(MMFrame1_state_Property);
			}
		}

		public object MMComboBox2_var1
		{
			get
			{
				return GetValue(MMComboBox2_var1_Property);
			}
		}

		public object MMComboBox1_var1
		{
			get
			{
				return GetValue(MMComboBox1_var1_Property);
			}
		}

		public object MMCheckBox1_var1
		{
			get
			{
				return GetValue(MMCheckBox1_var1_Property);
			}
		}


		/// <summary>
		/// Does nothing itself; all per-property setup is shared across instances and lives in the
		/// static constructor.
		/// </summary>
		public MMRadfrac_PakRat_RateBa_ViewModel()
		{
		}

		/// <summary>
		/// Registers the properties in a different order from their field declarations; the order
		/// has no effect on lookups because each getter reads its own field.
		/// </summary>
		static MMRadfrac_PakRat_RateBa_ViewModel()
		{
			// MMFrame1, MMFrame2 and MMFrame3 all use this same IsEnabledCondition path, so the
			// three group boxes are enabled or disabled together by one node.
			MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PACKRATE.@id"
				}
			});
			// A multi-map ties each displayed option to one or more variable values. The Variable
			// name in every CxvMultiMapValue must equal a Name listed under Variables, here
			// "MMComboBox3_var1". For example, picking the option whose Value is
			// "MMComboBox3_MultiMapOption_1" pairs the variable at PR_LIQ_CORRF with "YES".
			MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox3_var1",
						DataPath = "@main.Input.PR_LIQ_CORRF.@id"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						// Each option carries both literal Display text and a DisplayResourceKey;
						// the keys must stay unique across the class.
						Display = "Yes",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes",
						Value = "MMComboBox3_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox3_var1",
								Value = "YES"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "No",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_No",
						Value = "MMComboBox3_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox3_var1",
								Value = "NO"
							}
						}
					}
				}
			});
			// Same Yes/No layout as MMComboBox3, but bound to PR_VAP_CORRF instead of
			// PR_LIQ_CORRF.
			MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox4_var1",
						DataPath = "@main.Input.PR_VAP_CORRF.@id"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						// The "_1" suffix keeps these resource keys distinct from MMComboBox3's
						// otherwise identical Yes/No keys.
						Display = "Yes",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes_1",
						Value = "MMComboBox4_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox4_var1",
								Value = "YES"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "No",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_No_1",
						Value = "MMComboBox4_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox4_var1",
								Value = "NO"
							}
						}
					}
				}
			});
			MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PACKRATE.@id"
				}
			});
			// A plain variable property: the edit is bound directly to PR_HT_FACTOR with no option
			// list or condition.
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PR_HT_FACTOR.@id"
			});
			// Five flow-model options, each mapping one display string to one stored value on
			// PR_FLOWMODL. Stored values differ from display text in case and sometimes in
			// spelling.
			MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "MMComboBox5_var1",
						DataPath = "@main.Input.PR_FLOWMODL.@id"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Mixed",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Mixed",
						Value = "MMComboBox5_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "MIXED"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Countercurrent",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Countercurrent",
						Value = "MMComboBox5_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								// The stored value is "COUNTERCURRE", not the display text
								// "Countercurrent", so any code comparing against PR_FLOWMODL must
								// use this exact string.
								Variable = "MMComboBox5_var1",
								Value = "COUNTERCURRE"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "VPlug",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug",
						Value = "MMComboBox5_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "VPLUG"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "VPlug-Pavg",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug_Pavg",
						Value = "MMComboBox5_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "VPLUG-PAVG"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "LPlug",
						DisplayResourceKey = "MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_LPlug",
						Value = "MMComboBox5_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "MMComboBox5_var1",
								Value = "LPLUG"
							}
						}
					}
				}
			});
			// MMLBUText2 and MMLBUText12 bind to separate data paths, PR_AREAFACT and
			// PR_AREA2FACT, despite their similar control names.
			MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PR_AREAFACT.@id"
			});
			MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PR_AREA2FACT.@id"
			});
			lbtuKLFactor_var1_Property = CxvPropertyDeclaration.Register("lbtuKLFactor_var1", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PR_KL_FACTOR.@id"
			});
			lbtuKVFactor_var1_Property = CxvPropertyDeclaration.Register("lbtuKVFactor_var1", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PR_KV_FACTOR.@id"
			});
			MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PACKRATE.@id"
				}
			});
			// Unlike MMComboBox3 to MMComboBox5, these two combo boxes use a variable property
			// with ExposeAs set to OverrideOption and declare no option list in this class.
			MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.OverrideOption,
				DataPath = "@main.Input.PR_VAP_FILM.@id",
				DisplayedCase = CxsDisplayedCase.Default
			});
			MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.OverrideOption,
				DataPath = "@main.Input.PR_LIQ_FILM.@id",
				DisplayedCase = CxsDisplayedCase.Default
			});
			// Maps the check box to PR_RATEBASED. A checked state corresponds to the stored string
			// "YES" and unchecked to "NO", and DefaultValue false means the box starts unchecked.
			MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMRadfrac_PakRat_RateBa_ViewModel), new CxvBooleanProperty
			{
				DataPath = "@main.Input.PR_RATEBASED.@id",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});
		}
	}
}
