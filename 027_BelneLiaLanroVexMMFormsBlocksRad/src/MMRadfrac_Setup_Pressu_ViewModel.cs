namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using System;

	/// <summary>   ViewModel class for the Setup Pressure view. </summary>
	public class MMRadfrac_Setup_Pressu_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Multi-mapping variable for pressure drop in a column section
		/// or calculated column pressure profile or Top/Bottom pressures
		/// </summary>
		public static readonly CxvPropertyDeclaration cboView_MultiMap_Property = CxvPropertyDeclaration.Register(
			"cboView_MultiMap", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// The name is local to this multi-map; each CxvMultiMapValue below must
						// spell it exactly or its value is not tied to VIEW_PRES.
						Name = "cboView_display",
						DataPath = "@main.Input.VIEW_PRES"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// Display is the fallback label; DisplayResourceKey selects the localized
						// text, so renaming one without the other gives mismatched labels.
						Display = "Top / Bottom",
						DisplayResourceKey = "MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom",
						Value = "cboView_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								// Picking "Top / Bottom" writes TOP/BOTTOM into VIEW_PRES. The
								// strings TOP/BOTTOM, PROFILE and PDROP are the values the model
								// stores, and the option whose value matches the stored one is the
								// one shown selected.
								Variable = "cboView_display",
								Value = "TOP/BOTTOM"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Pressure profile",
						DisplayResourceKey = "MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile",
						Value = "cboView_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								// PROFILE is stored when the per-stage table is chosen.
								Variable = "cboView_display",
								Value = "PROFILE"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Section pressure drop",
						DisplayResourceKey = "MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop",
						Value = "cboView_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								// PDROP is stored when section drops are chosen.
								Variable = "cboView_display",
								Value = "PDROP"
							}
						}
					}
				}
			});
		/// <summary> Type: CxvGroupBoxProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPress_Profile_state_Property = CxvPropertyDeclaration.Register(
			"fraPress_Profile_state", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.VWPRB"
				}
			});
		/// <summary> Type: CxvVariableProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuSTAGE_PRES_var1", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.STAGE_PRES"
			});
		/// <summary> Type: CxvVectorProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPress_Prof_GridData_Property = CxvPropertyDeclaration.Register(
			"grdPress_Prof_GridData", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(grdPress_Prof_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "y",
					DataPath = "@main.Input.STAGE_PRES",
					UseChildId = true
				}
			});

		public class grdPress_Prof_GridData_ItemTemplate : MMViewModel
		{
			/// <summary> Type: CxvVariableProperty
			/// </summary>
			public static readonly CxvPropertyDeclaration spnSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register(
				"spnSTAGE_PRES_var1", typeof(grdPress_Prof_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.STAGE_PRES.@y",
					ExposeAs = CxvVariableTypeCode.SpinBox,
				});
			/// <summary> Type: CxvVariableProperty
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register(
				"txtSTAGE_PRES_var1", typeof(grdPress_Prof_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.STAGE_PRES.@y"
				});
			/// <summary> Parameterless constructor </summary>
			public grdPress_Prof_GridData_ItemTemplate() : base() { }

			/// <summary> Gets the value for the spnSTAGE_PRES_var1 property </summary>
			public object spnSTAGE_PRES_var1
			{
				// The spin box and the text cell resolve the same STAGE_PRES.@y path, so an edit
				// in either cell shows up in the other.
				get { return GetValue(spnSTAGE_PRES_var1_Property); }
			}
			/// <summary> Gets the value for the txtSTAGE_PRES_var1 property </summary>
			public object txtSTAGE_PRES_var1
			{
				get { return GetValue(txtSTAGE_PRES_var1_Property); }
			}
		}
		/// <summary>
		/// Multi-mapping variable for top, single or per stage pressure drop in column
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrOPT_PRES_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrOPT_PRES_MultiMap", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// OPT_PRES picks how the drop below the top is given. This group and the
						// top-pressure group both show only when the VWPRA node is true, the same
						// test used by fraTop_state, so all three appear and hide together.
						Name = "ogrOPT_PRES_var1",
						DataPath = "@main.Input.OPT_PRES"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// DP-STAGE pairs with the DP_STAGE field, which is enabled by the PRESD
						// node.
						Display = "Stage pressure drop:",
						DisplayResourceKey = "MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_",
						Value = "ogrOPT_PRES_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = "ogrOPT_PRES_var1",
								Value = "DP-STAGE"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Column pressure drop:",
						DisplayResourceKey = "MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_",
						Value = "ogrOPT_PRES_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								// DP-COL pairs with the DP_COL field, which is enabled by the
								// PRESC node. The two fields stay visible and are only greyed by
								// their own nodes.
								Variable = "ogrOPT_PRES_var1",
								Value = "DP-COL"
							}
						}
					}
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.VWPRA"
				}
			});
		/// <summary> Type: CxvVariableProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDP_COL_DP_COL_Property = CxvPropertyDeclaration.Register(
			"lbtuDP_COL_DP_COL", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.DP_COL",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PRESC"
				}
			});
		/// <summary> Type: CxvVariableProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDP_STAGE_DP_STAGE_Property = CxvPropertyDeclaration.Register(
			"lbtuDP_STAGE_DP_STAGE", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.DP_STAGE",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PRESD"
				}
			});
		/// <summary>
		/// Multi-mapping variable for top pressure or condenser pressure drop
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrOPT_PRES_TOP_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrOPT_PRES_TOP_MultiMap", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// OPT_PRES_TOP selects between giving the stage 2 pressure or the
						// condenser drop.
						Name = "ogrOPT_PRES_TOP_var1",
						DataPath = "@main.Input.OPT_PRES_TOP"
					}
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// STAGE-2 pairs with the PRES2 field, enabled by PRESA.
						Display = "Stage 2 pressure:",
						DisplayResourceKey = "MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_2_pressure_",
						Value = "ogrOPT_PRES_TOP_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								// The stored strings STAGE-2 and DP-COND must match what the model
								// writes to OPT_PRES_TOP, otherwise no option shows as selected.
								Variable = "ogrOPT_PRES_TOP_var1",
								Value = "STAGE-2"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Condenser pressure drop:",
						DisplayResourceKey = "MMRadfrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Condenser_pressure_drop_",
						Value = "ogrOPT_PRES_TOP_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								// DP-COND pairs with the DP_COND field, enabled by PRESB.
								Variable = "ogrOPT_PRES_TOP_var1",
								Value = "DP-COND"
							}
						}
					}
				},
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.VWPRA"
				}
			});
		/// <summary> Type: CxvVariableProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDP_COND_DP_COND_Property = CxvPropertyDeclaration.Register(
			"lbtuDP_COND_DP_COND", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.DP_COND",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PRESB"
				}
			});
		/// <summary> Type: CxvVariableProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPRES2_PRES2_Property = CxvPropertyDeclaration.Register(
			"lbtuPRES2_PRES2", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PRES2",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PRESA"
				}
			});
		/// <summary> Type: CxvGroupBoxProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration fraTop_state_Property = CxvPropertyDeclaration.Register(
			"fraTop_state", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.VWPRA"
				}
			});
		/// <summary> Type: CxvVariableProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPRES1_PRES1_Property = CxvPropertyDeclaration.Register(
			"lbtuPRES1_PRES1", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PRES1"
			});
		/// <summary> Type: CxvGroupBoxProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration fraCol_Sec_state_Property = CxvPropertyDeclaration.Register(
			"fraCol_Sec_state", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
			{
				IsVisibleCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.VWPRC"
				}
			});
		/// <summary> Type: CxvVariableProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuCol_Sec_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuCol_Sec_var1", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PRES1"
			});
		/// <summary> Type: CxvVariableProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuPDROP_SECNO_var1", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.PDROP_SEC"
			});
		/// <summary> Type: CxvVectorProperty
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.Register(
			"grdPressure_Drop_GridData", typeof(MMRadfrac_Setup_Pressu_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(grdPressure_Drop_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "y",
					DataPath = "@main.Input.PRES_STAGE1",
					UseChildId = true
				}
			});

		/// <summary>
		/// Each grid row binds four cells to the same index y, taken from the child ids of
		/// PRES_STAGE1. Row count follows PRES_STAGE1 alone, so a PDROP_SEC or PRES_STAGE2 entry
		/// with no PRES_STAGE1 child at the same id gets no row.
		/// </summary>
		public class grdPressure_Drop_GridData_ItemTemplate : MMViewModel
		{
			/// <summary> Type: CxvVariableProperty
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.Register(
				"spnPRES_STAGE1_1_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.PRES_STAGE1.@y",
					ExposeAs = CxvVariableTypeCode.SpinBox,
				});
			/// <summary> Type: CxvVariableProperty
			/// </summary>
			public static readonly CxvPropertyDeclaration txtPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register(
				"txtPDROP_SECNO_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.PDROP_SEC.@y"
				});
			/// <summary> Type: CxvVariableProperty
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.Register(
				"spnPRES_STAGE1_0_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.PRES_STAGE1.@y"
				});
			/// <summary> Type: CxvVariableProperty
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE2_var1_Property = CxvPropertyDeclaration.Register(
				"spnPRES_STAGE2_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty
				{
					DataPath = "@main.Input.PRES_STAGE2.@y"
				});
			/// <summary> Parameterless constructor </summary>
			public grdPressure_Drop_GridData_ItemTemplate() : base() { }

			/// <summary> Gets the value for the spnPRES_STAGE1_1_var1 property </summary>
			public object spnPRES_STAGE1_1_var1
			{
				// This getter and the one for spnPRES_STAGE1_0_var1 read the same PRES_STAGE1
				// entry; only this one is exposed as a spin box. Changing one path without the
				// other makes the two cells in a row disagree.
				get { return GetValue(spnPRES_STAGE1_1_var1_Property); }
			}
			/// <summary> Gets the value for the txtPDROP_SECNO_var1 property </summary>
			public object txtPDROP_SECNO_var1
			{
				// Shows the PDROP_SEC entry with the same id y as the PRES_STAGE1 entry in this
				// row.
				get { return GetValue(txtPDROP_SECNO_var1_Property); }
			}
			/// <summary> Gets the value for the spnPRES_STAGE1_0_var1 property </summary>
			public object spnPRES_STAGE1_0_var1
			{
				get { return GetValue(spnPRES_STAGE1_0_var1_Property); }
			}
			/// <summary> Gets the value for the spnPRES_STAGE2_var1 property </summary>
			public object spnPRES_STAGE2_var1
			{
				// PRES_STAGE2 is read with the same y, so the section's start stage, end stage and
				// drop share one id.
				get { return GetValue(spnPRES_STAGE2_var1_Property); }
			}
		}
		/// <summary> Gets the value for the cboView_MultiMap property </summary>
		public object cboView_MultiMap
		{
			// Each getter below reads its registered declaration on every call, so the value
			// reflects the model's current state and not a snapshot.
			get { return GetValue(cboView_MultiMap_Property); }
		}
		/// <summary> Gets the value for the fraPress_Profile_state property </summary>
		public object fraPress_Profile_state
		{
			get { return GetValue(fraPress_Profile_state_Property); }
		}
		/// <summary> Gets the value for the lbtuSTAGE_PRES_var1 property </summary>
		public object lbtuSTAGE_PRES_var1
		{
			get { return GetValue(lbtuSTAGE_PRES_var1_Property); }
		}
		/// <summary> Gets the value for the grdPress_Prof_GridData property </summary>
		public object grdPress_Prof_GridData
		{
			get { return GetValue(grdPress_Prof_GridData_Property); }
		}
		/// <summary> Gets the value for the ogrOPT_PRES_MultiMap property </summary>
		public object ogrOPT_PRES_MultiMap
		{
			get { return GetValue(ogrOPT_PRES_MultiMap_Property); }
		}
		/// <summary> Gets the value for the lbtuDP_COL_DP_COL property </summary>
		public object lbtuDP_COL_DP_COL
		{
			get { return GetValue(lbtuDP_COL_DP_COL_Property); }
		}
		/// <summary> Gets the value for the lbtuDP_STAGE_DP_STAGE property </summary>
		public object lbtuDP_STAGE_DP_STAGE
		{
			get { return GetValue(lbtuDP_STAGE_DP_STAGE_Property); }
		}
		/// <summary> Gets the value for the ogrOPT_PRES_TOP_MultiMap property </summary>
		public object ogrOPT_PRES_TOP_MultiMap
		{
			get { return GetValue(ogrOPT_PRES_TOP_MultiMap_Property); }
		}
		/// <summary> Gets the value for the lbtuDP_COND_DP_COND property </summary>
		public object lbtuDP_COND_DP_COND
		{
			get { return GetValue(lbtuDP_COND_DP_COND_Property); }
		}
		/// <summary> Gets the value for the lbtuPRES2_PRES2 property </summary>
		public object lbtuPRES2_PRES2
		{
			get { return GetValue(lbtuPRES2_PRES2_Property); }
		}
		/// <summary> Gets the value for the fraTop_state property </summary>
		public object fraTop_state
		{
			// Visible under the same VWPRA test as the two option groups.
			get { return GetValue(fraTop_state_Property); }
		}
		/// <summary> Gets the value for the lbtuPRES1_PRES1 property </summary>
		public object lbtuPRES1_PRES1
		{
			// Both this field and lbtuCol_Sec_var1 are bound to PRES1, so the top pressure shows
			// in both the top/bottom frame and the section frame, and an edit in one appears in
			// the other.
			get { return GetValue(lbtuPRES1_PRES1_Property); }
		}
		/// <summary> Gets the value for the fraCol_Sec_state property </summary>
		public object fraCol_Sec_state
		{
			get { return GetValue(fraCol_Sec_state_Property); }
		}
		/// <summary> Gets the value for the lbtuCol_Sec_var1 property </summary>
		public object lbtuCol_Sec_var1
		{
			// Also bound to PRES1, shown inside fraCol_Sec_state, which follows the VWPRC node.
			get { return GetValue(lbtuCol_Sec_var1_Property); }
		}
		/// <summary> Gets the value for the lbtuPDROP_SECNO_var1 property </summary>
		public object lbtuPDROP_SECNO_var1
		{
			get { return GetValue(lbtuPDROP_SECNO_var1_Property); }
		}
		/// <summary> Gets the value for the grdPressure_Drop_GridData property </summary>
		public object grdPressure_Drop_GridData
		{
			// Row count follows the number of PRES_STAGE1 children, so the grid is empty until the
			// model has at least one section entry.
			get { return GetValue(grdPressure_Drop_GridData_Property); }
		}
	}
}
