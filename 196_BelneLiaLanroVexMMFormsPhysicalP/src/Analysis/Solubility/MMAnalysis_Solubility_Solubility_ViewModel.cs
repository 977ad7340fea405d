/*
 * Declares the fields of a solubility analysis tab. Each field is a static CxvPropertyDeclaration
 * that binds a path under "@main.Input" and may tie its enabled or visible state to a node under
 * "@main.CC Nodes". A read-only property returns each field's value through GetValue. Three nested
 * item templates supply row fields for grids, and each grid's index basis name (y or x) matches
 * the @y or @x segment in its template's paths. A run command calls SimSolubility for the analysis
 * id and opens a plot wizard only if that call succeeds; any exception becomes a message box. When
 * the range or mode inputs for slot #1 change, the INTPT.#1 node is read back to show or hide a
 * warning image.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows;
using grpListPickerCollection = System.Collections.ObjectModel.ObservableCollection<object>;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
    #region MetroViewViewModel

    /// <summary>
    /// Tab page view model. Almost all of its state sits behind GetValue on the static declarations
    /// below; the only instance fields it holds are the command cache and three Visibility values.
    /// </summary>
    public class MMAnalysis_Solubility_Solubility_ViewModel : MMTabPageViewModel
    {
        #region Property Declarations

		#region MMListPicker_var registration

		/// <summary>MMListPicker_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration MMListPicker_var_Property = CxvPropertyDeclaration.Register("MMListPicker_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.ListPicker_ProcessingType,DataPath = "@main.Input.SOLUTE"
			});

		/// <summary>Gets the MMListPicker_var variable.</summary>
		public object MMListPicker_var
		{
			// Read-only here: it returns what GetValue yields for the declaration bound to
			// @main.Input.SOLUTE, which is exposed as a processing-type list picker.
			get { return GetValue(MMListPicker_var_Property); }
		}
		#endregion
		#region lbtuBasis_var registration

		/// <summary>lbtuBasis_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration lbtuBasis_var_Property = CxvPropertyDeclaration.Register("lbtuBasis_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.FLOW",DisplayedCase = CxsDisplayedCase.SI

			});

		/// <summary>Gets the lbtuBasis variable.</summary>
		public object lbtuBasis_var
		{
			// Bound to the FLOW node itself and shown in the SI case. The same node is the index
			// basis of grdSystem_GridData, so this field and that grid work on one part of the
			// input.
			get { return GetValue(lbtuBasis_var_Property); }
		}
		#endregion
		#region grdSystem_GridData registration
		public class grdSystem_GridData_ItemTemplate : MMViewModel
		{
		#region cboSolventComp_var registration

		/// <summary>cboSolventComp_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboSolventComp_var_Property = CxvPropertyDeclaration.Register("cboSolventComp_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel.grdSystem_GridData_ItemTemplate), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.ListPicker_ComponentType,DataPath = "@main.Input.FLOW.@y",DisplayedCase = CxsDisplayedCase.SI

			});

		/// <summary>Gets the cboSolventComp_var variable.</summary>
		public object cboSolventComp_var
		{
			// Component picker for one row, bound to the row's FLOW entry and shown in SI. It
			// shares its path with txtFlow_var, so both read the same node through different
			// exposures.
			get { return GetValue(cboSolventComp_var_Property); }
		}
		#endregion
		#region txtFlow_var registration

		/// <summary>txtFlow_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtFlow_var_Property = CxvPropertyDeclaration.Register("txtFlow_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel.grdSystem_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.FLOW.@y"

			});

		/// <summary>Gets the txtFlow_var variable.</summary>
		public object txtFlow_var
		{
			// Flow value for the row. Its path is the same as cboSolventComp_var's, and only the
			// exposure and displayed case differ.
			get { return GetValue(txtFlow_var_Property); }
		}
		#endregion
		#region txtFrac_var registration

		/// <summary>txtFrac_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtFrac_var_Property = CxvPropertyDeclaration.Register("txtFrac_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel.grdSystem_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.FRAC.@y",IsReadOnly = true

			});

		/// <summary>Gets the txtFrac_var variable.</summary>
		public object txtFrac_var
		{
			// Read-only fraction for the row, taken from FRAC with the same @y index as the flow
			// columns, so a row's flow and fraction share one index value.
			get { return GetValue(txtFrac_var_Property); }
		}
		#endregion
		}

		public static readonly CxvPropertyDeclaration grdSystem_GridData_Property = CxvPropertyDeclaration.Register("grdSystem_GridData", typeof(MMAnalysis_Solubility_Solubility_ViewModel),new CxvVectorProperty {ItemType = typeof(grdSystem_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis{Name = "y",DataPath = "@main.Input.FLOW",UseChildId = true,}});

		/// <summary>Gets the grdSystem_GridData current value.</summary>
		public object grdSystem_GridData
		{
			// Returns the vector value built from that declaration; the class holds no collection
			// of its own for the grid.
			get { return GetValue(grdSystem_GridData_Property); }
		}
		#endregion
		#region txtTotal_var registration

		/// <summary>txtTotal_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtTotal_var_Property = CxvPropertyDeclaration.Register("txtTotal_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TOTAL"
			});

		/// <summary>Gets the txtTotal_var variable.</summary>
		public object txtTotal_var
		{
			// Total bound to @main.Input.TOTAL as a plain variable, with no condition and no
			// read-only flag.
			get { return GetValue(txtTotal_var_Property); }
		}
		#endregion
		#region cboValidPhases_MultiMap registration

		/// <summary>cboValidPhases_MultiMap dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvMultiMapProperty { Variables =
				{
					new CxvMultiMapVariable { Name = "cboValPhase_nphase", DataPath = "@main.Input.NPHASE" },					new CxvMultiMapVariable { Name = "cboValPhase_phase", DataPath = "@main.Input.PHASE" },					new CxvMultiMapVariable { Name = "cboValPhase_freewater", DataPath = "@main.Input.BLKOPFREWAT" },				},
				Options = { new CxvMultiMapOption { Display = "Vapor-Only", DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Values = { new CxvMultiMapValue { Variable = "cboValPhase_nphase", Value = "1" },new CxvMultiMapValue { Variable = "cboValPhase_phase", Value = "V" },new CxvMultiMapValue { Variable = "cboValPhase_freewater", Value = "NO" }, }, Value = "cboValidPhases_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_"}, 
					new CxvMultiMapOption { Display = "Liquid-Only", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Values = { new CxvMultiMapValue { Variable = "cboValPhase_nphase", Value = "1" },new CxvMultiMapValue { Variable = "cboValPhase_phase", Value = "L" },new CxvMultiMapValue { Variable = "cboValPhase_freewater", Value = "NO" }, }, Value = "cboValidPhases_MultiMapOption_2", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_"},
					new CxvMultiMapOption { Display = "Vapor-Liquid", DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Values = { new CxvMultiMapValue { Variable = "cboValPhase_nphase", Value = "2" },new CxvMultiMapValue { Variable = "cboValPhase_phase" },new CxvMultiMapValue { Variable = "cboValPhase_freewater", Value = "NO" }, }, Value = "cboValidPhases_MultiMapOption_3" },
					new CxvMultiMapOption { Display = "Liquid-Liquid", DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", Values = { new CxvMultiMapValue { Variable = "cboValPhase_nphase", Value = "2" },new CxvMultiMapValue { Variable = "cboValPhase_phase", Value = "NOVAPOR" },new CxvMultiMapValue { Variable = "cboValPhase_freewater", Value = "NO" }, }, Value = "cboValidPhases_MultiMapOption_4", Prompt = "2 liquid phases are considered in phase equilibrium calculations (no vapor)", PromptResourceKey = "ValidPhaseOption_Prompt_LL"},
					new CxvMultiMapOption { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Values = { new CxvMultiMapValue { Variable = "cboValPhase_nphase", Value = "3" },new CxvMultiMapValue { Variable = "cboValPhase_phase" },new CxvMultiMapValue { Variable = "cboValPhase_freewater", Value = "NO" }, }, Value = "cboValidPhases_MultiMapOption_5" },
					new CxvMultiMapOption { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", PromptResourceKey = "eo_port_eo_pt_phase_vlw_prompt", Values = { new CxvMultiMapValue { Variable = "cboValPhase_nphase", Value = "2" },new CxvMultiMapValue { Variable = "cboValPhase_phase" },new CxvMultiMapValue { Variable = "cboValPhase_freewater", Value = "YES" }, }, Value = "cboValidPhases_MultiMapOption_6" },
					new CxvMultiMapOption { Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", PromptResourceKey = "eo_port_eo_pt_phase_vld_prompt", Values = { new CxvMultiMapValue { Variable = "cboValPhase_nphase", Value = "2" },new CxvMultiMapValue { Variable = "cboValPhase_phase" },new CxvMultiMapValue { Variable = "cboValPhase_freewater", Value = "DIRTY" }, }, Value = "cboValidPhases_MultiMapOption_7" },
				},
			});

		/// <summary>Gets the cboValidPhases_MultiMap variable.</summary>
		public object cboValidPhases_MultiMap
		{
			// Each option of this multi-map sets three variables together: NPHASE, PHASE and
			// BLKOPFREWAT. For example, Liquid-Liquid gives NPHASE 2, PHASE NOVAPOR and
			// BLKOPFREWAT NO. Vapor-Liquid-FreeWater gives NPHASE 2, BLKOPFREWAT YES and no value
			// for PHASE. Several options share NPHASE 2, so only the combination of all three
			// variables tells them apart.
			get { return GetValue(cboValidPhases_MultiMap_Property); }
		}
		#endregion
		#region cboSoluPhases_MultiMap registration

		/// <summary>cboSoluPhases_MultiMap dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboSoluPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboSoluPhases_MultiMap", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvMultiMapProperty { Variables =
				{
					new CxvMultiMapVariable { Name = "cboSoluPhases", DataPath = "@main.Input.SOLUB_PHASE" },				},
				Options = {
					new CxvMultiMapOption { Display = "Total", DisplayResourceKey = "MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Total", Values = { new CxvMultiMapValue { Variable = "cboSoluPhases", Value = "T" }, }, Value = "cboSoluPhases_MultiMapOption_1" },
					new CxvMultiMapOption { Display = "Liquid", DisplayResourceKey = "MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Liquid", Values = { new CxvMultiMapValue { Variable = "cboSoluPhases", Value = "L" }, }, Value = "cboSoluPhases_MultiMapOption_2" },
					new CxvMultiMapOption { Display = "Vapor", DisplayResourceKey = "MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_Vapor", Values = { new CxvMultiMapValue { Variable = "cboSoluPhases", Value = "V" }, }, Value = "cboSoluPhases_MultiMapOption_3" },
                    new CxvMultiMapOption { Display = "1st liquid", DisplayResourceKey = "MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_1st_liquid", Values = { new CxvMultiMapValue { Variable = "cboSoluPhases", Value = "L1" }, }, Value = "cboSoluPhases_MultiMapOption_5" },
                    new CxvMultiMapOption { Display = "2nd liquid", DisplayResourceKey = "MMPropSets_Input_Qualifiers_ViewModel__CxvMultiMapOption_Display_2nd_liquid", Values = { new CxvMultiMapValue { Variable = "cboSoluPhases", Value = "L2" }, }, Value = "cboSoluPhases_MultiMapOption_4" },
				},
				IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.PHASCC"}, });           

		/// <summary>Gets the cboSoluPhases_MultiMap variable.</summary>
		public object cboSoluPhases_MultiMap
		{
			// Single-variable map onto SOLUB_PHASE with the codes T, L, V, L1 and L2, enabled by
			// the PHASCC node. The option identifiers do not follow list order: 1st liquid is _5
			// and 2nd liquid is _4, so any matching must use the identifier strings as written.
			get { return GetValue(cboSoluPhases_MultiMap_Property); }
		}
		#endregion
		#region cboPropMethod_var registration

		/// <summary>cboPropMethod_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboPropMethod_var_Property = CxvPropertyDeclaration.Register("cboPropMethod_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.ListPicker_PropsetType,DataPath = "@main.Input.OPSETNAME"			});

		/// <summary>Gets the cboPropMethod_var variable.</summary>
		public object cboPropMethod_var
		{
			// Property method picker bound to OPSETNAME, exposed with the propset list-picker
			// type.
			get { return GetValue(cboPropMethod_var_Property); }
		}
		#endregion
		#region cboChemistry_var registration

		/// <summary>cboChemistry_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboChemistry_var_Property = CxvPropertyDeclaration.Register("cboChemistry_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.ListPicker_PropsetType,DataPath = "@main.Input.CHEMISTRY"			});

		/// <summary>Gets the cboChemistry_var variable.</summary>
		public object cboChemistry_var
		{
			// Chemistry picker bound to CHEMISTRY, with the same propset list-picker exposure as
			// cboPropMethod_var.
			get { return GetValue(cboChemistry_var_Property); }
		}
		#endregion
		#region cboVariable1_MultiMap registration

		/// <summary>cboVariable1_MultiMap dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboVariable1_MultiMap_Property = CxvPropertyDeclaration.Register("cboVariable1_MultiMap", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvMultiMapProperty { Variables =
				{
					new CxvMultiMapVariable { Name = "Manip_Variable", DataPath = "@main.Input.VARNAME.#1" },				},
				Options = {
					new CxvMultiMapOption { Display = "Temperature", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "TEMP" }, }, Value = "cboVariable1_MultiMapOption_1" },
					new CxvMultiMapOption { Display = "Pressure", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "PRES" }, }, Value = "cboVariable1_MultiMapOption_2" },
					new CxvMultiMapOption { Display = "Vapor fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "VFRAC" }, }, Value = "cboVariable1_MultiMapOption_3" },
					new CxvMultiMapOption { Display = "Mole flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow", Prompt = "Mole flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow_Prompt", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "MOLE-FLOW" }, }, Value = "cboVariable1_MultiMapOption_4" },
					new CxvMultiMapOption { Display = "Mass flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow", Prompt = "Mass flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow_Prompt", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "MASS-FLOW" }, }, Value = "cboVariable1_MultiMapOption_5" },
					new CxvMultiMapOption { Display = "StdVol flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow", Prompt = "Standard liquid volume flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow_Prompt", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "STDVOL-FLOW" }, }, Value = "cboVariable1_MultiMapOption_6" },
					new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Prompt = "Mole fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction_Prompt", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "MOLE-FRAC" }, }, Value = "cboVariable1_MultiMapOption_7" },
					new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Prompt = "Mass fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction_Prompt", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "MASS-FRAC" }, }, Value = "cboVariable1_MultiMapOption_8" },
					new CxvMultiMapOption { Display = "StdVol fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", Prompt = "Standard liquid volume fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction_Prompt", Values = { new CxvMultiMapValue { Variable = "Manip_Variable", Value = "STDVOL-FRAC" }, }, Value = "cboVariable1_MultiMapOption_9" },
				}, });

		/// <summary>Gets the cboVariable1_MultiMap variable.</summary>
		public object cboVariable1_MultiMap
		{
			// Picks the name stored at VARNAME.#1 through Manip_Variable; for example, Mole
			// fraction writes MOLE-FRAC there. Index #1 is the same slot used by the range, list,
			// unit, component and condition paths below, such as LOWER.#1 and ISRANGE.#1.
			get { return GetValue(cboVariable1_MultiMap_Property); }
		}
		#endregion
		#region cboComp1_var registration

		/// <summary>cboComp1_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboComp1_var_Property = CxvPropertyDeclaration.Register("cboComp1_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.ListPicker_PropsetType,DataPath = "@main.Input.COMP.#1",IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.COMPCC.#1"}, });

		/// <summary>Gets the cboComp1_var variable.</summary>
		public object cboComp1_var
		{
			// Component for slot #1 at COMP.#1, visible only while the COMPCC.#1 node tests true.
			get { return GetValue(cboComp1_var_Property); }
		}
		#endregion
		#region ogrComp_MultiMap registration

		/// <summary>ogrComp_MultiMap dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration ogrComp_MultiMap_Property = CxvPropertyDeclaration.Register("ogrComp_MultiMap", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvMultiMapProperty { Variables =
				{
					new CxvMultiMapVariable { Name = "ogrComp_cvarvalue", DataPath = "@main.Input.VARVALUE.#1" },				},
				Options = {
					new CxvMultiMapOption { Display = "Equidistant", DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant", Values = { new CxvMultiMapValue { Variable = "ogrComp_cvarvalue", Value = "RANGE" }, }, Value = "ogrComp_MultiMapOption_1" },
					new CxvMultiMapOption { Display = "Logarithmic", DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Logarithmic", Values = { new CxvMultiMapValue { Variable = "ogrComp_cvarvalue", Value = "LOGARITHMIC" }, }, Value = "ogrComp_MultiMapOption_2" },
					new CxvMultiMapOption { Display = "List of values", DisplayResourceKey = "MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_List_of_values", Values = { new CxvMultiMapValue { Variable = "ogrComp_cvarvalue", Value = "LIST" }, }, Value = "ogrComp_MultiMapOption_3" },
				},
			});

		/// <summary>Gets the ogrComp_MultiMap variable.</summary>
		public object ogrComp_MultiMap
		{
			// Chooses how slot #1 values are given by writing RANGE, LOGARITHMIC or LIST to
			// VARVALUE.#1. The matching groups below take their visibility from the ISRANGE, ISLOG
			// and ISLIST nodes, not from this value directly. A Value change here reruns the INTPT
			// warning check.
			get { return GetValue(ogrComp_MultiMap_Property); }
		}
		#endregion
		#region MMGroupBox_CEquidistant registration

		/// <summary>MMGroupBox_CEquidistant dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration MMGroupBox_CEquidistant_Property = CxvPropertyDeclaration.Register("MMGroupBox_CEquidistant", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvLabelProperty{IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.ISRANGE.#1"}, });

		/// <summary>Gets the MMGroupBox_CEquidistant variable.</summary>
		public object MMGroupBox_CEquidistant
		{
			// Label-only declaration with no data path of its own; its visibility follows
			// ISRANGE.#1.
			get { return GetValue(MMGroupBox_CEquidistant_Property); }
		}
		#endregion
		#region txtStartPoint registration

		/// <summary>txtStartPoint dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtStartPoint_Property = CxvPropertyDeclaration.Register("txtStartPoint", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.LOWER.#1"
			});

		/// <summary>Gets the txtStartPoint variable.</summary>
		public object txtStartPoint
		{
			// Start of the slot #1 range at LOWER.#1; a change to its Value reruns the INTPT
			// warning check.
			get { return GetValue(txtStartPoint_Property); }
		}
		#endregion
		#region txtEndPoint registration

		/// <summary>txtEndPoint dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtEndPoint_Property = CxvPropertyDeclaration.Register("txtEndPoint", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.UPPER.#1"
			});

		/// <summary>Gets the txtEndPoint variable.</summary>
		public object txtEndPoint
		{
			// End of the slot #1 range at UPPER.#1; like txtStartPoint, a change to its Value
			// reruns the INTPT warning check.
			get { return GetValue(txtEndPoint_Property); }
		}
		#endregion
		#region MMOptionGroup_CompMultiMap registration

		/// <summary>MMOptionGroup_CompMultiMap dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup_CompMultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup_CompMultiMap", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvMultiMapProperty { Variables =
				{
					new CxvMultiMapVariable { Name = "orgopt-comp", DataPath = "@main.Input.OPT_PTINCR.#1" },				},
				Options = {
					new CxvMultiMapOption { Display = "Number of points", DisplayResourceKey = "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points", Values = { new CxvMultiMapValue { Variable = "orgopt-comp", Value = "POINT" }, }, Value = "MMOptionGroup_CompMultiMapOption_1" },
					new CxvMultiMapOption { Display = "Increment", DisplayResourceKey = "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3", Values = { new CxvMultiMapValue { Variable = "orgopt-comp", Value = "INCR" }, }, Value = "MMOptionGroup_CompMultiMapOption_2" },
				},
			});

		/// <summary>Gets the MMOptionGroup_CompMultiMap variable.</summary>
		public object MMOptionGroup_CompMultiMap
		{
			// Writes POINT or INCR to OPT_PTINCR.#1 to choose between a point count and an
			// increment. It is one of the five inputs watched by the INTPT check.
			get { return GetValue(MMOptionGroup_CompMultiMap_Property); }
		}
		#endregion
		#region MMSpinBox_EquNPoint registration

		/// <summary>MMSpinBox_EquNPoint dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration MMSpinBox_EquNPoint_Property = CxvPropertyDeclaration.Register("MMSpinBox_EquNPoint", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NPOINT.#1",IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.POINTCC.#1"}, });

		/// <summary>Gets the MMSpinBox_EquNPoint variable.</summary>
		public object MMSpinBox_EquNPoint
		{
			// Point count at NPOINT.#1, enabled by POINTCC.#1. MMSpinBox_LogNPoint binds the same
			// path, so both spin boxes edit one value.
			get { return GetValue(MMSpinBox_EquNPoint_Property); }
		}
		#endregion
		#region txtIncr registration

		/// <summary>txtIncr dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtIncr_Property = CxvPropertyDeclaration.Register("txtIncr", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.INCR.#1",IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.INCRCC.#1"}, });

		/// <summary>Gets the txtIncr variable.</summary>
		public object txtIncr
		{
			// Increment at INCR.#1, enabled by INCRCC.#1; a change to its Value reruns the INTPT
			// check.
			get { return GetValue(txtIncr_Property); }
		}
		#endregion
		#region cboVariable_Unit1 registration

		/// <summary>cboVariable_Unit1 dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboVariable_Unit1_Property = CxvPropertyDeclaration.Register("cboVariable_Unit1", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.UNITLABEL.#1"

			});

		/// <summary>Gets the cboVariable_Unit1 variable.</summary>
		public object cboVariable_Unit1
		{
			// Unit label for slot #1 at UNITLABEL.#1, declared without a visibility condition,
			// unlike cboVariable_Unit0.
			get { return GetValue(cboVariable_Unit1_Property); }
		}
		#endregion
		#region MMGroupBox_Logarithmic registration

		/// <summary>MMGroupBox_Logarithmic dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration MMGroupBox_Logarithmic_Property = CxvPropertyDeclaration.Register("MMGroupBox_Logarithmic", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvLabelProperty{IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.ISLOG.#1"}, });

		/// <summary>Gets the MMGroupBox_Logarithmic variable.</summary>
		public object MMGroupBox_Logarithmic
		{
			// Label-only declaration whose visibility follows ISLOG.#1.
			get { return GetValue(MMGroupBox_Logarithmic_Property); }
		}
		#endregion
		#region MMSpinBox_LogNPoint registration

		/// <summary>MMSpinBox_LogNPoint dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration MMSpinBox_LogNPoint_Property = CxvPropertyDeclaration.Register("MMSpinBox_LogNPoint", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NPOINT.#1"

			});

		/// <summary>Gets the MMSpinBox_LogNPoint variable.</summary>
		public object MMSpinBox_LogNPoint
		{
			// Same NPOINT.#1 path as MMSpinBox_EquNPoint but declared with no enabled condition.
			// Neither spin box is among the names checked in OnSubPropertyDataChanged.
			get { return GetValue(MMSpinBox_LogNPoint_Property); }
		}
		#endregion
		#region txtFactor registration

		/// <summary>txtFactor dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtFactor_Property = CxvPropertyDeclaration.Register("txtFactor", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.FACTOR.#1",IsReadOnly = true

			});

		/// <summary>Gets the txtFactor variable.</summary>
		public object txtFactor
		{
			// Value at FACTOR.#1, which the declaration marks read-only, so it is shown but not
			// edited from this form.
			get { return GetValue(txtFactor_Property); }
		}
		#endregion
		#region grdCList_GridData registration
		public class grdCList_GridData_ItemTemplate : MMViewModel
		{
		#region txtCList_var1 registration

		/// <summary>txtCList_var1 dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtCList_var1_Property = CxvPropertyDeclaration.Register("txtCList_var1", typeof(MMAnalysis_Solubility_Solubility_ViewModel.grdCList_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.LIST.#1.@x"

			});

		/// <summary>Gets the txtCList_var1 variable.</summary>
		public object txtCList_var1
		{
			// One slot #1 list entry per row, taken from LIST.#1 at the row's @x index.
			get { return GetValue(txtCList_var1_Property); }
		}
		#endregion
		}
		#region MList_State registration

		/// <summary>MList_State dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration MList_State_Property = CxvPropertyDeclaration.Register("MList_State", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvLabelProperty{IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.ISLIST.#1"}, });

		/// <summary>Gets the MList_State variable.</summary>
		public object MList_State
		{
			// Label-only declaration, visible while ISLIST.#1 tests true.
			get { return GetValue(MList_State_Property); }
		}
		#endregion

		public static readonly CxvPropertyDeclaration grdCList_GridData_Property = CxvPropertyDeclaration.Register("grdCList_GridData", typeof(MMAnalysis_Solubility_Solubility_ViewModel),new CxvVectorProperty {ItemType = typeof(grdCList_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis{Name = "x",DataPath = "@main.Input.LIST.#1",UseChildId = true,}});

		/// <summary>Gets the grdCList_GridData current value.</summary>
		public object grdCList_GridData
		{
			// Returns the vector value for the slot #1 list grid.
			get { return GetValue(grdCList_GridData_Property); }
		}
		#endregion
		#region cboVariable0_MultiMap registration

		/// <summary>cboVariable0_MultiMap dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboVariable0_MultiMap_Property = CxvPropertyDeclaration.Register("cboVariable0_MultiMap", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvMultiMapProperty { Variables =
				{
					new CxvMultiMapVariable { Name = "Param_Variable", DataPath = "@main.Input.VARNAME.#0" },				},
				Options = {
					new CxvMultiMapOption { Display = "Temperature", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "TEMP" }, }, Value = "cboVariable0_MultiMapOption_1" },
					new CxvMultiMapOption { Display = "Pressure", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "PRES" }, }, Value = "cboVariable0_MultiMapOption_2" },
					new CxvMultiMapOption { Display = "Vapor fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "VFRAC" }, }, Value = "cboVariable0_MultiMapOption_3" },
					new CxvMultiMapOption { Display = "Mole flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow", Prompt = "Mole flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow_Prompt", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "MOLE-FLOW" }, }, Value = "cboVariable0_MultiMapOption_4" },
					new CxvMultiMapOption { Display = "Mass flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow", Prompt = "Mass flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow_Prompt", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "MASS-FLOW" }, }, Value = "cboVariable0_MultiMapOption_5" },
					new CxvMultiMapOption { Display = "StdVol flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow", Prompt = "Standard liquid volume flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow_Prompt", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "STDVOL-FLOW" }, }, Value = "cboVariable0_MultiMapOption_6" },
					new CxvMultiMapOption { Display = "Mole fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Prompt = "Mole fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction_Prompt", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "MOLE-FRAC" }, }, Value = "cboVariable0_MultiMapOption_7" },
					new CxvMultiMapOption { Display = "Mass fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Prompt = "Mass fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction_Prompt", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "MASS-FRAC" }, }, Value = "cboVariable0_MultiMapOption_8" },
					new CxvMultiMapOption { Display = "StdVol fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", Prompt = "Standard liquid volume fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction_Prompt", Values = { new CxvMultiMapValue { Variable = "Param_Variable", Value = "STDVOL-FRAC" }, }, Value = "cboVariable0_MultiMapOption_9" },
				}, });

		/// <summary>Gets the cboVariable0_MultiMap variable.</summary>
		public object cboVariable0_MultiMap
		{
			// Offers the same nine choices as cboVariable1_MultiMap but writes VARNAME.#0 through
			// Param_Variable; for example, Temperature writes TEMP to slot #0.
			get { return GetValue(cboVariable0_MultiMap_Property); }
		}
		#endregion
		#region cboComp0_var registration

		/// <summary>cboComp0_var dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboComp0_var_Property = CxvPropertyDeclaration.Register("cboComp0_var", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.ListPicker_PropsetType,DataPath = "@main.Input.COMP.#0",IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.COMPCC.#0"}, });

		/// <summary>Gets the cboComp0_var variable.</summary>
		public object cboComp0_var
		{
			// Component for slot #0 at COMP.#0, visible only while COMPCC.#0 tests true.
			get { return GetValue(cboComp0_var_Property); }
		}
		#endregion
		#region cboVariable_Unit0 registration

		/// <summary>cboVariable_Unit0 dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cboVariable_Unit0_Property = CxvPropertyDeclaration.Register("cboVariable_Unit0", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.UNITLABEL.#0",IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.UNITCC.#0"}, });

		/// <summary>Gets the cboVariable_Unit0 variable.</summary>
		public object cboVariable_Unit0
		{
			// Unit label for slot #0, visible only while UNITCC.#0 tests true.
			get { return GetValue(cboVariable_Unit0_Property); }
		}
		#endregion
		#region grdParList_GridData registration
		public class grdParList_GridData_ItemTemplate : MMViewModel
		{
		#region txtParList_list registration

		/// <summary>txtParList_list dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration txtParList_list_Property = CxvPropertyDeclaration.Register("txtParList_list", typeof(MMAnalysis_Solubility_Solubility_ViewModel.grdParList_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.LIST.#0.@y"

			});

		/// <summary>Gets the txtParList_list variable.</summary>
		public object txtParList_list
		{
			// One slot #0 list entry per row, taken from LIST.#0 at the row's @y index.
			get { return GetValue(txtParList_list_Property); }
		}
		#endregion
		}

		public static readonly CxvPropertyDeclaration grdParList_GridData_Property = CxvPropertyDeclaration.Register("grdParList_GridData", typeof(MMAnalysis_Solubility_Solubility_ViewModel),new CxvVectorProperty {ItemType = typeof(grdParList_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis{Name = "y",DataPath = "@main.Input.LIST.#0",UseChildId = true,}});

		/// <summary>Gets the grdParList_GridData current value.</summary>
		public object grdParList_GridData
		{
			// Returns the vector value for the slot #0 list grid.
			get { return GetValue(grdParList_GridData_Property); }
		}
		#endregion
		#region StateVar_state registration

		/// <summary>StateVar_state dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration StateVar_state_Property = CxvPropertyDeclaration.Register("StateVar_state", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.STATCC"}, });

		/// <summary>Gets the StateVar_state variable.</summary>
		public object StateVar_state
		{
			// Group box declaration with no data path, enabled by the STATCC node.
			get { return GetValue(StateVar_state_Property); }
		}
		#endregion
		#region spcSpec1 registration

		/// <summary>spcSpec1 dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration spcSpec1_Property = CxvPropertyDeclaration.Register("spcSpec1", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvSpecProperty { Options = { new CxvSpecOption { Display = "Temperature", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.TEMP" }, new CxvSpecOption { Display = "Pressure", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Pressure", DataPath = "@main.Input.PRES" }, new CxvSpecOption { Display = "Vapor fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.VFRAC" }, }, Count = 2, });

		/// <summary>Gets the spcSpec1 variable.</summary>
		public object spcSpec1
		{
			// Spec declaration offering Temperature, Pressure and Vapor fraction over TEMP, PRES
			// and VFRAC, with Count set to 2. The three spcSpec1_var properties bind those same
			// three paths in the same order.
			get { return GetValue(spcSpec1_Property); }
		}
		#endregion
		#region spcSpec1_var1 registration

		/// <summary>spcSpec1_var1 dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration spcSpec1_var1_Property = CxvPropertyDeclaration.Register("spcSpec1_var1", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TEMP"
			});

		/// <summary>Gets the spcSpec1_var1 variable.</summary>
		public object spcSpec1_var1
		{
			// Temperature input at @main.Input.TEMP, the path of the first spcSpec1 option.
			get { return GetValue(spcSpec1_var1_Property); }
		}
		#endregion
		#region spcSpec1_var2 registration

		/// <summary>spcSpec1_var2 dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration spcSpec1_var2_Property = CxvPropertyDeclaration.Register("spcSpec1_var2", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.PRES"
			});

		/// <summary>Gets the spcSpec1_var2 variable.</summary>
		public object spcSpec1_var2
		{
			// Pressure input at @main.Input.PRES, the path of the second spcSpec1 option.
			get { return GetValue(spcSpec1_var2_Property); }
		}
		#endregion
		#region spcSpec1_var3 registration

		/// <summary>spcSpec1_var3 dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration spcSpec1_var3_Property = CxvPropertyDeclaration.Register("spcSpec1_var3", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.VFRAC"
			});

		/// <summary>Gets the spcSpec1_var3 variable.</summary>
		public object spcSpec1_var3
		{
			// Vapor fraction input at @main.Input.VFRAC, the path of the third spcSpec1 option.
			get { return GetValue(spcSpec1_var3_Property); }
		}
		#endregion

		#region cmdRunAnalysis_Command
		/// <summary>
		/// Cache for the run command; it stays null until cmdRunAnalysis_Command is first read.
		/// </summary>
		private ICommand _cmdRunAnalysis_Command;

		/// <summary>
		/// Command behind the run button. The button's enabled state is declared separately by
		/// cmdRunAnalysis_var1.
		/// </summary>
		public ICommand cmdRunAnalysis_Command
		{
			get
			{
				// Created on first read, so every later read returns the same instance and all
				// bindings share one command object.
				if (_cmdRunAnalysis_Command == null)
					_cmdRunAnalysis_Command = new CxvDelegateCommand<object>(cmdRunAnalysis_CommandExecute);

				return _cmdRunAnalysis_Command;
			}
		}

		private void cmdRunAnalysis_CommandExecute(object parameter)
		{
			// Any exception from reading the id, running the simulation or raising the wizard is
			// caught below and reported, so the command does not throw to its caller.
			try
			{
				// Reads the id field of @main as a string; this one id names both the simulation
				// run and the plot.
				String analysisId = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
				// A false result ends the command with no plot and no message from this method.
				// Null is the only second argument passed in this class.
				if (this.SimSolubility(analysisId, null) == false)
					return;

				// Expanded @main path, passed to the wizard along with the id.
				String path = ExpandDataPath("@main");
				// For an id of S-1, the title is "S-1(Solubility)-" followed by the localized
				// TormedorShellSolubility text, a dash and the localized Plot text.
				String customTitle = analysisId + "(" + "Solubility" + ")-" + TormedorResources.TormedorShellSolubility + "-" + TormedorResources.Plot;
				// The first argument is the id with a trailing $, and "Solubility" is the second.
				// They are followed by the title, the path, the wizard manager name, two nulls and
				// true.
				DisplayPlotWizardEventArgs args = new DisplayPlotWizardEventArgs(analysisId + "$", "Solubility", customTitle, path, "WpfPLANALYSIS.RibbonPlotWizardMgr", null, null, true);
				// Raises the plot wizard request built from those arguments.
				DisplayPlotWizard(args);
			}
			catch (Exception ex)
			{
				// Shows only the exception message; the type and stack are not shown, and the
				// command returns normally.
				ShowMessageBox(new ShowMessageBoxEventArgs { Message = ex.Message });
			}
		}
		#endregion

		#region cmdRunAnalysis_var1 registration

		/// <summary>cmdRunAnalysis_var1 dependency property registration.</summary>
		public static readonly CxvPropertyDeclaration cmdRunAnalysis_var1_Property = CxvPropertyDeclaration.Register("cmdRunAnalysis_var1", typeof(MMAnalysis_Solubility_Solubility_ViewModel), new CxvCmdButtonProperty{IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SPEC"}, });

		/// <summary>Gets the cmdRunAnalysis_var1 variable.</summary>
		public object cmdRunAnalysis_var1
		{
			// Run button state, enabled while the SPEC condition node tests true.
			get { return GetValue(cmdRunAnalysis_var1_Property); }
		}
		#endregion
		#region InofVisibility
		/// <summary>
		/// The default of the Visibility enum is Visible, so this starts visible until set, unlike
		/// the warning image field.
		/// </summary>
		private Visibility _infoVisibility;
		/// <summary>
		/// Display state kept in a plain field rather than a declaration. Each set raises a change
		/// notification, even when the value does not change.
		/// </summary>
		public Visibility InfoVisibility
		{
			get { return _infoVisibility; }
			set
			{
				_infoVisibility = value;
				// The literal must match the property name, or bindings to InfoVisibility will not
				// refresh.
				OnPropertyChanged("InfoVisibility");
			}
		}
		#endregion
		#region GridVisibility
		/// <summary>
		/// Also starts as Visible, the default of the enum.
		/// </summary>
		private Visibility _gridVisibility;
		/// <summary>
		/// Same pattern as InfoVisibility: a plain field plus a change notification on every set.
		/// </summary>
		public Visibility GridVisibility
		{
			get { return _gridVisibility; }
			set
			{
				_gridVisibility = value;
				// The name is passed as a literal and must be kept in step with the property name
				// by hand.
				OnPropertyChanged("GridVisibility");
			}
		}
		#endregion

		#region WarningImageVisibility
		/// <summary>
		/// Starts Collapsed, so the warning image stays hidden until OnSubPropertyDataChanged finds
		/// INTPT equal to 0.
		/// </summary>
		private Visibility _warningImageVisibility = Visibility.Collapsed;
		/// <summary>
		/// In this class it is set only from OnSubPropertyDataChanged, and every set raises a
		/// notification.
		/// </summary>
		public Visibility WarningImageVisibility
		{
			get
			{
				return _warningImageVisibility;
			}
			set
			{
				_warningImageVisibility = value;
				// nameof keeps the notified name in step with the property if the property is
				// renamed.
				OnPropertyChanged(nameof(WarningImageVisibility));
			}
		}
		#endregion
		/// <summary>
		/// Refreshes the warning image when certain declared values change, then passes every
		/// change, matched or not, to the base class.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Only Value changes of these five slot #1 range and mode inputs trigger the check,
			// matched by the names given to Register. The NPOINT spin boxes are not listed, so
			// changing only the point count leaves the image as it was.
			if ((pd.Name == "txtIncr" && subPropertyName == "Value")
				|| (pd.Name == "txtStartPoint" && subPropertyName == "Value")
				|| (pd.Name == "txtEndPoint" && subPropertyName == "Value")
				|| (pd.Name == "ogrComp_MultiMap" && subPropertyName == "Value")
				|| (pd.Name == "MMOptionGroup_CompMultiMap" && subPropertyName == "Value"))
			{
				// Path of the INTPT.#1 condition node on which the warning depends.
				string dataPath = ExpandDataPath("@main.CC Nodes.INTPT.#1");
				// BatchGet fetches the node's value attribute and the converter returns a nullable
				// int; a null result is handled by the test below.
				int? intpt = CxsConverter.ValueToInt32(ResolvedCxsProvider.BatchGet(dataPath, "value", null));
				// For example, a value of 0 shows the warning, while 5 or null hides it.
				if (intpt != null && intpt == 0)
				{
					// A zero result shows the warning image.
					WarningImageVisibility = Visibility.Visible;
				}
				else
				{
					// Any other result, including null, hides the image, so it does not stay shown
					// once INTPT is no longer zero.
					WarningImageVisibility = Visibility.Collapsed;
				}
			}

			// Always runs after the warning update, for watched and unwatched properties alike.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
	}
    #endregion
    #endregion	
}
