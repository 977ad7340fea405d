/*
 * Serves as the view model of a WPF tab page for one reaction's adsorption input. Every value it
 * shows is declared once as a static CxvPropertyDeclaration bound to a data path under
 * "@main.Input" keyed by "@reactno", and the instance getters read it back through GetValue. A
 * coefficient grid takes its rows from the children of ADS_A, and an exponent grid takes its rows
 * from ADS_EXPONENT. Each exponent row nests a vector of term cells, and the column headers are
 * counted from the path ending "#0.#0". Nested item templates carry each row's bindings, and a
 * converter turns a term index into a one-based label.
 */
using System;
using System.Windows.Input;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    public class MMLHHW_Input_Adsorp_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for the close command, filled lazily on the first read of
		/// cmdClose_Command.
		/// </summary>
		private ICommand _cmdClose_Command;
		public ICommand cmdClose_Command
		{
			get
			{
				if (this._cmdClose_Command == null)
				{
					// The command is built only while the field is null, so every later read
					// returns the same instance.
					this._cmdClose_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdClose_CommandExecute));
				}
				return this._cmdClose_Command;
			}
		}

		/// <summary>
		/// Ignores the command parameter and closes the page through the base class's CloseForm.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
			CloseForm();
		}

		public static readonly CxvPropertyDeclaration grdAdsCoef_GridData_Property = CxvPropertyDeclaration.Register("grdAdsCoef_GridData", typeof(MMLHHW_Input_Adsorp_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdAdsCoef_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "colid", 
				DataPath = "@main.Input.ADS_A.@reactno", 
				UseChildId = true
			}
		});
		public object grdAdsCoef_GridData
		{
			get
			{
				return this.GetValue(grdAdsCoef_GridData_Property);
			}
		}

		public static readonly CxvPropertyDeclaration grdConcExp_GridData_Property = CxvPropertyDeclaration.Register("grdConcExp_GridData", typeof(MMLHHW_Input_Adsorp_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdConcExp_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "rowid", 
				DataPath = "@main.Input.ADS_EXPONENT.@reactno", 
				UseChildId = true
			}
		});
		public object grdConcExp_GridData
		{
			get
			{
				return this.GetValue(grdConcExp_GridData_Property);
			}
		}

		/// <summary>
		/// A single scalar bound to ADS_PW_EXP of the current reaction, with no grid or option
		/// list.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuExpon_var1_Property = CxvPropertyDeclaration.Register("lbtuExpon_var1", typeof(MMLHHW_Input_Adsorp_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.ADS_PW_EXP.@reactno"
		});
		public object lbtuExpon_var1
		{
			get
			{
				return this.GetValue(lbtuExpon_var1_Property);
			}
		}

		/// <summary>
		/// A combo box that maps each display option to a stored code in R_D_CBASIS for the
		/// reaction. The enable test uses a NotEqual operator on that same path. Picking "Mole
		/// fraction" sets the variable cboCbasis_cbasis to "MOLEFRAC", and that variable is bound
		/// to R_D_CBASIS.@reactno.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboCbasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboCbasis_MultiMap", typeof(MMLHHW_Input_Adsorp_ViewModel), new CxvMultiMapProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.Input.R_D_CBASIS.@reactno", 
				Operator = CxvLogicalOperator.NotEqual
			},
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// Only this variable is declared, and every option's CxvMultiMapValue must
					// name it exactly for its code to reach the data path.
					Name = "cboCbasis_cbasis", 
					DataPath = "@main.Input.R_D_CBASIS.@reactno"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Molarity", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molarity", Value = "Molarity",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboCbasis_cbasis", Value = "MOLARITY"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Molality", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molality", Value = "Molality",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboCbasis_cbasis", Value = "MOLALITY"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Mole fraction", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Value = "Mole fraction",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboCbasis_cbasis", Value = "MOLEFRAC"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Mass fraction", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Value = "Mass fraction",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboCbasis_cbasis", Value = "MASSFRAC"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Partial pressure", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Partial_pressure", Value = "Partial pressure",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboCbasis_cbasis", Value = "PARTIALPRES"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Mass concentration", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_concentration", Value = "Mass concentration",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboCbasis_cbasis", Value = "MASSCONC"
						}
					}
				}
			}
		});
		public object cboCbasis_MultiMap
		{
			get
			{
				return this.GetValue(cboCbasis_MultiMap_Property);
			}
		}

		/// <summary>
		/// A combo box for the reaction's phase that works like the basis combo. Choosing "Liquid
		/// 2" sets cboPhase_phase, and through it PHASE.@reactno, to "L2". The enable test is again
		/// a NotEqual on the same path.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMLHHW_Input_Adsorp_ViewModel), new CxvMultiMapProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.Input.PHASE.@reactno", 
				Operator = CxvLogicalOperator.NotEqual
			},
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboPhase_phase", 
					DataPath = "@main.Input.PHASE.@reactno"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Liquid", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "Liquid",
					Values = 
					{
						new CxvMultiMapValue
						{
							// The stored codes are short tokens, separate from the display text,
							// so renaming a display label leaves the stored data unchanged.
							Variable = "cboPhase_phase", Value = "L"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Liquid 1", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_1", Value = "Liquid 1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboPhase_phase", Value = "L1"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Liquid 2", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_2", Value = "Liquid 2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboPhase_phase", Value = "L2"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Vapor", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "Vapor",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboPhase_phase", Value = "V"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Liquid & solid", DisplayResourceKey="MMLHHW_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid___solid", Value = "Liquid & solid",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboPhase_phase", Value = "LS"
						}
					}
				}
			}
		});
		public object cboPhase_MultiMap
		{
			get
			{
				return this.GetValue(cboPhase_MultiMap_Property);
			}
		}

		/// <summary>
		/// The column headers count the term children under the first row of the current
		/// reaction, matching the inner term cells.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdConcExp_GridData_Column_Property = CxvPropertyDeclaration.Register("grdConcExp_GridData_Column", typeof(MMLHHW_Input_Adsorp_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdConcExp_GridData_Column_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "ColumnId", 
				DataPath = "@main.Input.ADS_EXPONENT.@reactno.#0.#0", 
				UseChildId = true
			}
		});
		public object grdConcExp_GridData_Column
		{
			get
			{
				return this.GetValue(grdConcExp_GridData_Column_Property);
			}
		}

		public class grdAdsCoef_GridData_ItemTemplate : MMViewModel
		{
			public object lbtuTermNo_var1
			{
				get
				{
					return this.GetValue(lbtuTermNo_var1_Property);
				}
			}

			public object txtCoefD_var1
			{
				get
				{
					return this.GetValue(txtCoefD_var1_Property);
				}
			}

			public object txtCoefC_var1
			{
				get
				{
					return this.GetValue(txtCoefC_var1_Property);
				}
			}

			public object txtCoefB_var1
			{
				get
				{
					return this.GetValue(txtCoefB_var1_Property);
				}
			}

			public object txtCoefA_var1
			{
				get
				{
					return this.GetValue(txtCoefA_var1_Property);
				}
			}
			#region Dependency Properties

			/// <summary>
			/// The term number is the row's own index. It is shown as an integer up-down and is
			/// not a value stored in the reaction data.
			/// </summary>
			public static readonly CxvPropertyDeclaration lbtuTermNo_var1_Property = CxvPropertyDeclaration.Register("lbtuTermNo_var1", typeof(grdAdsCoef_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@colid", ExposeAs=CxvVariableTypeCode.Integer__UpDown_
			});

			/// <summary>
			/// Reads the child of ADS_D with the same id as the ADS_A child that produced this row.
			/// The row exists only because ADS_A has that child.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtCoefD_var1_Property = CxvPropertyDeclaration.Register("txtCoefD_var1", typeof(grdAdsCoef_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.ADS_D.@reactno.@colid"
			});

			public static readonly CxvPropertyDeclaration txtCoefC_var1_Property = CxvPropertyDeclaration.Register("txtCoefC_var1", typeof(grdAdsCoef_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.ADS_C.@reactno.@colid"
			});

			public static readonly CxvPropertyDeclaration txtCoefB_var1_Property = CxvPropertyDeclaration.Register("txtCoefB_var1", typeof(grdAdsCoef_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.ADS_B.@reactno.@colid"
			});

			/// <summary>
			/// Reads ADS_A with the id taken from ADS_A's own children, so this cell always matches
			/// the row that created it.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtCoefA_var1_Property = CxvPropertyDeclaration.Register("txtCoefA_var1", typeof(grdAdsCoef_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.ADS_A.@reactno.@colid"
			});

			#endregion
		}

		/// <summary>
		/// One row of the exponent grid. It holds a component cell, a location cell and a nested
		/// vector of exponent cells, one for each term.
		/// </summary>
		public class grdConcExp_GridData_ItemTemplate : MMViewModel
		{
			public object txtComponent_Component
			{
				get
				{
					return this.GetValue(txtComponent_Component_Property);
				}
			}

			public object txtComponent_var1
			{
				get
				{
					return this.GetValue(txtComponent_var1_Property);
				}
			}

			public object txtComponent_location
			{
				get
				{
					return this.GetValue(txtComponent_location_Property);
				}
			}

			public object inner
			{
				get
				{
					return this.GetValue(inner_Property);
				}
			}
			#region Dependency Properties

			/// <summary>
			/// Points its stoichiometry path at the reaction level of ADS_EXPONENT, while
			/// txtComponent_var1 below points at this row's own child. The two cells therefore
			/// resolve against different levels of the same list.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtComponent_Component_Property = CxvPropertyDeclaration.Register("txtComponent_Component", typeof(grdConcExp_GridData_ItemTemplate), new CxvComponentSubstrmProperty
			{
				StoicDataPath = "@main.Input.ADS_EXPONENT.@reactno"
			});

			public static readonly CxvPropertyDeclaration txtComponent_var1_Property = CxvPropertyDeclaration.Register("txtComponent_var1", typeof(grdConcExp_GridData_ItemTemplate), new CxvComponentSubstrmProperty
			{
				StoicDataPath = "@main.Input.ADS_EXPONENT.@reactno.@rowid"
			});

			/// <summary>
			/// Shows the row id itself, exposed as an editable string, rather than any value stored
			/// under ADS_EXPONENT.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtComponent_location_Property = CxvPropertyDeclaration.Register("txtComponent_location", typeof(grdConcExp_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@rowid", ExposeAs=CxvVariableTypeCode.String__EditBox
			});

			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdConcExp_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate), 
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "colid", 
					DataPath = "@main.Input.ADS_EXPONENT.@reactno.@rowid.#0", 
					UseChildId = true
				}
			});

			#endregion
		}

		/// <summary>
		/// One column header item. The header count comes from the first row only, as described on
		/// grdConcExp_GridData_Column_Property.
		/// </summary>
		public class grdConcExp_GridData_Column_ItemTemplate : MMViewModel
		{
			public object Header
			{
				get
				{
					return this.GetValue(Header_Property);
				}
			}
			#region Dependency Properties

			/// <summary>
			/// Every header item gets the same fixed text through parameter "z". Only the inner
			/// cells are numbered, through the converter.
			/// </summary>
			public static CxvPropertyDeclaration Header_Property = CxvPropertyDeclaration.Register("Header", typeof(grdConcExp_GridData_Column_ItemTemplate), new CxvParameterProperty
			{
				Parameter = "z", Value = "Term no. ", IsReadOnly = true
			});

			#endregion
		}

		public class grdConcExp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public object txtTermNo_TermNo
			{
				get
				{
					return this.GetValue(txtTermNo_TermNo_Property);
				}
			}

			public object txtExponent_exponent
			{
				get
				{
					return this.GetValue(txtExponent_exponent_Property);
				}
			}
			#region Dependency Properties

			public static readonly CxvPropertyDeclaration txtTermNo_TermNo_Property = CxvPropertyDeclaration.Register("txtTermNo_TermNo", typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
			{
				Parameter = "colid", Converter = typeof(MMLHHW_Input_Adsorp_LabelConverter)
			});

			public static readonly CxvPropertyDeclaration txtExponent_exponent_Property = CxvPropertyDeclaration.Register("txtExponent_exponent", typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.ADS_EXPONENT.@reactno.@rowid.#0.@colid"
			});

			#endregion
		}

		/// <summary>
		/// A one-way converter that turns a term index such as "#0" into a one-based label.
		/// </summary>
		public class MMLHHW_Input_Adsorp_LabelConverter : System.Windows.Data.IValueConverter
	    {
			public object Convert(object value, System.Type targetType,object parameter, System.Globalization.CultureInfo culture )
	        {
	            // A null value yields null rather than a label with no number.
	            if (value == null)
	            {
	            	return null;
	            }
	
	   	        string s = value.ToString();
	        	// If the stripped text is not a valid Int32, the exception is swallowed and s
	        	// keeps the stripped text. For example, "#x" gives "Term no. x".
	        	try {
					// Removes every "#", then parses and adds one. For example, "#2" becomes "2",
					// then 3, then "Term no. 3".
					s = s.Replace("#", "");
					int i = System.Convert.ToInt32(s);
					i++;
					s = i.ToString();
				}
				catch {
				}
				// Both paths end here, so the result always starts with "Term no. " whenever the
				// input is not null.
				return "Term no. " + s;
			}
			
			public object ConvertBack(object value, System.Type targetType,object parameter, System.Globalization.CultureInfo culture)
			{
				// Labels are display-only, so any attempt to convert back throws.
				throw new System.NotSupportedException();
			}
		}

	}
}
