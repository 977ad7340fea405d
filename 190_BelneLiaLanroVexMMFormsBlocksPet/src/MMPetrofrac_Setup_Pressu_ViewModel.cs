/*
 * Declares the data bindings for a pressure setup tab, with no logic beyond static declarations.
 * Each member pairs a registered CxvPropertyDeclaration with a read-only property whose getter
 * returns GetValue for that declaration. Variable properties bind to paths under @main.Input.
 * Multi-map properties tie a chosen option to one string for an input variable. Group-box
 * properties carry visibility tests read from @main.CC Nodes. Two vector properties feed grids
 * whose rows are nested item-template types with paths ending in @y, and several declarations
 * share a data path, so one input can appear in more than one control.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Each registration below names this class as its owner and uses its property's own name as
    /// the registered string, so renaming a property means changing both the identifier and that
    /// string together.
    /// </summary>
    public class MMPetrofrac_Setup_Pressu_ViewModel : MMTabPageViewModel
    {
		public class grdPress_Prof_GridData_ItemTemplate : MMViewModel
 		{
             public static readonly CxvPropertyDeclaration txtSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register("txtSTAGE_PRES_var1", typeof(grdPress_Prof_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@main.Input.STAGE_PRES.@y"});
			public object txtSTAGE_PRES_var1 
 			{ 
 				get 
 				{ 
 					return GetValue(txtSTAGE_PRES_var1_Property);
 				}
 			}
		    public static readonly CxvPropertyDeclaration spnSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register("spnSTAGE_PRES_var1", typeof(grdPress_Prof_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Double, DataPath = "@main.Input.STAGE_PRES.@y"});
			public object spnSTAGE_PRES_var1 
 			{ 
 				get 
 				{ 
 					return GetValue(spnSTAGE_PRES_var1_Property);
 				}
 			}
		}
		public class grdPressure_Drop_GridData_ItemTemplate : MMViewModel
 		{
             public static readonly CxvPropertyDeclaration spnPRES_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE2_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@main.Input.PDRP_STAGE2.@y"});
			public object spnPRES_STAGE2_var1 
 			{ 
 				get 
 				{ 
 					return GetValue(spnPRES_STAGE2_var1_Property);
 				}
 			}
		    /// <summary>
		    /// Same path as spnPRES_STAGE1_1_var1. Of the two, only the _1 version declares
		    /// ExposeAs Double, as with the text and spin pair in the stage-pressure row.
		    /// </summary>
		    public static readonly CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_0_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@main.Input.PDRP_STAGE1.@y"});
			public object spnPRES_STAGE1_0_var1 
 			{ 
 				get 
 				{ 
 					return GetValue(spnPRES_STAGE1_0_var1_Property);
 				}
 			}
		    public static readonly CxvPropertyDeclaration txtPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register("txtPDROP_SECNO_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@main.Input.PDROP_SEC.@y"});
			public object txtPDROP_SECNO_var1 
 			{ 
 				get 
 				{ 
 					return GetValue(txtPDROP_SECNO_var1_Property);
 				}
 			}
		    public static readonly CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_1_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty{ ExposeAs = CxvVariableTypeCode.Double, DataPath = "@main.Input.PDRP_STAGE1.@y"});
			public object spnPRES_STAGE1_1_var1 
 			{ 
 				get 
 				{ 
 					return GetValue(spnPRES_STAGE1_1_var1_Property);
 				}
 			}
		}
        public static readonly CxvPropertyDeclaration cboView_MultiMap_Property = CxvPropertyDeclaration.Register("cboView_MultiMap", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvMultiMapProperty
        {
			Variables = { new CxvMultiMapVariable { Name = "cboView_display", DataPath = "@main.Input.VIEW_PRES" } } ,
			Options = { new CxvMultiMapOption { Display = "Top / Bottom", DisplayResourceKey = "MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom", Value = "cboView_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboView_display", Value = "TOP/BOTTOM" } } } , new CxvMultiMapOption { Display = "Pressure profile", DisplayResourceKey = "MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile", Value = "cboView_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboView_display", Value = "PROFILE" } } } , new CxvMultiMapOption { Display = "Section pressure drop", DisplayResourceKey = "MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop", Value = "cboView_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboView_display", Value = "PDROP" } } } }
        });
		public object cboView_MultiMap 
 		{ 
 			get 
 			{ 
 				return GetValue(cboView_MultiMap_Property);
 			}
 		}
		public static readonly CxvPropertyDeclaration fraTop_1_state_Property = CxvPropertyDeclaration.Register("fraTop_1_state", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
        {
			IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWP2" } 
        });
		public object fraTop_1_state 
 		{ 
 			get 
 			{ 
 				return GetValue(fraTop_1_state_Property);
 			}
 		}
		/// <summary>
		/// Binds PRES2 with no enable or visibility test of its own.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPRES2_var1_Property = CxvPropertyDeclaration.Register("lbtuPRES2_var1", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES2" });
		public object lbtuPRES2_var1 
 		{ 
 			get 
 			{ 
 				return GetValue(lbtuPRES2_var1_Property);
 			}
 		}
		public static readonly CxvPropertyDeclaration ogrOPT_PRES_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PRES_MultiMap", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvMultiMapProperty
        {
			Variables = { new CxvMultiMapVariable { Name = "ogrOPT_PRES_var1", DataPath = "@main.Input.OPT_DP" } } ,
			Options = { new CxvMultiMapOption { Display = "Bottom stage pressure:", DisplayResourceKey = "MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom_stage_pressure_", Value = "ogrOPT_PRES_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "ogrOPT_PRES_var1", Value = "P-BOTTOM" } } } , new CxvMultiMapOption { Display = "Stage pressure drop:", DisplayResourceKey = "MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_", Value = "ogrOPT_PRES_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "ogrOPT_PRES_var1", Value = "DP-STAGE" } } } , new CxvMultiMapOption { Display = "Column pressure drop:", DisplayResourceKey = "MMPetrofrac_Setup_Pressu_ViewModel__CxvMultiMapOption_Display_Column_pressure_drop_", Value = "ogrOPT_PRES_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "ogrOPT_PRES_var1", Value = "DP-COL" } } } },
			IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWP2" }
        });
		public object ogrOPT_PRES_MultiMap 
 		{ 
 			get 
 			{ 
 				return GetValue(ogrOPT_PRES_MultiMap_Property);
 			}
 		}
		/// <summary>
		/// Enabled only while the OPTDPPN node tests true. The value is read from PRESN.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDP_COND_var1_Property = CxvPropertyDeclaration.Register("lbtuDP_COND_var1", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
			IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTDPPN" } ,
			DataPath = "@main.Input.PRESN"
        });
		public object lbtuDP_COND_var1 
 		{ 
 			get 
 			{ 
 				return GetValue(lbtuDP_COND_var1_Property);
 			}
 		}
		/// <summary>
		/// Enabled by OPTDPSTG, the node listed second, matching DP-STAGE. The value is read from
		/// DP_STAGE.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDP_STAGE_DP_STAGE_Property = CxvPropertyDeclaration.Register("lbtuDP_STAGE_DP_STAGE", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
			IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTDPSTG" } ,
			DataPath = "@main.Input.DP_STAGE"
        });
		public object lbtuDP_STAGE_DP_STAGE 
 		{ 
 			get 
 			{ 
 				return GetValue(lbtuDP_STAGE_DP_STAGE_Property);
 			}
 		}
		/// <summary>
		/// Enabled by OPTDPCOL, the third node, matching DP-COL. The value is read from DP_COL.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDP_COL_DP_COL_Property = CxvPropertyDeclaration.Register("lbtuDP_COL_DP_COL", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
			IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTDPCOL" } ,
			DataPath = "@main.Input.DP_COL"
        });
		public object lbtuDP_COL_DP_COL 
 		{ 
 			get 
 			{ 
 				return GetValue(lbtuDP_COL_DP_COL_Property);
 			}
 		}
		/// <summary>
		/// Uses the same VWP2 test as fraTop_1_state.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraTop_0_state_Property = CxvPropertyDeclaration.Register("fraTop_0_state", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
        {
			IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWP2" } 
        });
		public object fraTop_0_state 
 		{ 
 			get 
 			{ 
 				return GetValue(fraTop_0_state_Property);
 			}
 		}
		/// <summary>
		/// PRES1 is also bound by lbtuCol_Sec_var1, so both fields read one value.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPRES1_var1_Property = CxvPropertyDeclaration.Register("lbtuPRES1_var1", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES1" });
		public object lbtuPRES1_var1 
 		{ 
 			get 
 			{ 
 				return GetValue(lbtuPRES1_var1_Property);
 			}
 		}
		/// <summary>
		/// Tests the VWP node rather than VWP2, so this frame's visibility is independent of the
		/// top frames.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPress_Profile_state_Property = CxvPropertyDeclaration.Register("fraPress_Profile_state", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
        {
			IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWP" } 
        });
		public object fraPress_Profile_state 
 		{ 
 			get 
 			{ 
 				return GetValue(fraPress_Profile_state_Property);
 			}
 		}
		public static readonly CxvPropertyDeclaration lbtuSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register("lbtuSTAGE_PRES_var1", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.STAGE_PRES" });
		public object lbtuSTAGE_PRES_var1 
 		{ 
 			get 
 			{ 
 				return GetValue(lbtuSTAGE_PRES_var1_Property);
 			}
 		}
		public static readonly CxvPropertyDeclaration grdPress_Prof_GridData_Property = CxvPropertyDeclaration.Register("grdPress_Prof_GridData", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVectorProperty
        {
			ItemType = typeof(grdPress_Prof_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.STAGE_PRES", Name = "y", UseChildId = true }
        });
		public object grdPress_Prof_GridData 
 		{ 
 			get 
 			{ 
 				return GetValue(grdPress_Prof_GridData_Property);
 			}
 		}
		/// <summary>
		/// Visibility comes from a third node, VWPSEC, separate from VWP and VWP2.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraCol_Sec_state_Property = CxvPropertyDeclaration.Register("fraCol_Sec_state", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
        {
			IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWPSEC" } 
        });
		public object fraCol_Sec_state 
 		{ 
 			get 
 			{ 
 				return GetValue(fraCol_Sec_state_Property);
 			}
 		}
		public static readonly CxvPropertyDeclaration lbtuPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register("lbtuPDROP_SECNO_var1", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PDROP_SEC" });
		public object lbtuPDROP_SECNO_var1 
 		{ 
 			get 
 			{ 
 				return GetValue(lbtuPDROP_SECNO_var1_Property);
 			}
 		}
		/// <summary>
		/// Counts children of PDRP_STAGE1 with UseChildId false. The rows read PDRP_STAGE2 and
		/// PDROP_SEC at the same y positions. The base path is counted, but the other two nodes are
		/// only indexed.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.Register("grdPressure_Drop_GridData", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVectorProperty
        {
			ItemType = typeof(grdPressure_Drop_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.PDRP_STAGE1", Name = "y", UseChildId = false }
        });
		public object grdPressure_Drop_GridData 
 		{ 
 			get 
 			{ 
 				return GetValue(grdPressure_Drop_GridData_Property);
 			}
 		}
		/// <summary>
		/// Binds PRES1, the same path as lbtuPRES1_var1, so one input appears in both this field
		/// and that one.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuCol_Sec_var1_Property = CxvPropertyDeclaration.Register("lbtuCol_Sec_var1", typeof(MMPetrofrac_Setup_Pressu_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES1" });
		public object lbtuCol_Sec_var1 
 		{ 
 			get 
 			{ 
 				return GetValue(lbtuCol_Sec_var1_Property);
 			}
 		}
    }
}
