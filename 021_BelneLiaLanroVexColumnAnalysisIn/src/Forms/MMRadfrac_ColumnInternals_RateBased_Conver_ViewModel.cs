/*
 * Defines a tab-page view model that binds a group of solver input entries under "@main.Input" to
 * named properties that form controls can read by name. Each static field registers one property
 * against this type in one of two forms. A variable property maps a single data path directly. A
 * multi-map property pairs each display choice with a fixed string for one data path. The instance
 * properties at the end read through the inherited GetValue, passing the matching declaration. The
 * class holds no state of its own beyond these static declarations, which C# initializes before
 * any instance is created.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
	/// <summary>
	/// Everything except the property table and the read-only accessors comes from the tab-page
	/// base class, including GetValue, which every accessor below calls.
	/// </summary>
	public class MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{

		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox5_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
			// Variables lists the data entries this multi-map is bound to. Here there is one,
			// named "MMComboBox5_var1", and each option's Values entry refers to it by that same
			// name.
			Variables = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
					// This name is the key that ties each CxvMultiMapValue below to the data path
					// on the next line. It is an identifier within the declaration, not a path.
					Name = "MMComboBox5_var1",
					DataPath = "@main.Input.NORMALIZE"
				}
			},
			Options = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Each option carries four parts: literal Display text, a DisplayResourceKey
					// for its label, an option id in Value, and the data value in Values. Choosing
					// the "Yes" entry corresponds to the string "YES" at the NORMALIZE path.
					Display = "Yes",
					DisplayResourceKey = "MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display_Yes",
					Value = "MMComboBox5_MultiMapOption_1",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							// Variable names the entry of this declaration's Variables list that
							// the value belongs to. Here it pairs "MMComboBox5_var1" with the
							// literal "YES".
							Variable = "MMComboBox5_var1",
							Value = "YES"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					Display = "No",
					DisplayResourceKey = "MMRadfrac_RatSep_Conver_ViewModel__CxvMultiMapOption_Display_No",
					Value = "MMComboBox5_MultiMapOption_2",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox5_var1",
							Value = "NO"
						}
					}
				}
			}
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
			DataPath = "@main.Input.RS_DTMAX"
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
			DataPath = "@main.Input.CONTIN_PAR"
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox3_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
			DataPath = "@main.Input.CONTIN_ITER"
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox2_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
			DataPath = "@main.Input.RS_MAXIT"
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
			DataPath = "@main.Input.RS_TOL"
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText11_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
			DataPath = "@main.Input.FUNC_RELAX"
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText33_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText33_var1", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
			DataPath = "@main.Input.FSCALE_EXP"
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox55_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox55_MultiMap", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
			Variables = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
					// Same variable name as the NORMALIZE map, but bound here to CHEM_RESTART. The
					// Values entries below use this name to reach that path.
					Name = "MMComboBox5_var1",
					DataPath = "@main.Input.CHEM_RESTART"
				}
			},
			Options = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Yes maps to "YES" at CHEM_RESTART. The resource key differs from the
					// NORMALIZE map's Yes key only by its AdvCnv prefix.
					Display = "Yes",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Yes",
					Value = "MMComboBox5_MultiMapOption_1",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox5_var1",
							Value = "YES"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// No maps to "NO" at CHEM_RESTART, the second of the two options.
					Display = "No",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_No",
					Value = "MMComboBox5_MultiMapOption_2",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox5_var1",
							Value = "NO"
						}
					}
				}
			}
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboEquilForm_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboEquilForm_MultiMap", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
			Variables = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
					Name = "cboEquilForm_var1",
					DataPath = "@main.Input.EQUIL_FORM"
				}
			},
			Options = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Its resource key has no numeric suffix. Later Standard options in the file
					// add "_1" and "_2", so each key stays distinct.
					Display = "Standard",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard",
					Value = "cboEquilForm_MultiMapOption_1",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "cboEquilForm_var1",
							Value = "STANDARD"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Example: the option with id "cboEquilForm_MultiMapOption_2" shows
					// "Logarithmic" and pairs it with "LOGARITHMIC" for cboEquilForm_var1, which
					// is bound to EQUIL_FORM.
					Display = "Logarithmic",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Logarithmic",
					Value = "cboEquilForm_MultiMapOption_2",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "cboEquilForm_var1",
							Value = "LOGARITHMIC"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Product is the third option and maps to "PRODUCT" at EQUIL_FORM.
					Display = "Product",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Product",
					Value = "cboEquilForm_MultiMapOption_3",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "cboEquilForm_var1",
							Value = "PRODUCT"
						}
					}
				}
			}
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboInitEquil_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboInitEquil_MultiMap", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
			Variables = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
					Name = "cboInitEquil_var1",
					DataPath = "@main.Input.INIT_EQUIL"
				}
			},
			Options = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Maps "Yes" to "YES" for cboInitEquil_var1, the only variable this
					// declaration lists.
					Display = "Yes",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Yes_1",
					Value = "cboInitEquil_MultiMapOption_1",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "cboInitEquil_var1",
							Value = "YES"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Maps "No" to "NO" for cboInitEquil_var1.
					Display = "No",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_No_1",
					Value = "cboInitEquil_MultiMapOption_2",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "cboInitEquil_var1",
							Value = "NO"
						}
					}
				}
			}
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox4_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
			Variables = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
					Name = "MMComboBox4_var1",
					DataPath = "@main.Input.NUMJAC"
				}
			},
			Options = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// The first option maps to the string "NONE", not to an empty or missing
					// value.
					Display = "None",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_None",
					Value = "MMComboBox4_MultiMapOption_1",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox4_var1",
							Value = "NONE"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					Display = "Property",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Property",
					Value = "MMComboBox4_MultiMapOption_2",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox4_var1",
							Value = "PROPERTY"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Jacobian is the third option, with id "MMComboBox4_MultiMapOption_3", and
					// maps to "JACOBIAN".
					Display = "Jacobian",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Jacobian",
					Value = "MMComboBox4_MultiMapOption_3",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox4_var1",
							Value = "JACOBIAN"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// All is the fourth option and maps to "ALL" at NUMJAC.
					Display = "All",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_All",
					Value = "MMComboBox4_MultiMapOption_4",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox4_var1",
							Value = "ALL"
						}
					}
				}
			}
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox3_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
			Variables = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
					Name = "MMComboBox3_var1",
					DataPath = "@main.Input.RS_Y_TRANS"
				}
			},
			Options = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// The resource key ends in "_1" because cboEquilForm already uses the
					// unsuffixed Standard key.
					Display = "Standard",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard_1",
					Value = "MMComboBox3_MultiMapOption_1",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox3_var1",
							Value = "STANDARD"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					Display = "Linear",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Linear",
					Value = "MMComboBox3_MultiMapOption_2",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox3_var1",
							Value = "LINEAR"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Square maps to "SQUARE" for MMComboBox3_var1, which is bound to RS_Y_TRANS.
					Display = "Square",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Square",
					Value = "MMComboBox3_MultiMapOption_3",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox3_var1",
							Value = "SQUARE"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					Display = "Exponential",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Exponential",
					Value = "MMComboBox3_MultiMapOption_4",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox3_var1",
							Value = "EXPONENTIAL"
						}
					}
				}
			}
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
			Variables = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
					Name = "MMComboBox2_var1",
					DataPath = "@main.Input.RS_X_TRANS"
				}
			},
			Options = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Key suffix "_2" is the third use of the Standard label in this file, after
					// cboEquilForm and MMComboBox3.
					Display = "Standard",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Standard_2",
					Value = "MMComboBox2_MultiMapOption_1",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox2_var1",
							Value = "STANDARD"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Linear gets "_1" here because the RS_Y_TRANS map took the unsuffixed Linear
					// key.
					Display = "Linear",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Linear_1",
					Value = "MMComboBox2_MultiMapOption_2",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox2_var1",
							Value = "LINEAR"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					Display = "Square",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Square_1",
					Value = "MMComboBox2_MultiMapOption_3",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox2_var1",
							Value = "SQUARE"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// Exponential maps to "EXPONENTIAL" at RS_X_TRANS, and its key takes the "_1"
					// suffix for the same reason.
					Display = "Exponential",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Exponential_1",
					Value = "MMComboBox2_MultiMapOption_4",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox2_var1",
							Value = "EXPONENTIAL"
						}
					}
				}
			}
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty {
			Variables = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable {
					Name = "MMComboBox1_var1",
					DataPath = "@main.Input.RS_STABLE_ME"
				}
			},
			Options = {
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					Display = "Dogleg",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Dogleg",
					Value = "MMComboBox1_MultiMapOption_1",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox1_var1",
							Value = "DOGLEG"
						}
					}
				},
				new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption {
					// The data value "LINE-SEARCH" keeps its hyphen, while the resource key spells
					// it "Line_Search". Changing either string changes the key or value that the
					// other side has to match.
					Display = "Line-Search",
					DisplayResourceKey = "MMRadfrac_RatSep_AdvCnv_ViewModel__CxvMultiMapOption_Display_Line_Search",
					Value = "MMComboBox1_MultiMapOption_2",
					Values = {
						new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue {
							Variable = "MMComboBox1_var1",
							Value = "LINE-SEARCH"
						}
					}
				}
			}
		});
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox1_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(global::BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
			DataPath = "@main.Input.RS_STABLE_IT"
		});
		/// <summary>
		/// Adds no setup of its own. All behavior comes from the base constructor and the static
		/// declarations above.
		/// </summary>
		public MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel()
		{
		}
		/// <summary>
		/// Read-only accessor that returns whatever GetValue gives for its declaration, typed as
		/// object. There is no setter, so any change to this property goes through the base class.
		/// </summary>
		public object MMComboBox5_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox5_MultiMap_Property);
			}
		}
		/// <summary>
		/// Passes the RS_DTMAX declaration to GetValue and returns the result untyped.
		/// </summary>
		public object MMLBUText3_var1
		{
			get
			{
				return this.GetValue(MMLBUText3_var1_Property);
			}
		}
		/// <summary>
		/// Passes the CONTIN_PAR declaration to GetValue.
		/// </summary>
		public object MMLBUText2_var1
		{
			get
			{
				return this.GetValue(MMLBUText2_var1_Property);
			}
		}
		/// <summary>
		/// Passes the CONTIN_ITER declaration to GetValue.
		/// </summary>
		public object MMSpinBox3_var1
		{
			get
			{
				return this.GetValue(MMSpinBox3_var1_Property);
			}
		}
		/// <summary>
		/// Passes the RS_MAXIT declaration to GetValue.
		/// </summary>
		public object MMSpinBox2_var1
		{
			get
			{
				return this.GetValue(MMSpinBox2_var1_Property);
			}
		}
		/// <summary>
		/// Passes the RS_TOL declaration to GetValue.
		/// </summary>
		public object MMLBUText1_var1
		{
			get
			{
				return this.GetValue(MMLBUText1_var1_Property);
			}
		}
		/// <summary>
		/// Passes the FUNC_RELAX declaration to GetValue.
		/// </summary>
		public object MMLBUText11_var1
		{
			get
			{
				return this.GetValue(MMLBUText11_var1_Property);
			}
		}
		/// <summary>
		/// Passes the FSCALE_EXP declaration to GetValue.
		/// </summary>
		public object MMLBUText33_var1
		{
			get
			{
				return this.GetValue(MMLBUText33_var1_Property);
			}
		}
		/// <summary>
		/// Reads the CHEM_RESTART multi-map. Although it shares variable and option names with
		/// MMComboBox5_MultiMap, it passes a different declaration field.
		/// </summary>
		public object MMComboBox55_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox55_MultiMap_Property);
			}
		}
		/// <summary>
		/// Reads the EQUIL_FORM multi-map declaration.
		/// </summary>
		public object cboEquilForm_MultiMap
		{
			get
			{
				return this.GetValue(cboEquilForm_MultiMap_Property);
			}
		}
		/// <summary>
		/// Reads the INIT_EQUIL multi-map declaration.
		/// </summary>
		public object cboInitEquil_MultiMap
		{
			get
			{
				return this.GetValue(cboInitEquil_MultiMap_Property);
			}
		}
		/// <summary>
		/// Reads the NUMJAC multi-map declaration.
		/// </summary>
		public object MMComboBox4_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox4_MultiMap_Property);
			}
		}
		/// <summary>
		/// Reads the RS_Y_TRANS multi-map declaration.
		/// </summary>
		public object MMComboBox3_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox3_MultiMap_Property);
			}
		}
		/// <summary>
		/// Reads the RS_X_TRANS multi-map declaration.
		/// </summary>
		public object MMComboBox2_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox2_MultiMap_Property);
			}
		}
		/// <summary>
		/// Reads the RS_STABLE_ME multi-map declaration.
		/// </summary>
		public object MMComboBox1_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox1_MultiMap_Property);
			}
		}
		/// <summary>
		/// Last accessor. It reads the RS_STABLE_IT variable property through the same GetValue
		/// pattern as the others.
		/// </summary>
		public object MMSpinBox1_var1
		{
			get
			{
				return this.GetValue(MMSpinBox1_var1_Property);
			}
		}
	}
}
