/*
 * View model for a results page with two grids, a status grid and a parameters grid, and a
 * two-item view selector that switches between them. The "choice" parameter is placed into most
 * data paths as @choice, so it picks which branch of the Output data every grid reads. Each grid
 * is a vector whose rows are counted from the children of a data node, with the child id bound to
 * y. A nested vector inside each row does the same for z, giving one cell per (y, z) pair. When
 * the selector changes, OnSubPropertyDataChanged writes the two visibility parameters, and the
 * logical properties read those parameters to show one grid and hide the other.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_Interaction
{
	using System;
	using System.Collections.Generic;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.ViewData;
	using Localization.Properties;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Converter;
	using System.Windows.Controls;
	using System.Windows.Data;

	public class MMResults_BinaryTDep_ViewModel : MMTabPageViewModel
	{

		#region " View Model"

		public static readonly CxvPropertyDeclaration fraParamPureCorrelationParametersResults_choice_Property = CxvPropertyDeclaration.Register("fraParamPureCorrelationParametersResults_choice", typeof(MMResults_BinaryTDep_ViewModel), new CxvParameterProperty()
		{
			Parameter = "choice"
		});
		public static readonly CxvPropertyDeclaration fraParamPureCorrelationParametersResults_whichgrid_Property = CxvPropertyDeclaration.Register("fraParamPureCorrelationParametersResults_whichgrid", typeof(MMResults_BinaryTDep_ViewModel), new CxvParameterProperty()
		{
			Parameter = "whichgrid"
		});
		public static readonly CxvPropertyDeclaration BTCOMPoutp_Property = CxvPropertyDeclaration.Register("BTCOMPoutp", typeof(MMResults_BinaryTDep_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.BTCOMP.@choice"
		});
		public static readonly CxvPropertyDeclaration grdStatus_GridData_Property = CxvPropertyDeclaration.Register("grdStatus_GridData", typeof(MMResults_BinaryTDep_ViewModel), new CxvVectorProperty
		{

			ItemType = typeof(grdStatus_GridData_ItemTemplate), 

			IndexBasis = new CxvChildCountIndexBasis()
			{
				DataPath = "@BTCOMPoutp",
				Name = "y",
				UseChildId = true
			}
		});
		/// <summary>
		/// Reads the same "choice" parameter as the first declaration. advParameter_var1 binds its
		/// selected item to this property's Value, which ties the selection in that collection to
		/// choice.
		/// </summary>
		public static readonly CxvPropertyDeclaration advParameter_var2_Property = CxvPropertyDeclaration.Register("advParameter_var2", typeof(MMResults_BinaryTDep_ViewModel), new CxvParameterProperty()
		{
			Parameter = "choice"
		});
		/// <summary>
		/// Lists the nodes under Output.BTPROP; the text in CreateNewPrompt labels a new entry with
		/// "Parameter:".
		/// </summary>
		public static readonly CxvPropertyDeclaration advParameter_var1_Property = CxvPropertyDeclaration.Register("advParameter_var1", typeof(MMResults_BinaryTDep_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Output.BTPROP",
			 SelectedItemBinding = "advParameter_var2.Value",
			CreateNewPrompt = "Parameter:",
			CreateNewPromptResourceKey = "MMResults_BinaryTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_"
		});
		/// <summary>
		/// Holds a fixed list of two items instead of reading data. OnSubPropertyDataChanged
		/// compares the selection with the resource strings under these same DisplayResourceKey
		/// names, so changing a key or adding an item also means changing that handler.
		/// </summary>
		public static readonly CxvPropertyDeclaration advView_AdvCollection_Property = CxvPropertyDeclaration.Register("advView_AdvCollection", typeof(MMResults_BinaryTDep_ViewModel), new CxvAdvCollectionProperty
		{
			UseItemsCollection = true,
			Items = 
			{
				new CxvAdvCollectionItem()
				{
					Display = "Parameters",
					DisplayResourceKey = "MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Display_Parameters"
				},
				new CxvAdvCollectionItem()
				{
					Display = "Status",
					DisplayResourceKey = "MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Display_Status"
				}
			},
			CreateNewPrompt = "View:",
			CreateNewPromptResourceKey = "MMResults_BinaryTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
			IsCalculated = true
		});
		/// <summary>
		/// True when grdStatusVisibility equals "1"; OnSubPropertyDataChanged sets that parameter
		/// when the view selection changes.
		/// </summary>
		public static CxvPropertyDeclaration grdStatus_Visibility_Property = CxvPropertyDeclaration.Register("grdStatus_Visibility", typeof(MMResults_BinaryTDep_ViewModel), new CxvLogicalProperty()
		{
			Tests = 
			{
				new CxvLogicalTest()
				{
					Parameter = "grdStatusVisibility",
					Operator = CxvLogicalOperator.EqualTo,
					Value = "1"
				}				
			},
			Value = true
		});
		/// <summary>
		/// True when grdParametersVisibility equals "1"; the same handler always sets it to the
		/// opposite of grdStatusVisibility.
		/// </summary>
		public static CxvPropertyDeclaration grdParameters_Visibility_Property = CxvPropertyDeclaration.Register("grdParameters_Visibility", typeof(MMResults_BinaryTDep_ViewModel), new CxvLogicalProperty()
		{
			Tests = 
			{
				new CxvLogicalTest()
				{
					Parameter = "grdParametersVisibility",
					Operator = CxvLogicalOperator.EqualTo,
					Value = "1"
				}				
			},
			Value = true
		});
		/// <summary>
		/// Counts the rows from the children of one node under BT_VAL.@choice, the one addressed by
		/// #0. Each y is then an element row, and the inner vector spreads the z nodes across as
		/// columns.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParameters_GridData_Property = CxvPropertyDeclaration.Register("grdParameters_GridData", typeof(MMResults_BinaryTDep_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdParameters_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis()
			{
				DataPath = "@main.Output.BT_VAL.@choice.#0",
				Name = "y",
				UseChildId = true
			}
		});	
		public class grdStatus_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtComponentI_var1_Property = CxvPropertyDeclaration.Register("txtComponentI_var1", typeof(grdStatus_GridData_ItemTemplate), new CxvVariableProperty() 
			{
				ExposeAs = CxvVariableTypeCode.String, 
				DataPath = "@BTCOMPoutp.@y", 
				DisplayedCase = CxsDisplayedCase.Unmodified
			});
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdStatus_GridData_ItemTemplate), new CxvVectorProperty
			{

				ItemType = typeof(grdStatus_GridData_ItemTemplate_inner_ItemTemplate), 

				IndexBasis = new CxvChildCountIndexBasis()
				{
					DataPath = "@BTCOMPoutp.@y",
					Name = "z",
					UseChildId = true
				}
			});

			public object txtComponentI_var1
			{
				get { return GetValue(txtComponentI_var1_Property); }
			}

			public object inner
			{
				get { return GetValue(inner_Property); }
			}
		}
		public class grdStatus_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtComponentJ_var1_Property = CxvPropertyDeclaration.Register("txtComponentJ_var1", typeof(grdStatus_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() 
			{
				Parameter = "z"
			});
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdStatus_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() 
			{
				DataPath = "@BTCOMPoutp.@y.@z", Converter = typeof(StatusDisplayConverter), DisplayedCase = CxsDisplayedCase.Unmodified 
			});

			public object txtComponentJ_var1
			{
				get { return GetValue(txtComponentJ_var1_Property); }
			}

			public object MMTextBox1_var1
			{
				get { return GetValue(MMTextBox1_var1_Property); }
			}
		}
		/// <summary>
		/// One row of the parameters grid for element y; Element shows y through
		/// MMResults_BinaryTDep_Converter, so y "2" displays as "Element 2".
		/// </summary>
		public class grdParameters_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration Element_Property = CxvPropertyDeclaration.Register("Element", typeof(grdParameters_GridData_ItemTemplate), new CxvParameterProperty 
			{ 
				Parameter = "y", 
				Converter = typeof(MMResults_BinaryTDep_Converter) 
			});
			/// <summary>
			/// Adds one inner item per child z of BT_VAL.@choice, the same level that supplies the
			/// rows' #0 node.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdParameters_GridData_ItemTemplate), new CxvVectorProperty
			{

				ItemType = typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate), 

				IndexBasis = new CxvChildCountIndexBasis()
				{
					DataPath = "@main.Output.BT_VAL.@choice",
					Name = "z",
					UseChildId = true
				}
			});

			public object Element
			{
				get { return GetValue(Element_Property); }
			}

			public object inner
			{
				get { return GetValue(inner_Property); }
			}

		}
		/// <summary>
		/// Reads the fields of column z from the parallel BTCID1, BTCID2, BT_UNIT, BT_DB and
		/// BTUNITROW trees, all indexed by choice and z. txtVal1_val1 reads the value at z and row
		/// y from BT_VAL.
		/// </summary>
		public class grdParameters_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration Componenti_Property = CxvPropertyDeclaration.Register("Componenti", typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.BTCID1.@choice.@z"
			});
			public static readonly CxvPropertyDeclaration Componentj_Property = CxvPropertyDeclaration.Register("Componentj", typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.BTCID2.@choice.@z"
			});
			public static readonly CxvPropertyDeclaration TemperatureUnits_Property = CxvPropertyDeclaration.Register("TemperatureUnits", typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.BT_UNIT.@choice.@z"
			});
			public static readonly CxvPropertyDeclaration Source_Property = CxvPropertyDeclaration.Register("Source", typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.BT_DB.@choice.@z"
			});
			public static readonly CxvPropertyDeclaration PropertyUnits_Property = CxvPropertyDeclaration.Register("PropertyUnits", typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.BTUNITROW.@choice.@z"
			});
			public static readonly CxvPropertyDeclaration txtVal1_val1_Property = CxvPropertyDeclaration.Register("txtVal1_val1", typeof(grdParameters_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.BT_VAL.@choice.@z.@y"
			});

			public object Componenti
			{
				get { return GetValue(Componenti_Property); }
			}

			public object Componentj
			{
				get { return GetValue(Componentj_Property); }
			}

			public object TemperatureUnits
			{
				get { return GetValue(TemperatureUnits_Property); }
			}

			public object Source
			{
				get { return GetValue(Source_Property); }
			}

			public object PropertyUnits
			{
				get { return GetValue(PropertyUnits_Property); }
			}

			public object txtVal1_val1
			{
				get { return GetValue(txtVal1_val1_Property); }
			}

		}
		public object fraParamPureCorrelationParametersResults_choice
		{
			get { return GetValue(fraParamPureCorrelationParametersResults_choice_Property); }
		}

		public object fraParamPureCorrelationParametersResults_whichgrid
		{
			get { return GetValue(fraParamPureCorrelationParametersResults_whichgrid_Property); }
		}

		public object BTCOMPoutp
		{
			get { return GetValue(BTCOMPoutp_Property); }
		}

		public object grdStatus_GridData
		{
			get { return GetValue(grdStatus_GridData_Property); }
		}

		public object advParameter_var2
		{
			get { return GetValue(advParameter_var2_Property); }
		}

		public object advParameter_var1
		{
			get { return GetValue(advParameter_var1_Property); }
		}

		public object advView_AdvCollection
		{
			get { return GetValue(advView_AdvCollection_Property); }
		}

		public object grdStatus_Visibility
		{
			get { return GetValue(grdStatus_Visibility_Property); }
		}

		public object grdParameters_Visibility
		{
			get { return GetValue(grdParameters_Visibility_Property); }
		}

		public object grdParameters_GridData
		{
			get { return GetValue(grdParameters_GridData_Property); }
		}

		#endregion

		#region " Local code"
		/// <summary>
		/// Builds a new list on each read. The leading empty entry comes before five labels that
		/// are in the same order as the five descriptive fields of the inner parameter item
		/// (Componenti, Componentj, TemperatureUnits, Source, PropertyUnits).
		/// </summary>
		public List<string> FirstColumnHeader
		{
			get
			{
				return new List<string>() { string.Empty, "Component i", "Component j", "Temperature units", "Source", "Property units" };
			}
		}

		/// <summary>
		/// Acts only on a SelectedItem change of the view selector, turning the selected display
		/// text into the two visibility parameters that drive grdStatus_Visibility and
		/// grdParameters_Visibility.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			if (pd.Metadata.Name == "advView_AdvCollection")
			{
				if (subPropertyName == "SelectedItem")
				{
					// If advView_AdvCollection is not a CxvAdvCollectionPropertyData, the cast
					// gives null and nothing is changed.
					var advData = advView_AdvCollection as CxvAdvCollectionPropertyData;

					if (advData != null)
					{
						// Compares the selection with the localized Parameters text, so the match
						// follows the current resource strings rather than the literal Display
						// values.
						if (advData.SelectedItem == Resources.MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Display_Parameters)
						{
							// Writes both parameters, so that exactly one grid is visible after
							// the switch.
							ResolveUpdateParameter("grdStatusVisibility", "0");
							ResolveUpdateParameter("grdParametersVisibility", "1");
						}

						// The two checks are separate ifs; a selection that matches neither text
						// leaves both parameters as they were.
						if (advData.SelectedItem == Resources.MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Display_Status)
						{
							ResolveUpdateParameter("grdStatusVisibility", "1");
							ResolveUpdateParameter("grdParametersVisibility", "0");
						}
					}
				}
			}
			// Runs for every change, handled or not, so the base class still processes the view
			// selector's changes as well.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		#endregion

		/// <summary>
		/// One-way display converter that turns a row's y value into an element label.
		/// </summary>
		public class MMResults_BinaryTDep_Converter : IValueConverter
		{
			#region IValueConverter Members

			public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				string element = string.Empty;
				// A null value gives an empty label; any other value is prefixed, so 5 becomes
				// "Element 5".
				if (value == null)
				{
					return element;
				}

				element = "Element " + value.ToString();
				return element;
			}

			public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				throw new NotImplementedException();
			}

			#endregion
		}
	}
}
