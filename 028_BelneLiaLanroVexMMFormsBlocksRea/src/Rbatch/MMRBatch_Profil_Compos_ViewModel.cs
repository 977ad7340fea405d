/*
 * Backs a batch-reactor profile tab page where a view combo chooses between two grids. Picking a
 * view writes the _comp_view parameter. OnSubPropertyDataChanged then writes ParamGrdMnuVisible,
 * ParamSubStrVisible, indvar1 and depvar1, and the registered data paths and visibility tests read
 * those parameters back. The "Reactor accumulated mass " view shows grdMnu, whose rows come from
 * TIME_MASS and whose cells come from COMP_MASS under the chosen substream. Every other view shows
 * grdNoMnu, whose rows and cells come from the output vectors that indvar1 and depvar1 name. All
 * declarations are registered in static initializers, and each public property only reads its
 * value through GetValue.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
	public class MMRBatch_Profil_Compos_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration grdNoMnu_GridData_Property;

		public object grdNoMnu_GridData
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_Property);
			}
		}

		public static readonly CxvPropertyDeclaration INDVAR1outp_Property;

		public object INDVAR1outp
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.INDVAR1outp_Property);
			}
		}

		public static readonly CxvPropertyDeclaration DEPVAR1outp_Property;

		public object DEPVAR1outp
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.DEPVAR1outp_Property);
			}
		}

		public static readonly CxvPropertyDeclaration _AdvCboView_sel_view_Property;

		public object _AdvCboView_sel_view
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel._AdvCboView_sel_view_Property);
			}
		}

		public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property;

		public object AdvCboView_AdvCollection
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.AdvCboView_AdvCollection_Property);
			}
		}

		public static readonly CxvPropertyDeclaration AdCboSubstr_select_Property;

		public object AdCboSubstr_select
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.AdCboSubstr_select_Property);
			}
		}

		public static CxvPropertyDeclaration grdMnu_Visible_Property;

		public object grdMnu_Visible
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdMnu_Visible_Property);
			}
		}

		public static CxvPropertyDeclaration grdNoMnu_Visible_Property;

		public object grdNoMnu_Visible
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_Visible_Property);
			}
		}

		public static readonly CxvPropertyDeclaration AdCboSubstr_substr_Property;

		public object AdCboSubstr_substr
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.AdCboSubstr_substr_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtu2idTime_units_Property;

		public object lbtu2idTime_units
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.lbtu2idTime_units_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtu3idTime_units_Property;

		public object lbtu3idTime_units
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.lbtu3idTime_units_Property);
			}
		}

		public static readonly CxvPropertyDeclaration grdMnu_GridData_Property;

		public object grdMnu_GridData
		{
			get
			{
				return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_Property);
			}
		}

		/// <summary>
		/// Acts only when the Value of the view selection changes; all other properties and
		/// sub-properties go straight to the base handler. It reads the combo collection's
		/// SelectedItem and compares it with both the English Display text and the localized
		/// resource string, so either language matches. If AdvCboView_AdvCollection is not a
		/// CxvAdvCollectionPropertyData, nothing is written.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			if (pd.Name == "_AdvCboView_sel_view" && subPropertyName == "Value")
			{
				CxvAdvCollectionPropertyData cxvAdvCollectionPropertyData = this.AdvCboView_AdvCollection as CxvAdvCollectionPropertyData;
				if (cxvAdvCollectionPropertyData != null)
				{
					// View can be null or another type here; in that case the grid selections are
					// not cleared, but the parameters are still written.
					MMRBatch_Profil_Compos mMRBatch_Profil_Compos = base.View as MMRBatch_Profil_Compos;
					// The literal must equal the item's Display text exactly, including its
					// trailing space, or the mass view falls into the else branch.
					if (cxvAdvCollectionPropertyData.SelectedItem == "Reactor accumulated mass " || cxvAdvCollectionPropertyData.SelectedItem == Resources.MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_accumulated_mass)
					{
						if (CxsConverter.ValueToString(base.ResolveParameter("ParamGrdMnuVisible")) != "1" && mMRBatch_Profil_Compos != null)
						{
							mMRBatch_Profil_Compos.grdMnu.ClearSelection();
						}
						// Writing "1" to both parameters shows the substream combo and grdMnu.
						// Because grdNoMnu_Visible tests for "0", it also stops grdNoMnu from
						// showing.
						base.ResolveUpdateParameter("ParamSubStrVisible", "1");
						base.ResolveUpdateParameter("ParamGrdMnuVisible", "1");
					}
					else
					{
						// In any non-mass view, grdNoMnu's selection is cleared even if that grid
						// was already shown.
						if (mMRBatch_Profil_Compos != null)
						{
							mMRBatch_Profil_Compos.grdNoMnu.ClearSelection();
						}
						// Hides the substream combo and grdMnu and shows grdNoMnu. This also
						// happens when the selected item matches none of the five names below;
						// then indvar1 and depvar1 keep their previous values.
						base.ResolveUpdateParameter("ParamSubStrVisible", "0");
						base.ResolveUpdateParameter("ParamGrdMnuVisible", "0");
						if (cxvAdvCollectionPropertyData.SelectedItem == "Reactor molar composition" || cxvAdvCollectionPropertyData.SelectedItem == Resources.MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_molar_composition)
						{
							// Each branch writes indvar1 twice: first TIME_1, then its final time
							// vector after depvar1. Only the last write remains. Example: for the
							// molar composition view, depvar1 becomes MO_FRAC_REAC and indvar1
							// ends as TIME, so grdNoMnu rows follow @main.Output.@indvar1 with
							// indvar1 = TIME.
							base.ResolveUpdateParameter("indvar1", "TIME_1");
							base.ResolveUpdateParameter("depvar1", "MO_FRAC_REAC");
							base.ResolveUpdateParameter("indvar1", "TIME");
						}
						else if (cxvAdvCollectionPropertyData.SelectedItem == "Reactor liquid molar composition" || cxvAdvCollectionPropertyData.SelectedItem == Resources.MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_liquid_molar_composition)
						{
							base.ResolveUpdateParameter("indvar1", "TIME_1");
							base.ResolveUpdateParameter("depvar1", "X_REAC");
							// The liquid and vapor views share TIME_XY as the time vector and
							// differ only in depvar1.
							base.ResolveUpdateParameter("indvar1", "TIME_XY");
						}
						else if (cxvAdvCollectionPropertyData.SelectedItem == "Reactor vapor molar composition" || cxvAdvCollectionPropertyData.SelectedItem == Resources.MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_vapor_molar_composition)
						{
							base.ResolveUpdateParameter("indvar1", "TIME_1");
							base.ResolveUpdateParameter("depvar1", "Y_REAC");
							base.ResolveUpdateParameter("indvar1", "TIME_XY");
						}
						else if (cxvAdvCollectionPropertyData.SelectedItem == "Vent molar composition" || cxvAdvCollectionPropertyData.SelectedItem == Resources.MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vent_molar_composition)
						{
							base.ResolveUpdateParameter("indvar1", "TIME_1");
							base.ResolveUpdateParameter("depvar1", "MO_FRAC_VENT");
							// Both vent views share TIME_VEAC and differ only in depvar1.
							base.ResolveUpdateParameter("indvar1", "TIME_VEAC");
						}
						else if (cxvAdvCollectionPropertyData.SelectedItem == "Vent accumulator molar composition" || cxvAdvCollectionPropertyData.SelectedItem == Resources.MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator_molar_composition)
						{
							base.ResolveUpdateParameter("indvar1", "TIME_1");
							base.ResolveUpdateParameter("depvar1", "MO_FRAC_ACCU");
							base.ResolveUpdateParameter("indvar1", "TIME_VEAC");
						}
					}
				}
			}
			// Runs for every change, including the handled one, after the parameters have been
			// written.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		/// <summary>
		/// Registers every top-level declaration once for the type. The @-prefixed path segments
		/// name parameters (indvar1, depvar1, _sel_substrComp) or row and column indexes (rowid,
		/// colid). This is how the parameters written in OnSubPropertyDataChanged redirect these
		/// bindings.
		/// </summary>
		static MMRBatch_Profil_Compos_ViewModel()
		{
			// grdNoMnu gets one row per child of the vector that indvar1 names. Each row's id is
			// published as rowid for the row and cell templates.
			MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_Property = CxvPropertyDeclaration.Register("grdNoMnu_GridData", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "rowid",
					DataPath = "@main.Output.@indvar1",
					UseChildId = true
				}
			});
			// Reads the same indvar1 vector that counts the grdNoMnu rows.
			MMRBatch_Profil_Compos_ViewModel.INDVAR1outp_Property = CxvPropertyDeclaration.Register("INDVAR1outp", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.@indvar1"
			});
			// Narrows the depvar1 output by the substream held in _sel_substrComp. grdMnu value
			// cells bind through this property.
			MMRBatch_Profil_Compos_ViewModel.DEPVAR1outp_Property = CxvPropertyDeclaration.Register("DEPVAR1outp", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.@depvar1.@_sel_substrComp"
			});
			// The view combo's SelectedItemBinding points at this property's Value. Choosing an
			// item therefore updates _comp_view and triggers OnSubPropertyDataChanged.
			MMRBatch_Profil_Compos_ViewModel._AdvCboView_sel_view_Property = CxvPropertyDeclaration.Register("_AdvCboView_sel_view", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvParameterProperty
			{
				Parameter = "_comp_view"
			});
			// The six Display strings and resource keys must stay in step with the comparisons in
			// OnSubPropertyDataChanged. An item renamed only here reaches the else branch, which
			// shows grdNoMnu without setting indvar1 or depvar1.
			MMRBatch_Profil_Compos_ViewModel.AdvCboView_AdvCollection_Property = CxvPropertyDeclaration.Register("AdvCboView_AdvCollection", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvAdvCollectionProperty
			{
				UseItemsCollection = new bool?(true),
				Items = 
				{
					new CxvAdvCollectionItem
					{
						Display = "Reactor molar composition",
						DisplayResourceKey = "MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_molar_composition"
					},
					new CxvAdvCollectionItem
					{
						Display = "Reactor liquid molar composition",
						DisplayResourceKey = "MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_liquid_molar_composition"
					},
					new CxvAdvCollectionItem
					{
						Display = "Reactor vapor molar composition",
						DisplayResourceKey = "MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_vapor_molar_composition"
					},
					new CxvAdvCollectionItem
					{
						Display = "Vent molar composition",
						DisplayResourceKey = "MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vent_molar_composition"
					},
					new CxvAdvCollectionItem
					{
						Display = "Vent accumulator molar composition",
						DisplayResourceKey = "MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator_molar_composition"
					},
					new CxvAdvCollectionItem
					{
						Display = "Reactor accumulated mass ",
						DisplayResourceKey = "MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Reactor_accumulated_mass"
					}
				},
				SelectedItemBinding = "_AdvCboView_sel_view.Value",
				CreateNewPrompt = "View:",
				CreateNewPromptResourceKey = "MMRBatch_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
				IsCalculated = new bool?(true)
			});
			// Holds the substream chosen in the substream combo. The @_sel_substrComp segments in
			// DEPVAR1outp and in the grdMnu paths read it.
			MMRBatch_Profil_Compos_ViewModel.AdCboSubstr_select_Property = CxvPropertyDeclaration.Register("AdCboSubstr_select", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvParameterProperty
			{
				Parameter = "_sel_substrComp"
			});
			// grdMnu_Visible and grdNoMnu_Visible compare the same parameter with "1" and "0", so
			// both tests cannot pass together. A value other than "0" or "1" passes neither test.
			MMRBatch_Profil_Compos_ViewModel.grdMnu_Visible_Property = CxvPropertyDeclaration.Register("grdMnu_Visible", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvLogicalProperty
			{
				Value = true,
				Tests = 
				{
					new CxvLogicalTest
					{
						Parameter = "ParamGrdMnuVisible",
						Operator = CxvLogicalOperator.Equal,
						Value = "1"
					}
				}
			});
			MMRBatch_Profil_Compos_ViewModel.grdNoMnu_Visible_Property = CxvPropertyDeclaration.Register("grdNoMnu_Visible", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvLogicalProperty
			{
				Value = true,
				Tests = 
				{
					new CxvLogicalTest
					{
						Parameter = "ParamGrdMnuVisible",
						Operator = CxvLogicalOperator.Equal,
						Value = "0"
					}
				}
			});
			// The substream combo takes its items from the children of COMP_MASS and writes its
			// selection to _sel_substrComp. It is visible only while ParamSubStrVisible is "1",
			// which only the mass view sets.
			MMRBatch_Profil_Compos_ViewModel.AdCboSubstr_substr_Property = CxvPropertyDeclaration.Register("AdCboSubstr_substr", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvAdvCollectionProperty
			{
				DataPath = "@main.Output.COMP_MASS",
				SelectedItemBinding = "AdCboSubstr_select.Value",
				IsVisibleCondition = new CxvLogicalTest
				{
					Parameter = "ParamSubStrVisible",
					Value = "1"
				}
			});
			// Reads TIME_MASS, the vector that counts grdMnu rows. lbtu3idTime_units below follows
			// indvar1, like the grdNoMnu rows.
			MMRBatch_Profil_Compos_ViewModel.lbtu2idTime_units_Property = CxvPropertyDeclaration.Register("lbtu2idTime_units", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.TIME_MASS"
			});
			MMRBatch_Profil_Compos_ViewModel.lbtu3idTime_units_Property = CxvPropertyDeclaration.Register("lbtu3idTime_units", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.@indvar1"
			});
			// grdMnu rows are fixed to TIME_MASS and do not depend on indvar1.
			MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_Property = CxvPropertyDeclaration.Register("grdMnu_GridData", typeof(MMRBatch_Profil_Compos_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "rowid",
					DataPath = "@main.Output.TIME_MASS",
					UseChildId = true
				}
			});
		}

		/// <summary>
		/// Row model for grdNoMnu. The time cell reads the indvar1 vector at rowid, and inner
		/// yields one column per child of the depvar1 entry for that row.
		/// </summary>
		public class grdNoMnu_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txt3idTime_time_Property = CxvPropertyDeclaration.Register("txt3idTime_time", typeof(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.@indvar1.@rowid"
			});

			public object txt3idTime_time
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate.txt3idTime_time_Property);
				}
			}

			public static readonly CxvPropertyDeclaration inner_Property;

			public object inner
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate.inner_Property);
				}
			}

			static grdNoMnu_GridData_ItemTemplate()
			{
				// Columns can differ per row, because the count comes from
				// @main.Output.@depvar1.@rowid. Each column exposes its id as colid.
				MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate.inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate), new CxvVectorProperty
				{
					ItemType = typeof(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate_inner_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "colid",
						DataPath = "@main.Output.@depvar1.@rowid",
						UseChildId = true
					}
				});
			}
		}

		/// <summary>
		/// Row model for grdMnu. The time cell reads TIME_MASS at rowid, and inner takes its
		/// columns from the children of the selected substream under COMP_MASS, which are the same
		/// for every row.
		/// </summary>
		public class grdMnu_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration lbtu2idTime_time_Property = CxvPropertyDeclaration.Register("lbtu2idTime_time", typeof(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.TIME_MASS.@rowid"
			});

			public object lbtu2idTime_time
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate.lbtu2idTime_time_Property);
				}
			}

			public static readonly CxvPropertyDeclaration inner_Property;

			public object inner
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate.inner_Property);
				}
			}

			static grdMnu_GridData_ItemTemplate()
			{
				// The column path holds no rowid, so every grdMnu row gets the same set of colid
				// values.
				MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate.inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate), new CxvVectorProperty
				{
					ItemType = typeof(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "colid",
						DataPath = "@main.Output.COMP_MASS.@_sel_substrComp",
						UseChildId = true
					}
				});
			}
		}

		public class grdNoMnu_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration _txt3idCompid_cid_ssid_Property = CxvPropertyDeclaration.Register("_txt3idCompid_cid_ssid", typeof(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
			{
				Parameter = "colid"
			});

			public object _txt3idCompid_cid_ssid
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate_inner_ItemTemplate._txt3idCompid_cid_ssid_Property);
				}
			}

			public static readonly CxvPropertyDeclaration _txt3idValue_x_y_t_Property = CxvPropertyDeclaration.Register("_txt3idValue_x_y_t", typeof(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.@depvar1.@rowid.@colid"
			});

			public object _txt3idValue_x_y_t
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdNoMnu_GridData_ItemTemplate_inner_ItemTemplate._txt3idValue_x_y_t_Property);
				}
			}
		}

		public class grdMnu_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txt2idValue_value_Property = CxvPropertyDeclaration.Register("txt2idValue_value", typeof(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@DEPVAR1outp.@colid.@rowid"
			});

			public object txt2idValue_value
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate.txt2idValue_value_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox1_compid_Property = CxvPropertyDeclaration.Register("MMTextBox1_compid", typeof(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
			{
				Parameter = "colid"
			});

			public object MMTextBox1_compid
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate.MMTextBox1_compid_Property);
				}
			}

			public static readonly CxvPropertyDeclaration _MMLBUText1_accmass_u_Property = CxvPropertyDeclaration.Register("_MMLBUText1_accmass_u", typeof(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.COMP_MASS.@_sel_substrComp.@colid.@rowid"
			});

			public object _MMLBUText1_accmass_u
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate._MMLBUText1_accmass_u_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMLBUText1_units_Property = CxvPropertyDeclaration.Register("MMLBUText1_units", typeof(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.COMP_MASS.@_sel_substrComp.@colid"
			});

			public object MMLBUText1_units
			{
				get
				{
					return this.GetValue(MMRBatch_Profil_Compos_ViewModel.grdMnu_GridData_ItemTemplate_inner_ItemTemplate.MMLBUText1_units_Property);
				}
			}
		}
	}
}
