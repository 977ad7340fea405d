/*
 * Declares the view model for a results tab that has two data grids and a selector that switches
 * between them. The first grid produces one row for each child of @main.Output.OBJ_FUNC, and each
 * row reads the OBJ_FUNC, DF, PRED_DF, DX and LAMBDA nodes at the same @y. The second grid
 * produces one row for each child of @main.Output.VAL1 and nests an inner vector of cells indexed
 * by x, so each cell reads VAL1.@y.@x. Choosing an entry in mbView_AdvCollection reaches
 * OnSubPropertyDataChanged, which sets FuncVisibility and VaryVisibility so that one is Visible
 * and the other Collapsed.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
	public class MMDataFit_Result_Iterat_ViewModel : MMTabPageViewModel
	{
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtObj_display_Property = CxvPropertyDeclaration.Register("txtObj_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.OBJ_FUNC.@y"
			});

			public static readonly CxvPropertyDeclaration txtDf_display_Property = CxvPropertyDeclaration.Register("txtDf_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.DF.@y"
			});

			public static readonly CxvPropertyDeclaration txtPredDF_display_Property = CxvPropertyDeclaration.Register("txtPredDF_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.PRED_DF.@y"
			});

			public static readonly CxvPropertyDeclaration txtDx_display_Property = CxvPropertyDeclaration.Register("txtDx_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.DX.@y"
			});

			public static readonly CxvPropertyDeclaration txtLambda_display_Property = CxvPropertyDeclaration.Register("txtLambda_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.LAMBDA.@y"
			});

			/// <summary>
			/// Points at the same node as txtObj_display but sets ExposeAs to
			/// CxvVariableTypeCode.Id, so this column exposes the row's Id rather than the node's
			/// value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtNo_display_Property = CxvPropertyDeclaration.Register("txtNo_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Id,
				DataPath = "@main.Output.OBJ_FUNC.@y"
			});

			public object txtObj_display
			{
				get
				{
					return GetValue(txtObj_display_Property);
				}
			}

			public object txtDf_display
			{
				get
				{
					return GetValue(txtDf_display_Property);
				}
			}

			public object txtPredDF_display
			{
				get
				{
					return GetValue(txtPredDF_display_Property);
				}
			}

			public object txtDx_display
			{
				get
				{
					return GetValue(txtDx_display_Property);
				}
			}

			public object txtLambda_display
			{
				get
				{
					return GetValue(txtLambda_display_Property);
				}
			}

			public object txtNo_display
			{
				get
				{
					return GetValue(txtNo_display_Property);
				}
			}
		}

		/// <summary>
		/// Row view model for the second grid: MMTextBox8_display exposes the Id of VAL1.@y, and
		/// inner supplies the row's cells.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox8_display_Property = CxvPropertyDeclaration.Register("MMTextBox8_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Id,
				DataPath = "@main.Output.VAL1.@y"
			});

			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea2_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "x",
					DataPath = "@main.Output.VAL1.#0",
					UseChildId = true
				}
			});

			public object MMTextBox8_display
			{
				get
				{
					return GetValue(MMTextBox8_display_Property);
				}
			}

			public object inner
			{
				get
				{
					return GetValue(inner_Property);
				}
			}
		}

		/// <summary>
		/// One cell of a second-grid row; its paths use both y from the outer vector and x from the
		/// inner vector.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Shows the x parameter itself, the child id that keys this column, not a data value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVal1_display_Property = CxvPropertyDeclaration.Register("txtVal1_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea2_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
			{
				Parameter = "x"
			});

			/// <summary>
			/// Reads the value at row y and column x, with both parameters substituted from the
			/// enclosing vectors.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVal_display_Property = CxvPropertyDeclaration.Register("txtVal_display", typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea2_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.VAL1.@y.@x"
			});

			public object txtVal1_display
			{
				get
				{
					return GetValue(txtVal1_display_Property);
				}
			}

			public object txtVal_display
			{
				get
				{
					return GetValue(txtVal_display_Property);
				}
			}
		}

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMDataFit_Result_Iterat_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@main.Output.OBJ_FUNC",
				UseChildId = true
			}
		});

		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMDataFit_Result_Iterat_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMDataFit_Result_Iterat_ViewModel.MMScrollArea2_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@main.Output.VAL1",
				UseChildId = true
			}
		});

		/// <summary>
		/// Selector with two fixed items, each with a resource key. OnSubPropertyDataChanged
		/// compares the selection against the Resources strings, not these English literals, so the
		/// keys and the resource entries must stay in step.
		/// </summary>
		public static readonly CxvPropertyDeclaration mbView_AdvCollection_Property = CxvPropertyDeclaration.Register("mbView_AdvCollection", typeof(MMDataFit_Result_Iterat_ViewModel), new CxvAdvCollectionProperty
		{
			UseItemsCollection = new bool?(true),
			Items = 
			{
				new CxvAdvCollectionItem
				{
					Display = "Function results",
					DisplayResourceKey = "MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionItem_Display_Function_results"
				},
				new CxvAdvCollectionItem
				{
					Display = "Vary results/ reconciled input",
					DisplayResourceKey = "MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionItem_Display_Vary_results__reconciled_input"
				}
			},
			CreateNewPrompt = "View:",
			CreateNewPromptResourceKey = "MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
			IsCalculated = new bool?(true)
		});

		/// <summary>
		/// Both fields start at default(Visibility), which is Visible, so both flags report Visible
		/// until a view is chosen.
		/// </summary>
		private Visibility _funcVisibility;

		private Visibility _varyVisibility;

		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}

		public object MMScrollArea2_GridData
		{
			get
			{
				return GetValue(MMScrollArea2_GridData_Property);
			}
		}

		public object mbView_AdvCollection
		{
			get
			{
				return GetValue(mbView_AdvCollection_Property);
			}
		}

		/// <summary>
		/// Reacts only to a change of the selector's SelectedItem; the base handler runs first,
		/// before the visibility flags are switched.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if (pd == mbView_AdvCollection_Property && subPropertyName == "SelectedItem")
			{
				// The selection is read back through the view property path and converted to a
				// string for comparison.
				string selectedView = CxsConverter.ValueToString(this.ResolveViewPropertyPath("mbView_AdvCollection.SelectedItem"));
				// Comparison is exact string equality against the resource text. A selection that
				// matches neither string leaves both flags unchanged.
				if (selectedView == Resources.MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionItem_Display_Vary_results__reconciled_input)
				{
					VaryVisibility = Visibility.Visible;
					FuncVisibility = Visibility.Collapsed;
					return;
				}
				if (selectedView == Resources.MMDataFit_Result_Iterat_ViewModel__CxvAdvCollectionItem_Display_Function_results)
				{
					VaryVisibility = Visibility.Collapsed;
					FuncVisibility = Visibility.Visible;
				}
			}
		}

		/// <summary>
		/// The setters raise change notification on every assignment, even when the value is
		/// unchanged, so bindings re-read the value each time a selection is handled.
		/// </summary>
		public Visibility FuncVisibility
		{
			get
			{
				return _funcVisibility;
			}
			set
			{
				_funcVisibility = value;
				OnPropertyChanged("FuncVisibility");
			}
		}

		public Visibility VaryVisibility
		{
			get
			{
				return _varyVisibility;
			}
			set
			{
				_varyVisibility = value;
				OnPropertyChanged("VaryVisibility");
			}
		}
	}
}
