/*
 * Binds the pressure setup tab's controls to input and condition data paths through static
 * property declarations, each read back by a getter that returns GetValue of its declaration. The
 * bindings fall into three groups. A grid is indexed over the STAGE_PRES input, with one item
 * template per row. Top inputs sit in frames whose visibility test reads VWPTOP, and two
 * pressure-drop inputs have their own enable tests. Two multi-map selectors map each displayed
 * option to a fixed code in OPT_DP or VIEW_PRES. The declarations are static and shared by every
 * instance, and only GetValue runs per instance.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
///<summary>
///Class MMMultifrac_Setup_Pressu_ViewModel
///<para/><para/>
///Locale: en_US
///<para/><para/>
///Design time title: Setup - Pressures
///</summary>
public class MMMultifrac_Setup_Pressu_ViewModel : MMTabPageViewModel 
{
	#region Object Model Property Declarations
	/// <summary>
	/// The profile frame's visibility test reads VWPPROF, while both top frames and the
	/// pressure-drop selector read VWPTOP, so the profile controls and the top controls depend on
	/// different condition nodes.
	/// </summary>
	public static readonly CxvPropertyDeclaration fraPress_Profile_state_Property = CxvPropertyDeclaration.Register("fraPress_Profile_state", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty()
		{
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.VWPPROF.@id"
			}
		});

	public static readonly CxvPropertyDeclaration lbtuSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register("lbtuSTAGE_PRES_var1", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.STAGE_PRES.@id"
		});

	public static readonly CxvPropertyDeclaration grdPress_Prof_GridData_Property = CxvPropertyDeclaration.Register("grdPress_Prof_GridData", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvVectorProperty
		{
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.STAGE_PRES.@id", UseChildId = false, Name = "y"
			},
			ItemType = typeof(grdPress_Prof_GridData_ItemTemplate)
		});

		/// <summary>
		/// Row view model used as the grid's ItemType; its two properties bind the same element
		/// path and differ only in how the value is exposed.
		/// </summary>
		public class grdPress_Prof_GridData_ItemTemplate : MMViewModel
		{
			public object txtSTAGE_PRES_var1
			{
				get
				{
					return GetValue(txtSTAGE_PRES_var1_Property);
				}
			}

			public object spnSTAGE_PRES_var1
			{
				get
				{
					return GetValue(spnSTAGE_PRES_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register("txtSTAGE_PRES_var1", typeof(grdPress_Prof_GridData_ItemTemplate), new CxvVariableProperty
		{
			DataPath = "@main.Input.STAGE_PRES.@id.@y"
		});

	/// <summary>
	/// The path is identical to txtSTAGE_PRES_var1's, so both controls in a row point at one
	/// element; only ExposeAs = CellValue differs.
	/// </summary>
	public static readonly CxvPropertyDeclaration spnSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register("spnSTAGE_PRES_var1", typeof(grdPress_Prof_GridData_ItemTemplate), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.CellValue,
			DataPath = "@main.Input.STAGE_PRES.@id.@y"
		});

		}

	/// <summary>
	/// MMFrame1 and MMFrame2 share the VWPTOP test with ogrOPT_PRES_MultiMap, so all three use the
	/// same visibility condition.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty()
		{
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.VWPTOP.@id"
			}
		});

	public static readonly CxvPropertyDeclaration MMLBUText2_PRES1_Property = CxvPropertyDeclaration.Register("MMLBUText2_PRES1", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PRES1.@id"
		});

	public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty()
		{
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.VWPTOP.@id"
			}
		});

	public static readonly CxvPropertyDeclaration MMLBUText3_PRES2_Property = CxvPropertyDeclaration.Register("MMLBUText3_PRES2", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PRES2.@id"
		});

	/// <summary>
	/// The selector has one mapped variable, OPT_DP. The first option maps it to "DPSTAGE" and the
	/// second to "DPCOL". For example, picking "Column pressure drop:" pairs OPT_DP with "DPCOL".
	/// </summary>
	public static readonly CxvPropertyDeclaration ogrOPT_PRES_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PRES_MultiMap", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvMultiMapProperty
	{
		Variables =
		{
			new CxvMultiMapVariable
			{
				Name = "ogrOPT_PRES_var1", DataPath = "@main.Input.OPT_DP.@id"
			}
		},
		Options =
		{
			new CxvMultiMapOption
			{
				Display = "Stage pressure drop:",
				DisplayResourceKey = "MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_",
				Value = "ogrOPT_PRES_MultiMapOption_1",
				Values =
				{
					new CxvMultiMapValue
					{
						// Variable must equal the Name declared in Variables above
						// ("ogrOPT_PRES_var1"), or this value has no target.
						Variable = "ogrOPT_PRES_var1",
						Value= "DPSTAGE"
					},
				}
			}, 
			new CxvMultiMapOption
			{
				Display = "Column pressure drop:",
				DisplayResourceKey = "MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_",
				Value = "ogrOPT_PRES_MultiMapOption_2",
				Values =
				{
					new CxvMultiMapValue
					{
						Variable = "ogrOPT_PRES_var1",
						Value= "DPCOL"
					},
				}
			}, 
		},
		IsVisibleCondition = new CxvLogicalTest
		{
			DataPath = "@main.CC Nodes.VWPTOP.@id"
		}
	});

	/// <summary>
	/// The enable tests read separate condition nodes, OPTDPCOL here and OPTDPSTAGE below, rather
	/// than the OPT_DP value that the selector sets.
	/// </summary>
	public static readonly CxvPropertyDeclaration lbtuDP_COL_DP_COL_Property = CxvPropertyDeclaration.Register("lbtuDP_COL_DP_COL", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DP_COL.@id", IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OPTDPCOL.@id"
			}
		});

	public static readonly CxvPropertyDeclaration lbtuDP_STAGE_DP_STAGE_Property = CxvPropertyDeclaration.Register("lbtuDP_STAGE_DP_STAGE", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DP_STAGE.@id", IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OPTDPSTAGE.@id"
			}
		});

	/// <summary>
	/// Maps "Top / Bottom" to "TOP/BOTTOM" and "Pressure profile" to "PROFILE" in VIEW_PRES; unlike
	/// ogrOPT_PRES_MultiMap it declares no visibility condition.
	/// </summary>
	public static readonly CxvPropertyDeclaration cboView_MultiMap_Property = CxvPropertyDeclaration.Register("cboView_MultiMap", typeof(MMMultifrac_Setup_Pressu_ViewModel), new CxvMultiMapProperty
	{
		Variables =
		{
			new CxvMultiMapVariable
			{
				Name = "cboView_VIEW_PRES", DataPath = "@main.Input.VIEW_PRES.@id"
			}
		},
		Options =
		{
			new CxvMultiMapOption
			{
				Display = "Top / Bottom", DisplayResourceKey = "MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom",
				Value = "cboView_MultiMapOption_1",
				Values =
				{
					new CxvMultiMapValue
					{
						Variable = "cboView_VIEW_PRES",
						Value= "TOP/BOTTOM"
					},
				}
			}, 
			new CxvMultiMapOption
			{
				Display = "Pressure profile", DisplayResourceKey = "MMMultifrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile",
				Value = "cboView_MultiMapOption_2",
				Values =
				{
					new CxvMultiMapValue
					{
						Variable = "cboView_VIEW_PRES",
						Value= "PROFILE"
					},
				}
			}, 
		}
	});

	#endregion

	#region Object Model Properties

	/// <summary>
	/// Each getter below is read-only and returns GetValue of the same-named declaration above.
	/// </summary>
	public object fraPress_Profile_state
	{
		get
		{
			return GetValue(fraPress_Profile_state_Property);
		}
	}

	public object lbtuSTAGE_PRES_var1
	{
		get
		{
			return GetValue(lbtuSTAGE_PRES_var1_Property);
		}
	}

	/// <summary>
	/// Backs the grid; it is built from the vector declaration, with
	/// grdPress_Prof_GridData_ItemTemplate as its item type.
	/// </summary>
	public object grdPress_Prof_GridData
	{
		get
		{
			return GetValue(grdPress_Prof_GridData_Property);
		}
	}

	public object MMFrame1_state
	{
		get
		{
			return GetValue(MMFrame1_state_Property);
		}
	}

	public object MMLBUText2_PRES1
	{
		get
		{
			return GetValue(MMLBUText2_PRES1_Property);
		}
	}

	public object MMFrame2_state
	{
		get
		{
			return GetValue(MMFrame2_state_Property);
		}
	}

	public object MMLBUText3_PRES2
	{
		get
		{
			return GetValue(MMLBUText3_PRES2_Property);
		}
	}

	public object ogrOPT_PRES_MultiMap
	{
		get
		{
			return GetValue(ogrOPT_PRES_MultiMap_Property);
		}
	}

	public object lbtuDP_COL_DP_COL
	{
		get
		{
			return GetValue(lbtuDP_COL_DP_COL_Property);
		}
	}

	public object lbtuDP_STAGE_DP_STAGE
	{
		get
		{
			return GetValue(lbtuDP_STAGE_DP_STAGE_Property);
		}
	}

	/// <summary>
	/// Backs the view combo; option choices map through cboView_MultiMap_Property to VIEW_PRES.
	/// </summary>
	public object cboView_MultiMap
	{
		get
		{
			return GetValue(cboView_MultiMap_Property);
		}
	}
	#endregion
}
}
