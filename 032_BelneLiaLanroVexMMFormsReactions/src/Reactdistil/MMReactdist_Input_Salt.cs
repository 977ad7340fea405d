/*
 * Provides a tab page for entering salt reaction data, with a view model that binds its controls
 * to the input tree. The controls are a salt-ID selector over `@main.Input.S_KBASIS`, a basis
 * combo, a Keq-method choice, constants A to D and a delta term. Each is registered declaratively
 * in the static constructor, and most data paths end in `@sreactno`, the parameter that the
 * selector's chosen item feeds. At run time the view model watches the child count of `S_KBASIS`.
 * When the count grows and the selection then changes, it opens an edit-salt form for the selected
 * ID and moves focus back to the selector.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
	// Class definition
	public class MMReactdist_Input_Salt_ViewModel : MMTabPageViewModel
	{
		// CXProperty declarations
		public static readonly CxvPropertyDeclaration fraEquilData_state_Property;

		public static readonly CxvPropertyDeclaration _lbtuDelt_s_delt_Property;

		public static readonly CxvPropertyDeclaration fraExpression_state_Property;

		public static readonly CxvPropertyDeclaration _lbtuD_const_d_Property;

		public static readonly CxvPropertyDeclaration _lbtuC_const_c_Property;

		public static readonly CxvPropertyDeclaration _lbtuB_const_b_Property;

		public static readonly CxvPropertyDeclaration _lbtuA_const_a_Property;

		public static readonly CxvPropertyDeclaration ogrKeq_MultiMap_Property;

		public static readonly CxvPropertyDeclaration mnbSaltID_var2_Property;

		public static readonly CxvPropertyDeclaration mnbSaltID_var1_Property;

		public static readonly CxvPropertyDeclaration cboBasis_MultiMap_Property;

		/// <summary>
		/// Collects the data dependencies touched by the child-count read in `OnUpdateData`, so
		/// that later changes to that count raise `PropertyDependencyChanged`.
		/// </summary>
		private CxvPropertyWatch dataWatch = new CxvPropertyWatch();
		/// <summary>
		/// Last child count seen for `S_KBASIS`. It stays 0 until the initial update reads a
		/// non-null count, and it is compared against each new count to detect growth.
		/// </summary>
		private int oldCount;
		/// <summary>
		/// Set when the salt collection gains entries, and cleared once the edit dialog has been
		/// shown. It gates the dialog so that ordinary selection changes do not open it.
		/// </summary>
		private bool _isSaltIdsChanged;
		// Properties
		public object fraEquilData_state => this.GetValue(MMReactdist_Input_Salt_ViewModel.fraEquilData_state_Property);

		public object _lbtuDelt_s_delt => this.GetValue(MMReactdist_Input_Salt_ViewModel._lbtuDelt_s_delt_Property);

		public object fraExpression_state => this.GetValue(MMReactdist_Input_Salt_ViewModel.fraExpression_state_Property);

		public object _lbtuD_const_d => this.GetValue(MMReactdist_Input_Salt_ViewModel._lbtuD_const_d_Property);

		public object _lbtuC_const_c => this.GetValue(MMReactdist_Input_Salt_ViewModel._lbtuC_const_c_Property);

		public object _lbtuB_const_b => this.GetValue(MMReactdist_Input_Salt_ViewModel._lbtuB_const_b_Property);

		public object _lbtuA_const_a => this.GetValue(MMReactdist_Input_Salt_ViewModel._lbtuA_const_a_Property);

		public object ogrKeq_MultiMap => this.GetValue(MMReactdist_Input_Salt_ViewModel.ogrKeq_MultiMap_Property);

		public object mnbSaltID_var2 => this.GetValue(MMReactdist_Input_Salt_ViewModel.mnbSaltID_var2_Property);

		public object mnbSaltID_var1 => this.GetValue(MMReactdist_Input_Salt_ViewModel.mnbSaltID_var1_Property);

		public object cboBasis_MultiMap => this.GetValue(MMReactdist_Input_Salt_ViewModel.cboBasis_MultiMap_Property);

		// Ctors
		// Static Ctor
		static MMReactdist_Input_Salt_ViewModel()
		{
			// The equilibrium-data group box is enabled by a logical test on the `sreactno`
			// parameter, the same test used by most fields below.
			MMReactdist_Input_Salt_ViewModel.fraEquilData_state_Property = CxvPropertyDeclaration.Register("fraEquilData_state", typeof(MMReactdist_Input_Salt_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "sreactno",
					Operator = CxvLogicalOperator.IsNotEqualTo
				}
			});
			// The `@sreactno` at the end of the path makes this field follow whichever salt the
			// selector has set as the `sreactno` parameter. The constants A to D below use the
			// same pattern.
			MMReactdist_Input_Salt_ViewModel._lbtuDelt_s_delt_Property = CxvPropertyDeclaration.Register("_lbtuDelt_s_delt", typeof(MMReactdist_Input_Salt_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.S_DELT.@sreactno",
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "sreactno",
					Operator = CxvLogicalOperator.IsNotEqualTo
				}
			});
			// Unlike the other enable tests, this one reads a data path under `CC Nodes` rather
			// than the `sreactno` parameter, and it names no operator.
			MMReactdist_Input_Salt_ViewModel.fraExpression_state_Property = CxvPropertyDeclaration.Register("fraExpression_state", typeof(MMReactdist_Input_Salt_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SKEQ.@sreactno"
				}
			});
			MMReactdist_Input_Salt_ViewModel._lbtuD_const_d_Property = CxvPropertyDeclaration.Register("_lbtuD_const_d", typeof(MMReactdist_Input_Salt_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.CONST_D.@sreactno",
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "sreactno",
					Operator = CxvLogicalOperator.IsNotEqualTo
				}
			});
			MMReactdist_Input_Salt_ViewModel._lbtuC_const_c_Property = CxvPropertyDeclaration.Register("_lbtuC_const_c", typeof(MMReactdist_Input_Salt_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.CONST_C.@sreactno",
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "sreactno",
					Operator = CxvLogicalOperator.IsNotEqualTo
				}
			});
			MMReactdist_Input_Salt_ViewModel._lbtuB_const_b_Property = CxvPropertyDeclaration.Register("_lbtuB_const_b", typeof(MMReactdist_Input_Salt_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.CONST_B.@sreactno",
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "sreactno",
					Operator = CxvLogicalOperator.IsNotEqualTo
				}
			});
			MMReactdist_Input_Salt_ViewModel._lbtuA_const_a_Property = CxvPropertyDeclaration.Register("_lbtuA_const_a", typeof(MMReactdist_Input_Salt_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.CONST_A.@sreactno",
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "sreactno",
					Operator = CxvLogicalOperator.IsNotEqualTo
				}
			});
			// Radio-style choice that writes `SGIBBS` or `SBUILT` into `OPT_SKEQ` for the selected
			// salt, depending on which of the two options is picked.
			MMReactdist_Input_Salt_ViewModel.ogrKeq_MultiMap_Property = CxvPropertyDeclaration.Register("ogrKeq_MultiMap", typeof(MMReactdist_Input_Salt_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "_ogrKeq_opt_skeq",
						DataPath = "@main.Input.OPT_SKEQ.@sreactno"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Compute Keq from Gibbs energies",
						DisplayResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies",
						Value = "ogrKeq_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_ogrKeq_opt_skeq",
								Value = "SGIBBS"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Compute Keq from built-in expression",
						DisplayResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression",
						Value = "ogrKeq_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_ogrKeq_opt_skeq",
								Value = "SBUILT"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "sreactno",
					Operator = CxvLogicalOperator.IsNotEqualTo
				}
			});
			// Holds the `sreactno` parameter. Because `mnbSaltID_var1` binds its selected item to
			// this property's `Value`, picking a salt sets the parameter that every `@sreactno`
			// path resolves against.
			MMReactdist_Input_Salt_ViewModel.mnbSaltID_var2_Property = CxvPropertyDeclaration.Register("mnbSaltID_var2", typeof(MMReactdist_Input_Salt_ViewModel), new CxvParameterProperty
			{
				Parameter = "sreactno"
			});
			// The salt-ID collection over `S_KBASIS`. New entries are created through a "Salt:"
			// prompt, which raises the child count that `dataWatch` tracks.
			MMReactdist_Input_Salt_ViewModel.mnbSaltID_var1_Property = CxvPropertyDeclaration.Register("mnbSaltID_var1", typeof(MMReactdist_Input_Salt_ViewModel), new CxvAdvCollectionProperty
			{
				DataPath = "@main.Input.S_KBASIS",
				SelectedItemBinding = "mnbSaltID_var2.Value",
				CreateNewPrompt = "Salt:",
				CreateNewPromptResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Salt_",
				CompletePaths = 
				{
					"SALT"
				},
				EnteredPaths = 
				{
					"SALE1",
					"SALE2"
				},
				Prompt = "Salt Reaction ID",
				PromptResourceKey = "MMReactdist_Input_Salt_ViewModel__SaltID"
			});
			// Basis combo that maps each of six display options to a basis string stored under
			// `S_KBASIS` for the selected salt. A seventh option with a blank display sets no
			// value on the variable.
			MMReactdist_Input_Salt_ViewModel.cboBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboBasis_MultiMap", typeof(MMReactdist_Input_Salt_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "_cboBasis_s_kbasis",
						DataPath = "@main.Input.S_KBASIS.@sreactno"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Mole gamma",
						DisplayResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mole_gamma",
						Value = "cboBasis_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_cboBasis_s_kbasis",
								Value = "MOLE-GAMMA"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Molal gamma",
						DisplayResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molal_gamma",
						Value = "cboBasis_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_cboBasis_s_kbasis",
								Value = "MOLAL-GAMMA"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Mole fraction",
						DisplayResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
						Value = "cboBasis_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_cboBasis_s_kbasis",
								Value = "MOLEFRAC"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Mass fraction",
						DisplayResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
						Value = "cboBasis_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_cboBasis_s_kbasis",
								Value = "MASSFRAC"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Molarity",
						DisplayResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molarity",
						Value = "cboBasis_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_cboBasis_s_kbasis",
								Value = "MOLARITY"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Molality",
						DisplayResourceKey = "MMReactdist_Input_Salt_ViewModel__CxvMultiMapOption_Display_Molality",
						Value = "cboBasis_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_cboBasis_s_kbasis",
								Value = "MOLALITY"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "_cboBasis_s_kbasis"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "sreactno",
					Operator = CxvLogicalOperator.IsNotEqualTo
				}
			});
		}

		/// <summary>
		/// Opens the edit-salt form for the salt currently chosen. The form receives the ID as the
		/// `RXNNO` parameter.
		/// </summary>
		private void ShowEditSaltDialog()
		{
			// Reads the selection through the parameter property's `Value`, the same path the
			// collection's `SelectedItemBinding` writes to, and converts it to a string for the
			// form parameter.
			string text = CxsConverter.ValueToString(this.ResolveViewPropertyPath("mnbSaltID_var2.Value"));
			DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs
			{
				FormProgId = "MMReactdist.MMReactdist_Input_EditSalt",
				ShortName = Resources.ShortName_Edit_Salt
			};
			displayFormEventArgs.Parameters.Add("RXNNO", text);
			this.DisplayForm(displayFormEventArgs);
			// Clears the flag after showing the form. Later selection changes then do not reopen
			// it until the collection grows again.
			_isSaltIdsChanged = false;
		}

		// Methods
		protected override void OnUpdateData()
		{
			// Setup runs only on the initial update, so the handler is attached once and not
			// stacked on every refresh.
			if (this.IsInitialUpdate)
			{
				dataWatch.Clear();
				// Passing `dataWatch` to this read registers the child count as a dependency.
				// Without it, the watch would have nothing to report.
				var count = this.ExpandDataPathAndGet("@main.Input.S_KBASIS", "child_count", null, dataWatch).ValueToInt32();
				// A null count leaves `oldCount` at its previous value, 0 on first use.
				if (count != null)
				{
					oldCount = count.Value;
				}
				// Subscribed after the initial read, so setting up the baseline does not itself
				// trigger the handler.
				dataWatch.PropertyDependencyChanged += dataWatch_PropertyDependencyChanged;
			}
			base.OnUpdateData();
		}

		private void dataWatch_PropertyDependencyChanged(object sender, EventArgs e)
		{
			// Re-reads the count without the watch, because the dependency is already registered.
			// For example, with `oldCount` 3 and a new count of 4, the flag is set and `oldCount`
			// becomes 4.
			var count = this.ExpandDataPathAndGet("@main.Input.S_KBASIS", "child_count").ValueToInt32();
			// Only growth sets the flag. A drop from 4 to 3 leaves the flag unchanged but still
			// updates the baseline below.
			if(count != null && count.Value > oldCount)
			{
				_isSaltIdsChanged = true;
			}
			// The baseline follows decreases too, so removing a salt and adding another counts as
			// growth again.
			if (count != null)
			{
				oldCount = count.Value;
			}
		}

		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// The base handler runs first, so the selection has already been applied before the
			// dialog reads it.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			// Opens the dialog only when the salt selector's chosen item changes after the
			// collection has grown, as when a newly created salt becomes selected. Focus then
			// returns to the selector control on the view.
			if (pd.Name == "mnbSaltID_var1" && subPropertyName == "SelectedItem" && _isSaltIdsChanged)
			{
				ShowEditSaltDialog();
				(this.View as MMReactdist_Input_Salt).mnbSaltID.Focus();
			}
		}
	}

	// Class definition
	[ProgId("MMReactdist.MMReactdist_Input_Salt")]
	public partial class MMReactdist_Input_Salt : MMTabPage
	{
		/// <summary>
		/// Creates the tab page and ties it to its view model type.
		/// </summary>
		public MMReactdist_Input_Salt()
			: base()
		{
			// The view model type is set before `InitializeComponent`, on the base page's
			// `ViewModelType`.
			this.ViewModelType = typeof(MMReactdist_Input_Salt_ViewModel);
			this.InitializeComponent();
		}
    }
}
