/*
 * Declares the view-model properties behind a valve's operating-input tab. Each property is bound
 * by a data path under "@main.Input", and most are enabled by a flag under "@main.CC Nodes". Four
 * multi-map properties turn one chosen option into values for one or more input variables; the
 * valid-phase choice sets NPHASE, PHASE and BLKOPFREWAT together. Plain variable properties expose
 * pressure drop, outlet pressure, valve position, flow coefficient, flash tolerance and flash
 * iteration limit. Every property pairs a static registered declaration with a getter that returns
 * GetValue for that declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    /// <summary>
    /// Has no constructor and no state of its own. Each property value comes from the base class's
    /// GetValue, keyed by the static declarations below, so adding a field here means adding both a
    /// registered declaration and a matching getter.
    /// </summary>
    public class MMValve_Input_Operat_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ogrCalcType_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCalcType_MultiMap", typeof(MMValve_Input_Operat_ViewModel), new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable { Name = "ogrCalcType_mode", DataPath = "@main.Input.MODE" }}, Options = { new CxvMultiMapOption { Display = @"Adiabatic flash for specified outlet pressure (pressure changer)", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Adiabatic_flash_for_specified_outlet_press", Value = "ogrCalcType_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "ogrCalcType_mode", Value = @"ADIAB-FLASH" }}}, new CxvMultiMapOption { Display = @"Calculate valve flow coefficient for specified outlet pressure (design)", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Calculate_valve_flow_coefficient_for_speci", Value = "ogrCalcType_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "ogrCalcType_mode", Value = @"SET-PRESSURE" }}}, new CxvMultiMapOption { Display = @"Calculate outlet pressure for specified valve (rating)", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Calculate_outlet_pressure_for_specified_va", Value = "ogrCalcType_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "ogrCalcType_mode", Value = @"CALC-PRESSURE" }}}}});
        /// <summary>
        /// Has a getter only, so no setter is declared here. The registered name string equals this
        /// property's name, so renaming one without the other breaks the pairing.
        /// </summary>
        public object ogrCalcType_MultiMap
        {
            // Reads through the static declaration rather than a backing field, so the value
            // reflects whatever the base class holds for that declaration.
            get { return GetValue(ogrCalcType_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration ogrPresSpec_MultiMap_Property = CxvPropertyDeclaration.Register("ogrPresSpec_MultiMap", typeof(MMValve_Input_Operat_ViewModel), new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable { Name = "_ogrPresSpec_opt_design", DataPath = "@main.Input.OPT_DESIGN" }}, Options = { new CxvMultiMapOption { Display = @"Outlet pressure:", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Outlet_pressure_", Value = "ogrPresSpec_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "_ogrPresSpec_opt_design", Value = @"P-OUT" }}}, new CxvMultiMapOption { Display = @"Pressure drop:", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Pressure_drop_", Value = "ogrPresSpec_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "_ogrPresSpec_opt_design", Value = @"P-DROP" }}}}, IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.DESIGN"}});
        public object ogrPresSpec_MultiMap
        {
            // Like every getter here, this returns object, so callers must know the runtime shape
            // the multi-map declaration produces.
            get { return GetValue(ogrPresSpec_MultiMap_Property); }
        }

        /// <summary>
        /// Exposes the pressure-drop input at P_DROP. It has its own enable flag, PDROP, which is
        /// separate from the DESIGN flag that governs the P-OUT/P-DROP selector above.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuPDrop_p_drop_Property = CxvPropertyDeclaration.Register("_lbtuPDrop_p_drop", typeof(MMValve_Input_Operat_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.P_DROP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PDROP" }});
        public object _lbtuPDrop_p_drop
        {
            // The getter does no validation or conversion; any range rule for the value is not
            // applied here.
            get { return GetValue(_lbtuPDrop_p_drop_Property); }
        }

        /// <summary>
        /// Exposes the outlet-pressure input at P_OUT, enabled by the POUT flag. It is the
        /// counterpart of the pressure-drop field, paired with the selector's P-OUT option.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuPOut_p_out_Property = CxvPropertyDeclaration.Register("_lbtuPOut_p_out", typeof(MMValve_Input_Operat_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.P_OUT", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.POUT" }});
        public object _lbtuPOut_p_out
        {
            get { return GetValue(_lbtuPOut_p_out_Property); }
        }

        public static readonly CxvPropertyDeclaration ogrValveSpec_MultiMap_Property = CxvPropertyDeclaration.Register("ogrValveSpec_MultiMap", typeof(MMValve_Input_Operat_ViewModel), new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable { Name = "_ogrValveSpec_opt_rating", DataPath = "@main.Input.OPT_RATING" }}, Options = { new CxvMultiMapOption { Display = @"% Opening:", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display___Opening_", Value = "ogrValveSpec_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "_ogrValveSpec_opt_rating", Value = @"VAL-POSN" }}}, new CxvMultiMapOption { Display = @"Flow coef:", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Flow_coef_", Value = "ogrValveSpec_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "_ogrValveSpec_opt_rating", Value = @"FLOW-COEF" }}}}, IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.RATING"}});
        public object ogrValveSpec_MultiMap
        {
            // The getter returns the current mapped selection for the valve-spec choice from the
            // base store.
            get { return GetValue(ogrValveSpec_MultiMap_Property); }
        }

        /// <summary>
        /// Exposes the percent-opening value at VAL_POSN, enabled by the VALPOS flag and matching
        /// the selector's VAL-POSN option.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtValPosn_val_posn_Property = CxvPropertyDeclaration.Register("_txtValPosn_val_posn", typeof(MMValve_Input_Operat_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VAL_POSN", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VALPOS" }});
        public object _txtValPosn_val_posn
        {
            get { return GetValue(_txtValPosn_val_posn_Property); }
        }

        /// <summary>
        /// Exposes the flow-coefficient value, bound to FLO_COEF even though the property name
        /// spells it flow_coef. Data binding follows the DataPath string, not the name. The field
        /// is enabled by the FLCOEF flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtFlowCoef_flow_coef_Property = CxvPropertyDeclaration.Register("_txtFlowCoef_flow_coef", typeof(MMValve_Input_Operat_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLO_COEF", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FLCOEF" }});
        public object _txtFlowCoef_flow_coef
        {
            get { return GetValue(_txtFlowCoef_flow_coef_Property); }
        }

        /// <summary>
        /// Exposes the flash tolerance at FLASH_TOL. Unlike the fields above, it sets no
        /// IsEnabledCondition, so no enable test is attached.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuFlashTol_flash_tol_Property = CxvPropertyDeclaration.Register("_lbtuFlashTol_flash_tol", typeof(MMValve_Input_Operat_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_TOL" });
        public object _lbtuFlashTol_flash_tol
        {
            get { return GetValue(_lbtuFlashTol_flash_tol_Property); }
        }

        /// <summary>
        /// Exposes the flash iteration limit at FLASH_MAXIT. Like the tolerance, it declares no
        /// enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration _spnFlashMaxit_flash_maxit_Property = CxvPropertyDeclaration.Register("_spnFlashMaxit_flash_maxit", typeof(MMValve_Input_Operat_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_MAXIT" });
        public object _spnFlashMaxit_flash_maxit
        {
            get { return GetValue(_spnFlashMaxit_flash_maxit_Property); }
        }

        /// <summary>
        /// Maps each valid-phase choice onto three variables at once: NPHASE, PHASE and
        /// BLKOPFREWAT. No single variable identifies an option. NPHASE "1" is shared by
        /// Vapor-Only, Liquid-Only, Liquid-FreeWater and Liquid-DirtyWater, and NPHASE "2" by
        /// Vapor-Liquid, Vapor-Liquid-FreeWater and Vapor-Liquid-DirtyWater. These are told apart
        /// only by PHASE (V or L) and by free water (NO, YES or DIRTY). For example,
        /// Vapor-Liquid-FreeWater writes nphase "2", leaves phase with no Value and sets free water
        /// "YES". The Vapor-Liquid, Vapor-Liquid-Liquid and both vapor-with-water options all leave
        /// phase without a Value. Each option also carries a prompt text with its own resource key.
        /// No enable condition is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhase_MultiMap", typeof(MMValve_Input_Operat_ViewModel), new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable { Name = "cboValidPhase_nphase", DataPath = "@main.Input.NPHASE" }, new CxvMultiMapVariable { Name = "cboValidPhase_phase", DataPath = "@main.Input.PHASE" }, new CxvMultiMapVariable { Name = "_cboValidPhase_free_water", DataPath = "@main.Input.BLKOPFREWAT" }}, Options = { new CxvMultiMapOption { Display = @"Vapor-Only", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "cboValidPhase_MultiMapOption_1", Prompt = @"Only a vapor phase exists.", PromptResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", Values = { new CxvMultiMapValue { Variable = "cboValidPhase_nphase", Value = @"1" }, new CxvMultiMapValue { Variable = "cboValidPhase_phase", Value = @"V" }, new CxvMultiMapValue { Variable = "_cboValidPhase_free_water", Value = @"NO" }}}, new CxvMultiMapOption { Display = @"Liquid-Only", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "cboValidPhase_MultiMapOption_2", Prompt = @"Only a single liquid phase exists.", PromptResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", Values = { new CxvMultiMapValue { Variable = "cboValidPhase_nphase", Value = @"1" }, new CxvMultiMapValue { Variable = "cboValidPhase_phase", Value = @"L" }, new CxvMultiMapValue { Variable = "_cboValidPhase_free_water", Value = @"NO" }}}, new CxvMultiMapOption { Display = @"Vapor-Liquid", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidPhase_MultiMapOption_3", Prompt = @"2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", Values = { new CxvMultiMapValue { Variable = "cboValidPhase_nphase", Value = @"2" }, new CxvMultiMapValue { Variable = "cboValidPhase_phase" }, new CxvMultiMapValue { Variable = "_cboValidPhase_free_water", Value = @"NO" }}}, new CxvMultiMapOption { Display = @"Vapor-Liquid-Liquid", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPhase_MultiMapOption_4", Prompt = @"3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_", Values = { new CxvMultiMapValue { Variable = "cboValidPhase_nphase", Value = @"3" }, new CxvMultiMapValue { Variable = "cboValidPhase_phase" }, new CxvMultiMapValue { Variable = "_cboValidPhase_free_water", Value = @"NO" }}}, new CxvMultiMapOption { Display = @"Liquid-FreeWater", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", Value = "cboValidPhase_MultiMapOption_5", Prompt = @"2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar", Values = { new CxvMultiMapValue { Variable = "cboValidPhase_nphase", Value = @"1" }, new CxvMultiMapValue { Variable = "cboValidPhase_phase", Value = @"L" }, new CxvMultiMapValue { Variable = "_cboValidPhase_free_water", Value = @"YES" }}}, new CxvMultiMapOption { Display = @"Vapor-Liquid-FreeWater", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", Value = "cboValidPhase_MultiMapOption_6", Prompt = @"3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a", Values = { new CxvMultiMapValue { Variable = "cboValidPhase_nphase", Value = @"2" }, new CxvMultiMapValue { Variable = "cboValidPhase_phase" }, new CxvMultiMapValue { Variable = "_cboValidPhase_free_water", Value = @"YES" }}}, new CxvMultiMapOption { Display = @"Liquid-DirtyWater", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", Value = "cboValidPhase_MultiMapOption_7", Prompt = @"2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a", Values = { new CxvMultiMapValue { Variable = "cboValidPhase_nphase", Value = @"1" }, new CxvMultiMapValue { Variable = "cboValidPhase_phase", Value = @"L" }, new CxvMultiMapValue { Variable = "_cboValidPhase_free_water", Value = @"DIRTY" }}}, new CxvMultiMapOption { Display = @"Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", Value = "cboValidPhase_MultiMapOption_8", Prompt = @"3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMValve_Input_Operat_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__", Values = { new CxvMultiMapValue { Variable = "cboValidPhase_nphase", Value = @"2" }, new CxvMultiMapValue { Variable = "cboValidPhase_phase" }, new CxvMultiMapValue { Variable = "_cboValidPhase_free_water", Value = @"DIRTY" }}}}});
        public object cboValidPhase_MultiMap
        {
            // The getter returns the mapped phase selection. Editing an option's Values changes
            // the stored combination, which may leave existing data matching no option or a
            // different one.
            get { return GetValue(cboValidPhase_MultiMap_Property); }
        }

    }
}
