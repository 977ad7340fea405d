/*
 * Declares the data-bound properties of a tab page that shows pipe results, and picks which
 * columns of a results grid are shown. Each static CxvPropertyDeclaration.Register call ties a
 * property name to a kind of data: group-box visibility tests on @main.Output.PIP_METH and S_METH,
 * parameters, direct @main.Output paths, and aliases whose paths start with "@" and name another
 * property registered here. Three vector properties build grid rows from output arrays, and their
 * nested item templates read each array at the row index y. When the view selector changes or data
 * is refreshed, UpdateColumnSet compares the selected text with localized resource strings and
 * publishes a new MMScrollAreaColumnSet through SelectedColumnData.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// All bindable values are static declarations paired with getter-only wrappers over GetValue,
    /// so callers of this class cannot set them through these members; the only settable member is
    /// SelectedColumnData.
    /// </summary>
    public class MMPipe_Result_Profil_ViewModel : MMTabPageViewModel 
    {

		/// <summary>
		/// Shows the first frame whenever PIP_METH is anything other than the string "1". With
		/// frames two and three both requiring "1", a PIP_METH of "2" shows only this frame.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPipe_Result_Profil_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.PIP_METH", Operator = CxvLogicalOperator.NotEqual, Value = "1" } });
		/// <summary>
		/// Getter only; GetValue resolves the value from the declaration above, so the visibility
		/// rule lives in the declaration, not here.
		/// </summary>
		public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }			
		/// <summary>
		/// Visible only when both subtests hold: PIP_METH equals "1" and S_METH equals "0".
		/// Example: PIP_METH "1" with S_METH "0" shows this frame and hides frames one and three.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMPipe_Result_Profil_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.PIP_METH", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.S_METH", Operator = CxvLogicalOperator.Equal, Value = "0" } } } });
		public object MMFrame2_state { get { return GetValue(MMFrame2_state_Property); } }			
		/// <summary>
		/// Same as frame two but with S_METH "1". If PIP_METH is "1" and S_METH is neither "0" nor
		/// "1", none of the three frames passes its test, so no frame is shown.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMPipe_Result_Profil_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.Output.PIP_METH", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.Output.S_METH", Operator = CxvLogicalOperator.Equal, Value = "1" } } } });
		public object MMFrame3_state { get { return GetValue(MMFrame3_state_Property); } }			
		/// <summary>
		/// The nine fraProfiles properties differ only in their name and their Parameter text, from
		/// "one" to "nine"; each wrapper returns whatever GetValue yields for that parameter.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraProfiles_one_Property = CxvPropertyDeclaration.Register("fraProfiles_one", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "one" });
		public object fraProfiles_one { get { return GetValue(fraProfiles_one_Property); } }	
		public static readonly CxvPropertyDeclaration fraProfiles_two_Property = CxvPropertyDeclaration.Register("fraProfiles_two", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "two" });
		public object fraProfiles_two { get { return GetValue(fraProfiles_two_Property); } }	
		public static readonly CxvPropertyDeclaration fraProfiles_three_Property = CxvPropertyDeclaration.Register("fraProfiles_three", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "three" });
		public object fraProfiles_three { get { return GetValue(fraProfiles_three_Property); } }	
		public static readonly CxvPropertyDeclaration fraProfiles_four_Property = CxvPropertyDeclaration.Register("fraProfiles_four", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "four" });
		public object fraProfiles_four { get { return GetValue(fraProfiles_four_Property); } }	
		public static readonly CxvPropertyDeclaration fraProfiles_five_Property = CxvPropertyDeclaration.Register("fraProfiles_five", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "five" });
		public object fraProfiles_five { get { return GetValue(fraProfiles_five_Property); } }	
		public static readonly CxvPropertyDeclaration fraProfiles_six_Property = CxvPropertyDeclaration.Register("fraProfiles_six", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "six" });
		public object fraProfiles_six { get { return GetValue(fraProfiles_six_Property); } }	
		public static readonly CxvPropertyDeclaration fraProfiles_seven_Property = CxvPropertyDeclaration.Register("fraProfiles_seven", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "seven" });
		public object fraProfiles_seven { get { return GetValue(fraProfiles_seven_Property); } }	
		public static readonly CxvPropertyDeclaration fraProfiles_eight_Property = CxvPropertyDeclaration.Register("fraProfiles_eight", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "eight" });
		public object fraProfiles_eight { get { return GetValue(fraProfiles_eight_Property); } }	
		public static readonly CxvPropertyDeclaration fraProfiles_nine_Property = CxvPropertyDeclaration.Register("fraProfiles_nine", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "nine" });
		public object fraProfiles_nine { get { return GetValue(fraProfiles_nine_Property); } }	
		public static readonly CxvPropertyDeclaration LENGTHoutp_Property = CxvPropertyDeclaration.Register("LENGTHoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LENGTH_OUT" });
		public object LENGTHoutp { get { return GetValue(LENGTHoutp_Property); } }	
		public static readonly CxvPropertyDeclaration EROVELoutp_Property = CxvPropertyDeclaration.Register("EROVELoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ERO_VEL" });
		public object EROVELoutp { get { return GetValue(EROVELoutp_Property); } }	
		public static readonly CxvPropertyDeclaration LIQVELoutp_Property = CxvPropertyDeclaration.Register("LIQVELoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_VEL" });
		public object LIQVELoutp { get { return GetValue(LIQVELoutp_Property); } }	
		public static readonly CxvPropertyDeclaration GASVELoutp_Property = CxvPropertyDeclaration.Register("GASVELoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.GAS_VEL" });
		public object GASVELoutp { get { return GetValue(GASVELoutp_Property); } }	
		public static readonly CxvPropertyDeclaration CLIQFLOWoutp_Property = CxvPropertyDeclaration.Register("CLIQFLOWoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.C_LIQ_FLOW" });
		public object CLIQFLOWoutp { get { return GetValue(CLIQFLOWoutp_Property); } }	
		public static readonly CxvPropertyDeclaration CVAPFLOWoutp_Property = CxvPropertyDeclaration.Register("CVAPFLOWoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.C_VAP_FLOW" });
		public object CVAPFLOWoutp { get { return GetValue(CVAPFLOWoutp_Property); } }	
		public static readonly CxvPropertyDeclaration TOTENTHoutp_Property = CxvPropertyDeclaration.Register("TOTENTHoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOT_ENTH" });
		public object TOTENTHoutp { get { return GetValue(TOTENTHoutp_Property); } }	
		public static readonly CxvPropertyDeclaration HEATFLUXoutp_Property = CxvPropertyDeclaration.Register("HEATFLUXoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HEAT_FLUX" });
		public object HEATFLUXoutp { get { return GetValue(HEATFLUXoutp_Property); } }	
		public static readonly CxvPropertyDeclaration TAMBIENToutp_Property = CxvPropertyDeclaration.Register("TAMBIENToutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TAMBIENT" });
		public object TAMBIENToutp { get { return GetValue(TAMBIENToutp_Property); } }	
		
      public static readonly CxvPropertyDeclaration lbtuLiqHold_var1_Property = CxvPropertyDeclaration.Register("lbtuLiqHold_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@nineoutp"});
		public object lbtuLiqHold_var1 { get { return GetValue(lbtuLiqHold_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuLIQ_ENTH_1_var1_Property = CxvPropertyDeclaration.Register("lbtuLIQ_ENTH_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@TAMBIENToutp"});
		public object lbtuLIQ_ENTH_1_var1 { get { return GetValue(lbtuLIQ_ENTH_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuVAP_ENTH_1_var1_Property = CxvPropertyDeclaration.Register("lbtuVAP_ENTH_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@fiveoutp"});
		public object lbtuVAP_ENTH_1_var1 { get { return GetValue(lbtuVAP_ENTH_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuL2_FLOW2_1_var1_Property = CxvPropertyDeclaration.Register("lbtuL2_FLOW2_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@TOTENTHoutp"});
		public object lbtuL2_FLOW2_1_var1 { get { return GetValue(lbtuL2_FLOW2_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuPROD_VFLOW_2_var1_Property = CxvPropertyDeclaration.Register("lbtuPROD_VFLOW_2_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@CVAPFLOWoutp"});
		public object lbtuPROD_VFLOW_2_var1 { get { return GetValue(lbtuPROD_VFLOW_2_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuPROD_LFLOW_1_var1_Property = CxvPropertyDeclaration.Register("lbtuPROD_LFLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@CLIQFLOWoutp"});
		public object lbtuPROD_LFLOW_1_var1 { get { return GetValue(lbtuPROD_LFLOW_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuFEED_FLOW_1_var1_Property = CxvPropertyDeclaration.Register("lbtuFEED_FLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@GASVELoutp"});
		public object lbtuFEED_FLOW_1_var1 { get { return GetValue(lbtuFEED_FLOW_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuFEED_VFLOW_1_var1_Property = CxvPropertyDeclaration.Register("lbtuFEED_VFLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@LIQVELoutp"});
		public object lbtuFEED_VFLOW_1_var1 { get { return GetValue(lbtuFEED_VFLOW_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuFEED_LFLOW_1_var1_Property = CxvPropertyDeclaration.Register("lbtuFEED_LFLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@EROVELoutp"});
		public object lbtuFEED_LFLOW_1_var1 { get { return GetValue(lbtuFEED_LFLOW_1_var1_Property); } }
		/// <summary>
		/// The One to Four aliases line up with oneoutp to fouroutp, giving PRES_OUT, TEMP_OUT,
		/// LFRAC and VFRAC in that order.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuOne_1_var1_Property = CxvPropertyDeclaration.Register("lbtuOne_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@oneoutp"});
		public object lbtuOne_1_var1 { get { return GetValue(lbtuOne_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuTwo_2_var1_Property = CxvPropertyDeclaration.Register("lbtuTwo_2_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@twooutp"});
		public object lbtuTwo_2_var1 { get { return GetValue(lbtuTwo_2_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuThree_1_var1_Property = CxvPropertyDeclaration.Register("lbtuThree_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@threeoutp"});
		public object lbtuThree_1_var1 { get { return GetValue(lbtuThree_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuFour_2_var1_Property = CxvPropertyDeclaration.Register("lbtuFour_2_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@fouroutp"});
		public object lbtuFour_2_var1 { get { return GetValue(lbtuFour_2_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuFive_1_var1_Property = CxvPropertyDeclaration.Register("lbtuFive_1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@sixoutp"});
		public object lbtuFive_1_var1 { get { return GetValue(lbtuFive_1_var1_Property); } }
		public static readonly CxvPropertyDeclaration lbtuLIQ_ENTH_0_var1_Property = CxvPropertyDeclaration.Register("lbtuLIQ_ENTH_0_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@HEATFLUXoutp"});
		public object lbtuLIQ_ENTH_0_var1 { get { return GetValue(lbtuLIQ_ENTH_0_var1_Property); } }
		/// <summary>
		/// DENS_PLENGTH is also the index basis of the third grid, and DENS_PPRES feeds that grid's
		/// second column.
		/// </summary>
		public static readonly CxvPropertyDeclaration DPLENGTH_Property = CxvPropertyDeclaration.Register("DPLENGTH", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.DENS_PLENGTH"});
		public object DPLENGTH { get { return GetValue(DPLENGTH_Property); } }
		public static readonly CxvPropertyDeclaration DPPRES_Property = CxvPropertyDeclaration.Register("DPPRES", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.DENS_PPRES"});
		public object DPPRES { get { return GetValue(DPPRES_Property); } }
		/// <summary>
		/// PLENGTH is also the index basis of the second grid; PPRES, PSOLVEL, PVAPDEN, PSALVEL and
		/// PVAPVEL supply that grid's columns, which read the output paths directly rather than
		/// through these properties.
		/// </summary>
		public static readonly CxvPropertyDeclaration PLENGTH_Property = CxvPropertyDeclaration.Register("PLENGTH", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.PLENGTH"});
		public object PLENGTH { get { return GetValue(PLENGTH_Property); } }
		public static readonly CxvPropertyDeclaration PPRES_Property = CxvPropertyDeclaration.Register("PPRES", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.PPRES"});
		public object PPRES { get { return GetValue(PPRES_Property); } }
		public static readonly CxvPropertyDeclaration PSOLVEL_Property = CxvPropertyDeclaration.Register("PSOLVEL", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.PSOLVEL"});
		public object PSOLVEL { get { return GetValue(PSOLVEL_Property); } }
		public static readonly CxvPropertyDeclaration PVAPDEN_Property = CxvPropertyDeclaration.Register("PVAPDEN", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.PVAPDEN"});
		public object PVAPDEN { get { return GetValue(PVAPDEN_Property); } }
		public static readonly CxvPropertyDeclaration PSALVEL_Property = CxvPropertyDeclaration.Register("PSALVEL", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.PSALVEL"});
		public object PSALVEL { get { return GetValue(PSALVEL_Property); } }
		public static readonly CxvPropertyDeclaration PVAPVEL_Property = CxvPropertyDeclaration.Register("PVAPVEL", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.PVAPVEL"});
		public object PVAPVEL { get { return GetValue(PVAPVEL_Property); } }
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@LENGTHoutp"});
		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
		public static readonly CxvPropertyDeclaration grdAll_GridData_Property = CxvPropertyDeclaration.Register("grdAll_GridData", typeof(MMPipe_Result_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.LENGTH_OUT", UseChildId = true } });
		public object grdAll_GridData { get { return GetValue(grdAll_GridData_Property); } }
		public static readonly CxvPropertyDeclaration grdAll_GridData2_Property = CxvPropertyDeclaration.Register("grdAll_GridData2", typeof(MMPipe_Result_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData2_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.PLENGTH", UseChildId = true } });
		public object grdAll_GridData2 { get { return GetValue(grdAll_GridData2_Property); } }
		public static readonly CxvPropertyDeclaration grdAll_GridData3_Property = CxvPropertyDeclaration.Register("grdAll_GridData3", typeof(MMPipe_Result_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData3_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.DENS_PLENGTH", UseChildId = true } });
		public object grdAll_GridData3 { get { return GetValue(grdAll_GridData3_Property); } }
		/// <summary>
		/// Holds the current view choice under the parameter "select". The selector writes its
		/// choice into this property's Value, and OnSubPropertyDataChanged watches that exact name
		/// and sub-property pair.
		/// </summary>
		public static readonly CxvPropertyDeclaration Advcob_view_Property = CxvPropertyDeclaration.Register("Advcob_view", typeof(MMPipe_Result_Profil_ViewModel), new CxvParameterProperty { Parameter = "select" });
		public object Advcob_view { get { return GetValue(Advcob_view_Property); } }
		/// <summary>
		/// Five view choices, each with English Display text and a resource key. UpdateColumnSet
		/// matches the selection against Resources entries with the same keys, so any change to an
		/// item's key or to the resource text must also be made there. SelectedItemBinding
		/// "Advcob_view.Value" links the selector to the parameter above, and CreateNewPrompt
		/// supplies the "View:" label with its own resource key.
		/// </summary>
		public static readonly CxvPropertyDeclaration Advcob_AdvCollection_Property = CxvPropertyDeclaration.Register("Advcob_AdvCollection", typeof(MMPipe_Result_Profil_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Summary", DisplayResourceKey = "MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Summary" }, new CxvAdvCollectionItem { Display = "Velocities", DisplayResourceKey = "MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Velocities" }, new CxvAdvCollectionItem { Display = "Flow related", DisplayResourceKey = "MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Flow_related" }, new CxvAdvCollectionItem { Display = "Thermal", DisplayResourceKey = "MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Thermal" }, new CxvAdvCollectionItem { Display = "All", DisplayResourceKey = "MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All" } }, SelectedItemBinding = "Advcob_view.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMPipe_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_" });
		public object Advcob_AdvCollection { get { return GetValue(Advcob_AdvCollection_Property); } }

		/// <summary>
		/// Direct mappings one to nine. oneoutp to sixoutp are read by both the lbtu aliases and
		/// the main grid. sevenoutp (REYNO) and eightoutp (FRIC_FAC) are read only by grid columns.
		/// nineoutp (SLIP_LFRAC) feeds both lbtuLiqHold_var1 and txtLIQ_HOLDUP_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration oneoutp_Property = CxvPropertyDeclaration.Register("oneoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.PRES_OUT"});
		public object oneoutp { get { return GetValue(oneoutp_Property); } }
		public static readonly CxvPropertyDeclaration twooutp_Property = CxvPropertyDeclaration.Register("twooutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.TEMP_OUT"});
		public object twooutp { get { return GetValue(twooutp_Property); } }
		public static readonly CxvPropertyDeclaration threeoutp_Property = CxvPropertyDeclaration.Register("threeoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.LFRAC"});
		public object threeoutp { get { return GetValue(threeoutp_Property); } }
		public static readonly CxvPropertyDeclaration fouroutp_Property = CxvPropertyDeclaration.Register("fouroutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.VFRAC"});
		public object fouroutp { get { return GetValue(fouroutp_Property); } }
		public static readonly CxvPropertyDeclaration fiveoutp_Property = CxvPropertyDeclaration.Register("fiveoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.DENSITY"});
		public object fiveoutp { get { return GetValue(fiveoutp_Property); } }
		public static readonly CxvPropertyDeclaration sixoutp_Property = CxvPropertyDeclaration.Register("sixoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.VELOCITY"});
		public object sixoutp { get { return GetValue(sixoutp_Property); } }
		public static readonly CxvPropertyDeclaration sevenoutp_Property = CxvPropertyDeclaration.Register("sevenoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.REYNO"});
		public object sevenoutp { get { return GetValue(sevenoutp_Property); } }
		public static readonly CxvPropertyDeclaration eightoutp_Property = CxvPropertyDeclaration.Register("eightoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.FRIC_FAC"});
		public object eightoutp { get { return GetValue(eightoutp_Property); } }
		public static readonly CxvPropertyDeclaration nineoutp_Property = CxvPropertyDeclaration.Register("nineoutp", typeof(MMPipe_Result_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.SLIP_LFRAC"});
		public object nineoutp { get { return GetValue(nineoutp_Property); } }
        /// <summary>
        /// Backing field for SelectedColumnData; it stays null until UpdateColumnSet first matches
        /// a selection.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData;

	   public class grdAll_GridData_ItemTemplate : MMViewModel 
	   {
            
		  /// <summary>
		  /// Reads eightoutp at y, which is FRIC_FAC; the FLOW wording in the name does not match
		  /// the path, and the path decides.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtL1_FLOW2_0_var1_Property = CxvPropertyDeclaration.Register("txtL1_FLOW2_0_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@eightoutp.@y"});
		  public object txtL1_FLOW2_0_var1 { get { return GetValue(txtL1_FLOW2_0_var1_Property); } }
		  /// <summary>
		  /// Reads nineoutp at y, so each row shows SLIP_LFRAC for its position.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtLIQ_HOLDUP_var1_Property = CxvPropertyDeclaration.Register("txtLIQ_HOLDUP_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@nineoutp.@y"});
		  public object txtLIQ_HOLDUP_var1 { get { return GetValue(txtLIQ_HOLDUP_var1_Property); } }

		  /// <summary>
		  /// Reads fiveoutp at y, which is DENSITY.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtVAP_ENTH_1_var1_Property = CxvPropertyDeclaration.Register("txtVAP_ENTH_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@fiveoutp.@y"});
		  public object txtVAP_ENTH_1_var1 { get { return GetValue(txtVAP_ENTH_1_var1_Property); } }
		  /// <summary>
		  /// Reads sevenoutp at y, which is REYNO; this and the column above are the only readers
		  /// of sevenoutp and eightoutp.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtL1_FLOW2_1_var1_Property = CxvPropertyDeclaration.Register("txtL1_FLOW2_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@sevenoutp.@y"});
		  public object txtL1_FLOW2_1_var1 { get { return GetValue(txtL1_FLOW2_1_var1_Property); } }
		  /// <summary>
		  /// Reads TOTENTHoutp at y, which is TOT_ENTH.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtL2_FLOW2_1_var1_Property = CxvPropertyDeclaration.Register("txtL2_FLOW2_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TOTENTHoutp.@y"});
		  public object txtL2_FLOW2_1_var1 { get { return GetValue(txtL2_FLOW2_1_var1_Property); } }
		  /// <summary>
		  /// Reads EROVELoutp at y, which is ERO_VEL.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtFEED_LFLOW_1_var1_Property = CxvPropertyDeclaration.Register("txtFEED_LFLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@EROVELoutp.@y"});
		  public object txtFEED_LFLOW_1_var1 { get { return GetValue(txtFEED_LFLOW_1_var1_Property); } }
		  /// <summary>
		  /// Reads CVAPFLOWoutp at y, which is C_VAP_FLOW.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtPROD_VFLOW_2_var1_Property = CxvPropertyDeclaration.Register("txtPROD_VFLOW_2_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@CVAPFLOWoutp.@y"});
		  public object txtPROD_VFLOW_2_var1 { get { return GetValue(txtPROD_VFLOW_2_var1_Property); } }
		  /// <summary>
		  /// Reads CLIQFLOWoutp at y, which is C_LIQ_FLOW.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtPROD_LFLOW_1_var1_Property = CxvPropertyDeclaration.Register("txtPROD_LFLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@CLIQFLOWoutp.@y"});
		  public object txtPROD_LFLOW_1_var1 { get { return GetValue(txtPROD_LFLOW_1_var1_Property); } }
		  /// <summary>
		  /// Reads GASVELoutp at y, which is GAS_VEL.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtFEED_FLOW_1_var1_Property = CxvPropertyDeclaration.Register("txtFEED_FLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@GASVELoutp.@y"});
		  public object txtFEED_FLOW_1_var1 { get { return GetValue(txtFEED_FLOW_1_var1_Property); } }
		  /// <summary>
		  /// Reads LIQVELoutp at y, which is LIQ_VEL.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtFEED_VFLOW_1_var1_Property = CxvPropertyDeclaration.Register("txtFEED_VFLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@LIQVELoutp.@y"});
		  public object txtFEED_VFLOW_1_var1 { get { return GetValue(txtFEED_VFLOW_1_var1_Property); } }


		  /// <summary>
		  /// Despite the PRES in its name, this column reads twooutp, which maps to TEMP_OUT, at
		  /// index y.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtB_PRES_2_var1_Property = CxvPropertyDeclaration.Register("txtB_PRES_2_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@twooutp.@y"});
		  public object txtB_PRES_2_var1 { get { return GetValue(txtB_PRES_2_var1_Property); } }
		  /// <summary>
		  /// Reads threeoutp at y, which is LFRAC, not a duty value.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtDUTY_1_var1_Property = CxvPropertyDeclaration.Register("txtDUTY_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@threeoutp.@y"});
		  public object txtDUTY_1_var1 { get { return GetValue(txtDUTY_1_var1_Property); } }
		  /// <summary>
		  /// Reads fouroutp at y, which is VFRAC.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtLIQ_FLOW_2_var1_Property = CxvPropertyDeclaration.Register("txtLIQ_FLOW_2_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@fouroutp.@y"});
		  public object txtLIQ_FLOW_2_var1 { get { return GetValue(txtLIQ_FLOW_2_var1_Property); } }
		  /// <summary>
		  /// Reads sixoutp at y, which is VELOCITY.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtVAP_FLOW_1_var1_Property = CxvPropertyDeclaration.Register("txtVAP_FLOW_1_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@sixoutp.@y"});
		  public object txtVAP_FLOW_1_var1 { get { return GetValue(txtVAP_FLOW_1_var1_Property); } }
		  /// <summary>
		  /// Despite the TEMP in its name, this column reads oneoutp, which maps to PRES_OUT, at
		  /// index y.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtTEMP_OUT_6_var1_Property = CxvPropertyDeclaration.Register("txtTEMP_OUT_6_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@oneoutp.@y"});
		  public object txtTEMP_OUT_6_var1 { get { return GetValue(txtTEMP_OUT_6_var1_Property); } }
		  /// <summary>
		  /// Reads LENGTHoutp at y, the same LENGTH_OUT array whose entries set the rows, so this
		  /// column shows each row's own basis value.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtB_TEMP_5_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP_5_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@LENGTHoutp.@y"});
		  public object txtB_TEMP_5_var1 { get { return GetValue(txtB_TEMP_5_var1_Property); } }
		  /// <summary>
		  /// Reads HEATFLUXoutp at y, which is HEAT_FLUX.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtFlux_var1_Property = CxvPropertyDeclaration.Register("txtFlux_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@HEATFLUXoutp.@y"});
		  public object txtFlux_var1 { get { return GetValue(txtFlux_var1_Property); } }
		  /// <summary>
		  /// Reads TAMBIENToutp at y, which is TAMBIENT.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtAmbtemp_var1_Property = CxvPropertyDeclaration.Register("txtAmbtemp_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TAMBIENToutp.@y"});
		  public object txtAmbtemp_var1 { get { return GetValue(txtAmbtemp_var1_Property); } }
	   }

	   public class grdAll_GridData2_ItemTemplate : MMViewModel 
	   {
            
		  /// <summary>
		  /// The length column reads PLENGTH itself at y, the array that also sets this grid's
		  /// rows.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration Slength_var1_Property = CxvPropertyDeclaration.Register("Slength_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData2_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.PLENGTH.@y"});
		  public object Slength_var1 { get { return GetValue(Slength_var1_Property); } }
		  /// <summary>
		  /// Pressure column, read from PPRES at the same index.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration SSpdrop_var1_Property = CxvPropertyDeclaration.Register("SSpdrop_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData2_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.PPRES.@y"});
		  public object SSpdrop_var1 { get { return GetValue(SSpdrop_var1_Property); } }
		  /// <summary>
		  /// The next four columns share one visibility test: shown only when S_METH is not the
		  /// string "0". With S_METH "0", only the length and pressure columns remain.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration Svaporv_var1_Property = CxvPropertyDeclaration.Register("Svaporv_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData2_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.PVAPVEL.@y", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.S_METH", Operator = CxvLogicalOperator.NotEqual, Value = "0" }});
		  public object Svaporv_var1 { get { return GetValue(Svaporv_var1_Property); } }
		  /// <summary>
		  /// Solid column; hidden under the same S_METH "0" rule as the vapor column above.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration Ssolidv_var1_Property = CxvPropertyDeclaration.Register("Ssolidv_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData2_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.PSOLVEL.@y", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.S_METH", Operator = CxvLogicalOperator.NotEqual, Value = "0" }});
		  public object Ssolidv_var1 { get { return GetValue(Ssolidv_var1_Property); } }
		  /// <summary>
		  /// Salt column; follows the same S_METH rule.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration Ssaltv_var1_Property = CxvPropertyDeclaration.Register("Ssaltv_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData2_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.PSALVEL.@y", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.S_METH", Operator = CxvLogicalOperator.NotEqual, Value = "0" }});
		  public object Ssaltv_var1 { get { return GetValue(Ssaltv_var1_Property); } }
		  /// <summary>
		  /// Vapor-density column; the last of the four columns tied to S_METH.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration Svdens_var1_Property = CxvPropertyDeclaration.Register("Svdens_var1", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData2_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.PVAPDEN.@y", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.Output.S_METH", Operator = CxvLogicalOperator.NotEqual, Value = "0" }});
		  public object Svdens_var1 { get { return GetValue(Svdens_var1_Property); } }	  
	   }

	   /// <summary>
	   /// Row model of the third grid: two columns read DENS_PLENGTH and DENS_PPRES at the y that
	   /// DENS_PLENGTH supplies.
	   /// </summary>
	   public class grdAll_GridData3_ItemTemplate : MMViewModel 
	   {
            
		  public static readonly CxvPropertyDeclaration Slength_var2_Property = CxvPropertyDeclaration.Register("Slength_var2", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData3_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.DENS_PLENGTH.@y"});
		  public object Slength_var2 { get { return GetValue(Slength_var2_Property); } }
		  public static readonly CxvPropertyDeclaration SSpdrop_var2_Property = CxvPropertyDeclaration.Register("SSpdrop_var2", typeof(MMPipe_Result_Profil_ViewModel.grdAll_GridData3_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.DENS_PPRES.@y"});
		  public object SSpdrop_var2 { get { return GetValue(SSpdrop_var2_Property); } }
	   }

	   /// <summary>
	   /// Column set currently offered to the view; it is only replaced by UpdateColumnSet, which
	   /// creates a new instance on each match.
	   /// </summary>
	   public MMScrollAreaColumnSet SelectedColumnData
	   {
		   get
		   {
			   return _selectedColumnData;
		   }
		   set
		   {
			   // The setter stores the value and raises the change with no equality check.
			   // Assigning the same instance still notifies listeners.
			   _selectedColumnData = value;
			   OnPropertyChanged("SelectedColumnData");
		   }
	   }

	   /// <summary>
	   /// Runs the base refresh first, then recomputes the column set, so the selection read by
	   /// UpdateColumnSet is taken after the base update has run.
	   /// </summary>
	   protected override void OnUpdateData()
	   {
		   base.OnUpdateData();

		   //Update column sets
		   UpdateColumnSet();
	   }

	   /// <summary>
	   /// Reacts only when the Value of Advcob_view changes, the target named by the selector's
	   /// SelectedItemBinding. Any other property or sub-property goes straight to the base
	   /// handler.
	   /// </summary>
	   protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
	   {
		   if (pd.Name == "Advcob_view" && subPropertyName == "Value")
		   {
			   // Recomputed before the base call, so the SelectedColumnData change notice is
			   // raised before the base handler runs.
			   UpdateColumnSet();
		   }

		   // Always reached, whether or not the branch above matched, so base handling is never
		   // skipped.
		   base.OnSubPropertyDataChanged(pd, subPropertyName);
	   }

	   /// <summary>
	   /// Maps the selector's chosen text to a column set. The selection is compared with each
	   /// localized resource string in turn, and the first match assigns a new set. If the
	   /// collection data is not a CxvAdvCollectionPropertyData, or the selection matches none of
	   /// the five strings (for example, when nothing is selected), SelectedColumnData keeps its
	   /// previous value.
	   /// </summary>
	   private void UpdateColumnSet()
	   {
		   // The as cast returns null rather than throwing when the data has another type; the
		   // check below then skips the update.
		   CxvAdvCollectionPropertyData advCollectionPropertyData = this.Advcob_AdvCollection as CxvAdvCollectionPropertyData;
		   if (advCollectionPropertyData != null)
		   {
			   // Compares against the localized resource text rather than the English Display
			   // text, so matching follows the active resource culture. A sixth collection item
			   // would need its own branch here, or selecting it would leave the old set in place.
			   if (advCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Summary)
			   {
				   // Summary view: seven fields. Every set starts with PipeLen,Press. The names
				   // are plain text in one comma-separated string, not properties declared here,
				   // so a misspelling is not caught at compile time.
				   SelectedColumnData = new MMScrollAreaColumnSet { Display = advCollectionPropertyData.SelectedItem, FieldNames = "PipeLen,Press,Temp,LiqVolFra,VapVolFra,MixVel,LiqHold" };
			   }
			   else if (advCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Velocities)
			   {
				   // Velocities view: six fields, PipeLen, Press, MixVel, EroVel, LiqSupVel and
				   // VapSupVel.
				   SelectedColumnData = new MMScrollAreaColumnSet { Display = advCollectionPropertyData.SelectedItem, FieldNames = "PipeLen,Press,MixVel,EroVel,LiqSupVel,VapSupVel" };
			   }
			   else if (advCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Flow_related)
			   {
				   // Flow view: eight fields, including LiqHold and FricFrac.
				   SelectedColumnData = new MMScrollAreaColumnSet { Display = advCollectionPropertyData.SelectedItem, FieldNames = "PipeLen,Press,LiqMassFlow,VapMassFlow,LiqVolFra,ReyNum,FricFrac,LiqHold" };
			   }
			   else if (advCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Thermal)
			   {
				   // Thermal view: six fields, ending with Enthalpy, HeatFlux and AmbTemp.
				   SelectedColumnData = new MMScrollAreaColumnSet { Display = advCollectionPropertyData.SelectedItem, FieldNames = "PipeLen,Press,Temp,Enthalpy,HeatFlux,AmbTemp" };
			   }
			   else if (advCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMPipe_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All)
			   {
				   // All view: eighteen fields. They cover every field named by the other four
				   // sets, plus Density, which appears only here.
				   SelectedColumnData = new MMScrollAreaColumnSet { Display = advCollectionPropertyData.SelectedItem, FieldNames = "PipeLen,Press,Temp,LiqVolFra,VapVolFra,Density,MixVel,ReyNum,FricFrac,LiqHold,EroVel,LiqSupVel,VapSupVel,LiqMassFlow,VapMassFlow,Enthalpy,HeatFlux,AmbTemp" };
			   }
		   }
	   }
    }
}
