/*
 * A tab page shows the results of a Newton convergence run: three scalar outputs, two per-row
 * result grids, and a selector that switches between the grids. Each grid row is a child view
 * model whose values are read through the "@y" index of its own row. On the first data update, the
 * child counts under CVSTAT and CVSTATDS decide which grid is shown and whether the selector
 * stays. Only when both have rows does RefreshGrids use the selected item, and later selection
 * changes run RefreshGrids again. The view binds to the three Visibility properties, and each
 * setter raises a change notification.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	/// <summary>
	/// Grid choice is held in three Visibility fields rather than in registered properties, so the
	/// bound view depends on OnPropertyChanged in each setter to see a switch.
	/// </summary>
	public class MMNewton_Result_Summar_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Registered once in the static constructor; each declaration carries the data path or
		/// collection rules that GetValue resolves against.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_display_Property;
		public static readonly CxvPropertyDeclaration MMLBUText2_display_Property;
		public static readonly CxvPropertyDeclaration MMLBUText1_display_Property;
		public static readonly CxvPropertyDeclaration advcbo2_var1_Property;
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
		public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;
		public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property;

		public object MMLBUText3_display => GetValue(MMLBUText3_display_Property);

		public object MMLBUText2_display => GetValue(MMLBUText2_display_Property);

		public object MMLBUText1_display => GetValue(MMLBUText1_display_Property);

		public object advcbo2_var1 => GetValue(advcbo2_var1_Property);

		public object MMScrollArea1_GridData => GetValue(MMScrollArea1_GridData_Property);

		public object MMScrollArea2_GridData => GetValue(MMScrollArea2_GridData_Property);

		public object advcbo2_AdvCollection => GetValue(advcbo2_AdvCollection_Property);

		/// <summary>
		/// All three start as Visibility.Visible, the enum's zero value, until OnUpdateData or
		/// RefreshGrids assigns them; RefreshGrids relies on the selector's field still holding
		/// that default.
		/// </summary>
		private Visibility _advcomboVisibility;
		private Visibility _grid1Visibility;
		private Visibility _grid2Visibility;

		/// <summary>
		/// Picks the visible grid from the row counts in the output data, and does so only on the
		/// initial update, so later data refreshes leave the current choice in place.
		/// </summary>
		protected override void OnUpdateData()
        {
			base.OnUpdateData();
			// The counts come from the "child_count" of each status list, which has one child per
			// tear row or design-spec row.
			if (IsInitialUpdate)
			{
				// A missing or unconvertible count comes back as null, so null and 0 are both
				// handled as having no rows.
				var countOfTear = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.CVSTAT", "child_count"));
				var countOfDesign = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.CVSTATDS", "child_count"));

				// The tear check comes first, so an empty tear list shows the design grid even
				// when that list is empty too. Example: tear 0 and design 3 hide the selector and
				// show grid 2; tear 5 and design 0 show grid 1; tear 5 and design 3 fall through
				// to RefreshGrids.
				if (countOfTear == null || countOfTear == 0)
				{
					// Collapsing the selector also makes every later RefreshGrids call return at
					// once, which keeps the forced grid from being switched.
					AdvComboVisibility = Visibility.Collapsed;
					Grid1Visibility = Visibility.Collapsed;
					Grid2Visibility = Visibility.Visible;
				}
				else if (countOfDesign == null || countOfDesign == 0)
				{
					AdvComboVisibility = Visibility.Collapsed;
					Grid1Visibility = Visibility.Visible;
					Grid2Visibility = Visibility.Collapsed;
				}
				else
				{
					// Both lists have rows here. The selector is still Visible by default, so the
					// current selection decides the grid.
					RefreshGrids();
				}
			}
		}
		/// <summary>
		/// Catches changes the user makes in the view selector after the first update; other
		/// sub-property changes pass only to the base handler.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			// The check compares declaration identity, and the sub-property name must match
			// "SelectedItem" exactly.
			if (pd == advcbo2_AdvCollection_Property && subPropertyName == "SelectedItem")
			{
				RefreshGrids();
			}
		}
		/// <summary>
		/// Sets the two grid visibilities to match the selector's item. A selection that matches
		/// neither item changes nothing, so the grids keep their earlier state.
		/// </summary>
		private void RefreshGrids()
        {
			// Only runs when both lists have rows. Otherwise OnUpdateData has already fixed the
			// grids and the selector is collapsed.
			if (AdvComboVisibility != Visibility.Visible)
            {
				return;
			}
			
			// The selected item is read through the view property path and turned into a string
			// for comparison against the item display texts.
			var viewValue = CxsConverter.ValueToString(this.ResolveViewPropertyPath("advcbo2_AdvCollection.SelectedItem"));

			
			// Each branch accepts the fixed English text or the localized resource string for the
			// same item, so the match holds whichever form the selection resolves to.
			if (viewValue == "Tear Stream" || viewValue == Resources.MMNewton_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream)
			{
				Grid1Visibility = Visibility.Visible;
				Grid2Visibility = Visibility.Collapsed;
			}
			else if (viewValue == "Design Spec / Tear Variable" || viewValue == Resources.MMNewton_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Design_Spec___Tear_Variable)
			{
				Grid1Visibility = Visibility.Collapsed;
				Grid2Visibility = Visibility.Visible;
			}
		}

		/// <summary>
		/// Exposed for the view to bind the selector's visibility. Its value also gates
		/// RefreshGrids, so collapsing it freezes the grid choice.
		/// </summary>
		public Visibility AdvComboVisibility
		{
			get
			{
				return _advcomboVisibility;
			}
			set
			{
				_advcomboVisibility = value;
				OnPropertyChanged(nameof(AdvComboVisibility));
			}
		}

		/// <summary>
		/// Visibility of the tear-stream grid, built from MMScrollArea1_GridData.
		/// </summary>
		public Visibility Grid1Visibility
		{
			get
			{
				return _grid1Visibility;
			}
			set
			{
				_grid1Visibility = value;
				OnPropertyChanged(nameof(Grid1Visibility));
			}
		}

		/// <summary>
		/// Visibility of the design-spec / tear-variable grid, built from MMScrollArea2_GridData.
		/// </summary>
		public Visibility Grid2Visibility
		{
			get
			{
				return _grid2Visibility;
			}
			set
			{
				_grid2Visibility = value;
				OnPropertyChanged(nameof(Grid2Visibility));
			}
		}

		static MMNewton_Result_Summar_ViewModel()
		{
			MMLBUText3_display_Property = CxvPropertyDeclaration.Register("MMLBUText3_display", typeof(MMNewton_Result_Summar_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.NUM_PASSES"
			});
			MMLBUText2_display_Property = CxvPropertyDeclaration.Register("MMLBUText2_display", typeof(MMNewton_Result_Summar_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.LAST_ITER"
			});
			MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMNewton_Result_Summar_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.TOT_ITER"
			});
			// A parameter property named "sum". Its Value is what the selector's
			// SelectedItemBinding points at.
			advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMNewton_Result_Summar_ViewModel), new CxvParameterProperty
			{
				Parameter = "sum"
			});
			// One row item per child under VARID. The index basis named "y" uses the child id, and
			// that id fills the "@y" segment in the row template's data paths.
			MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMNewton_Result_Summar_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main.Output.VARID",
					UseChildId = true
				}
			});
			// Same pattern for the design-spec grid, with rows keyed on the children of VARIDDS.
			MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMNewton_Result_Summar_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main.Output.VARIDDS",
					UseChildId = true
				}
			});
			// Offers the two fixed views. The selection is bound to advcbo2_var1.Value, and the
			// display texts here are the ones RefreshGrids compares against.
			advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMNewton_Result_Summar_ViewModel), new CxvAdvCollectionProperty
			{
				UseItemsCollection = true,
				Items = {
					new CxvAdvCollectionItem
					{
						// RefreshGrids compares against this literal and its resource key's
						// localized text, so changing either one must keep that comparison in
						// step.
						Display = "Tear Stream",
						DisplayResourceKey = "MMNewton_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream"
					},
					new CxvAdvCollectionItem
					{
						Display = "Design Spec / Tear Variable",
						DisplayResourceKey = "MMNewton_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Design_Spec___Tear_Variable"
					}
				},
				SelectedItemBinding = "advcbo2_var1.Value",
				CreateNewPrompt = "View:",
				CreateNewPromptResourceKey = "MMNewton_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
				CreateNewInputMask = CxsCreateNewInputMask.Text,
				IsCalculated = true
			});
		}

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox9_1_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox11_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox9_0_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox8_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox7_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox6_display_Property;
			public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
			public static readonly CxvPropertyDeclaration MMTextBox5_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox4_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox3_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox2_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox1_display_Property;

			public object MMTextBox9_1_display => GetValue(MMTextBox9_1_display_Property);

			public object MMTextBox11_display => GetValue(MMTextBox11_display_Property);

			public object MMTextBox9_0_display => GetValue(MMTextBox9_0_display_Property);

			public object MMTextBox8_display => GetValue(MMTextBox8_display_Property);

			public object MMTextBox7_display => GetValue(MMTextBox7_display_Property);

			public object MMTextBox6_display => GetValue(MMTextBox6_display_Property);

			public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);

			public object MMTextBox5_display => GetValue(MMTextBox5_display_Property);

			public object MMTextBox4_display => GetValue(MMTextBox4_display_Property);

			public object MMTextBox3_display => GetValue(MMTextBox3_display_Property);

			public object MMTextBox2_display => GetValue(MMTextBox2_display_Property);

			public object MMTextBox1_display => GetValue(MMTextBox1_display_Property);

			/// <summary>
			/// Identifier-like columns are shown in upper case; the numeric columns ERR_TOL,
			/// OLD_VAR and VAR_VAL keep the text as it comes.
			/// </summary>
			static MMScrollArea1_GridData_ItemTemplate()
			{
				MMTextBox9_1_display_Property = CxvPropertyDeclaration.Register("MMTextBox9_1_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.ELEMID.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox11_display_Property = CxvPropertyDeclaration.Register("MMTextBox11_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VARNUM.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox9_0_display_Property = CxvPropertyDeclaration.Register("MMTextBox9_0_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.ATTRID.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox8_display_Property = CxvPropertyDeclaration.Register("MMTextBox8_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.COMPONENT.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox7_display_Property = CxvPropertyDeclaration.Register("MMTextBox7_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.SUBSTRM.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox6_display_Property = CxvPropertyDeclaration.Register("MMTextBox6_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.STRMID.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				// Maps the row's CVSTAT code to one of three labels. A blank value is Converged,
				// "*" is Not converged and "T" is Trace, which is what the tooltip says.
				MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty
				{
					Variables = 
					{
						new CxvMultiMapVariable
						{
							Name = "MMComboBox1_var1",
							DataPath = "@main.Output.CVSTAT.@y"
						}
					},
					Options = 
					{
						new CxvMultiMapOption
						{
							// This option sets no Value on its variable, so it stands for the
							// blank status code.
							Display = "Converged",
							DisplayResourceKey = "MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Converged",
							Value = "MMComboBox1_MultiMapOption_1",
							Values = 
							{
								new CxvMultiMapValue
								{
									Variable = "MMComboBox1_var1"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Not converged",
							DisplayResourceKey = "MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Not_converged",
							Value = "MMComboBox1_MultiMapOption_2",
							Values = 
							{
								new CxvMultiMapValue
								{
									// A status of exactly "*" selects this option.
									Variable = "MMComboBox1_var1",
									Value = "*"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Trace ",
							DisplayResourceKey = "MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Trace",
							Value = "MMComboBox1_MultiMapOption_3",
							Values = 
							{
								new CxvMultiMapValue
								{
									// A status of "T" selects the trace option.
									Variable = "MMComboBox1_var1",
									Value = "T"
								}
							}
						}
					},
					ToolTipText = "Blank - converged. * - not converged. T - trace component.",
					ToolTipTextResourceKey = "MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg"
				});
				// These three take no DisplayedCase, so their values are shown without case
				// conversion.
				MMTextBox5_display_Property = CxvPropertyDeclaration.Register("MMTextBox5_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.ERR_TOL.@y"
				});
				MMTextBox4_display_Property = CxvPropertyDeclaration.Register("MMTextBox4_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.OLD_VAR.@y"
				});
				MMTextBox3_display_Property = CxvPropertyDeclaration.Register("MMTextBox3_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VAR_VAL.@y"
				});
				MMTextBox2_display_Property = CxvPropertyDeclaration.Register("MMTextBox2_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VAR_UNIT.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox1_display_Property = CxvPropertyDeclaration.Register("MMTextBox1_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VARID.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
			}
		}

		/// <summary>
		/// One row of the design-spec / tear-variable grid. It mirrors the first template but reads
		/// the "DS" output lists, indexed by each child of VARIDDS.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox19_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox18_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox17_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox16_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox15_display_Property;
			public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
			public static readonly CxvPropertyDeclaration MMTextBox14_display_Property;
			public static readonly CxvPropertyDeclaration MMTextBox10_display_Property;

			public object MMTextBox19_display => GetValue(MMTextBox19_display_Property);

			public object MMTextBox18_display => GetValue(MMTextBox18_display_Property);

			public object MMTextBox17_display => GetValue(MMTextBox17_display_Property);

			public object MMTextBox16_display => GetValue(MMTextBox16_display_Property);

			public object MMTextBox15_display => GetValue(MMTextBox15_display_Property);

			public object MMComboBox2_MultiMap => GetValue(MMComboBox2_MultiMap_Property);

			public object MMTextBox14_display => GetValue(MMTextBox14_display_Property);

			public object MMTextBox10_display => GetValue(MMTextBox10_display_Property);

			static MMScrollArea2_GridData_ItemTemplate()
			{
				// Upper-casing is applied to the identifier and unit columns only; the value, old
				// value and tolerance columns below keep their text.
				MMTextBox19_display_Property = CxvPropertyDeclaration.Register("MMTextBox19_display", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VARIDDS.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox18_display_Property = CxvPropertyDeclaration.Register("MMTextBox18_display", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VAR_UNITDS.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox17_display_Property = CxvPropertyDeclaration.Register("MMTextBox17_display", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VAR_VALDS.@y"
				});
				MMTextBox16_display_Property = CxvPropertyDeclaration.Register("MMTextBox16_display", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.OLD_VARDS.@y"
				});
				MMTextBox15_display_Property = CxvPropertyDeclaration.Register("MMTextBox15_display", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.ERR_TOLDS.@y"
				});
				// Uses the same code scheme as the first grid (blank, "*", "T") but reads CVSTATDS
				// and uses its own "_1" resource keys, so the two grids can be localized
				// separately.
				MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvMultiMapProperty
				{
					Variables = 
					{
						new CxvMultiMapVariable
						{
							Name = "MMComboBox2_var1",
							DataPath = "@main.Output.CVSTATDS.@y"
						}
					},
					Options = 
					{
						new CxvMultiMapOption
						{
							Display = "Converged",
							DisplayResourceKey = "MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Converged_1",
							Value = "MMComboBox2_MultiMapOption_1",
							Values = 
							{
								new CxvMultiMapValue
								{
									Variable = "MMComboBox2_var1"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Not converged",
							DisplayResourceKey = "MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Not_converged_1",
							Value = "MMComboBox2_MultiMapOption_2",
							Values = 
							{
								new CxvMultiMapValue
								{
									Variable = "MMComboBox2_var1",
									Value = "*"
								}
							}
						},
						new CxvMultiMapOption
						{
							Display = "Trace ",
							DisplayResourceKey = "MMNewton_Result_Summar_ViewModel__CxvMultiMapOption_Display_Trace_1",
							Value = "MMComboBox2_MultiMapOption_3",
							Values = 
							{
								new CxvMultiMapValue
								{
									Variable = "MMComboBox2_var1",
									Value = "T"
								}
							}
						}
					},
					ToolTipText = "Blank - converged. * - not converged. T - trace component.",
					ToolTipTextResourceKey = "MMNewton_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_converg_1"
				});
				// VAR_DSPDS and VARNUMDS have no matching column in the tear-stream grid; both are
				// shown in upper case.
				MMTextBox14_display_Property = CxvPropertyDeclaration.Register("MMTextBox14_display", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VAR_DSPDS.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
				MMTextBox10_display_Property = CxvPropertyDeclaration.Register("MMTextBox10_display", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Output.VARNUMDS.@y",
					DisplayedCase = CxsDisplayedCase.Uppercase
				});
			}
		}
	}
}
