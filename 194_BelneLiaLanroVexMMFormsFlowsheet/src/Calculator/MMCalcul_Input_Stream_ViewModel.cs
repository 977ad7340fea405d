#pragma warning disable 1570,1591

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    /// <summary>
    /// Class MMCalcul_Input_Stream_ViewModel
    /// </summary>
    public  class MMCalcul_Input_Stream_ViewModel : MMTabPageViewModel
    {
        // Register properties
        public static readonly CxvPropertyDeclaration
            fraFlashOptions_state_Property = 
                CxvPropertyDeclaration.Register("fraFlashOptions_state", typeof(MMCalcul_Input_Stream_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{Parameter = "choice", Operator=CxvLogicalOperator.Not }});
        /// <summary>
        /// Enable state for the flash-options group box; its declaration sets no data path, only a
        /// logical test that applies Not to the choice parameter, the same test used by
        /// fraEstimates, fraFlashSpec and the cboKode combo.
        /// </summary>
        public object fraFlashOptions_state 
        {
            // No setter is declared here or on any sibling property, so this class only reads
            // state through GetValue keyed by the static declaration.
            get { return GetValue(fraFlashOptions_state_Property); }
        }

        public static readonly CxvPropertyDeclaration
            spnMaxit_var1_Property = 
                CxvPropertyDeclaration.Register("spnMaxit_var1", typeof(MMCalcul_Input_Stream_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.MAXIT.@choice", IsEnabledCondition=new CxvLogicalTest{DataPath = "@main.CC Nodes.KOD.@choice"}});
        public object spnMaxit_var1 
        {
            get { return GetValue(spnMaxit_var1_Property); }
        }

        /// <summary>
        /// Tolerance bound to TOL and gated by the same KOD node as the iteration limit; keep the
        /// two conditions in step if either is edited.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            lbtuTol_var1_Property = 
                CxvPropertyDeclaration.Register("lbtuTol_var1", typeof(MMCalcul_Input_Stream_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TOL.@choice",IsEnabledCondition=new CxvLogicalTest{DataPath = "@main.CC Nodes.KOD.@choice"}});
        public object lbtuTol_var1 
        {
            get { return GetValue(lbtuTol_var1_Property); }
        }

        /// <summary>
        /// Group box for the estimates; like the flash-options frame it carries only the negated
        /// choice test, so its enable state does not depend on the PEST or TEST nodes that gate the
        /// two estimate fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            fraEstimates_state_Property = 
                CxvPropertyDeclaration.Register("fraEstimates_state", typeof(MMCalcul_Input_Stream_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{Parameter = "choice", Operator=CxvLogicalOperator.Not }});
        public object fraEstimates_state 
        {
            get { return GetValue(fraEstimates_state_Property); }
        }

        /// <summary>
        /// Pressure estimate bound to P_EST and enabled by the PEST node; the temperature estimate
        /// uses its own TEST node, so either estimate can be enabled without the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            lbtuPest_var1_Property = 
                CxvPropertyDeclaration.Register("lbtuPest_var1", typeof(MMCalcul_Input_Stream_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.P_EST.@choice",IsEnabledCondition=new CxvLogicalTest{DataPath = "@main.CC Nodes.PEST.@choice"}});
        public object lbtuPest_var1 
        {
            get { return GetValue(lbtuPest_var1_Property); }
        }

        /// <summary>
        /// Temperature estimate bound to T_EST; its TEST node is separate from the TEMPR node that
        /// gates the temperature field itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            lbtuTest_var1_Property = 
                CxvPropertyDeclaration.Register("lbtuTest_var1", typeof(MMCalcul_Input_Stream_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.T_EST.@choice",IsEnabledCondition=new CxvLogicalTest{DataPath = "@main.CC Nodes.TEST.@choice"}});
        public object lbtuTest_var1 
        {
            get { return GetValue(lbtuTest_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration
            mnbStreamName_target_Property = 
                CxvPropertyDeclaration.Register("mnbStreamName_target", typeof(MMCalcul_Input_Stream_ViewModel), new CxvParameterProperty{Parameter = "choice"});
        public object mnbStreamName_target 
        {
            get { return GetValue(mnbStreamName_target_Property); }
        }

        public static readonly CxvPropertyDeclaration
            mnbStreamName_display_Property = 
                CxvPropertyDeclaration.Register("mnbStreamName_display", typeof(MMCalcul_Input_Stream_ViewModel), new CxvAdvCollectionProperty{DataPath = "@main.Input.NPHASE", SelectedItemBinding = "mnbStreamName_target.Value", CreateNewPrompt = "Stream:", CreateNewPromptResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", CompletePaths = { @"FLSP" }, EnteredPaths = {@"ENTFLASH" }});
        public object mnbStreamName_display 
        {
            get { return GetValue(mnbStreamName_display_Property); }
        }

        public static readonly CxvPropertyDeclaration
            cboKode_MultiMap_Property = 
                CxvPropertyDeclaration.Register("cboKode_MultiMap", typeof(MMCalcul_Input_Stream_ViewModel), new CxvMultiMapProperty
                {Variables = { new CxvMultiMapVariable{ Name = "cboKode_var1", DataPath = "@main.Input.KODE.@choice" }},
                Options = { new CxvMultiMapOption{ Display = "Temperature & pressure", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___pressure",  Value = "cboKode_MultiMapOption_1", Values = { new CxvMultiMapValue{ Variable = "cboKode_var1", Value = "TP"}}},
                 new CxvMultiMapOption{ Display = "Temperature & vapor fraction", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction",  Value = "cboKode_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable = "cboKode_var1", Value = "TV"}}},
                 new CxvMultiMapOption{ Display = "Temperature & enthalpy", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy",  Value = "cboKode_MultiMapOption_3", Values = { new CxvMultiMapValue{ Variable = "cboKode_var1", Value = "TH"}}},
                 new CxvMultiMapOption{ Display = "Pressure & vapor fraction", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction",  Value = "cboKode_MultiMapOption_4", Values = { new CxvMultiMapValue{ Variable = "cboKode_var1", Value = "PV"}}},
                 new CxvMultiMapOption{ Display = "Pressure & enthalpy", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",  Value = "cboKode_MultiMapOption_5", Values = { new CxvMultiMapValue{ Variable = "cboKode_var1", Value = "PH"}}},
                 new CxvMultiMapOption{ Display = "Do not flash stream", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream",  Value = "cboKode_MultiMapOption_6", Values = { new CxvMultiMapValue{ Variable = "cboKode_var1", Value = "NOFLASH"}}}},
                IsEnabledCondition = new CxvLogicalTest{Parameter = "choice", Operator=CxvLogicalOperator.Not }});
        public object cboKode_MultiMap 
        {
            get { return GetValue(cboKode_MultiMap_Property); }
        }

        /// <summary>
        /// Frame for the flash specification, enabled by the same negated choice test as cboKode,
        /// so frame and combo share one condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            fraFlashSpec_state_Property = 
                CxvPropertyDeclaration.Register("fraFlashSpec_state", typeof(MMCalcul_Input_Stream_ViewModel), new CxvGroupBoxProperty{ IsEnabledCondition = new CxvLogicalTest{Parameter = "choice", Operator=CxvLogicalOperator.Not }});
        public object fraFlashSpec_state 
        {
            get { return GetValue(fraFlashSpec_state_Property); }
        }

        /// <summary>
        /// Unlike the other three frames, the valid-phases box is gated by the KOD node rather than
        /// the choice parameter, matching the iteration limit and tolerance fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            fraValidPhases_state_Property = 
                CxvPropertyDeclaration.Register("fraValidPhases_state", typeof(MMCalcul_Input_Stream_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.KOD.@choice"}});
        public object fraValidPhases_state 
        {
            get { return GetValue(fraValidPhases_state_Property); }
        }

        /// <summary>
        /// Each of the nine options writes a triple to NPHASE, PHASE and FREE_WATER. Vapor-Only,
        /// Liquid-Only and Solid-Only set NPHASE 1 with PHASE V, L or S; options 4, 5, 7 and 9 set
        /// NPHASE 2 or 3 and give PHASE no Value. For instance "Vapor-Liquid-DirtyWater" writes
        /// NPHASE 2 and FREE_WATER DIRTY, while "Liquid-FreeWater" writes 1, L and YES, differing
        /// from "Liquid-Only" only in FREE_WATER. Each option also carries a Prompt with its own
        /// resource key, and no enable condition is set on this combo.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            cboValidPh_MultiMap_Property = 
                CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMCalcul_Input_Stream_ViewModel), new CxvMultiMapProperty
                {Variables = { new CxvMultiMapVariable{ Name = "cboValidPh_nphase", DataPath = "@main.Input.NPHASE.@choice" },new CxvMultiMapVariable{ Name = "cboValidPh_phase", DataPath = "@main.Input.PHASE.@choice" },new CxvMultiMapVariable{ Name = "cboValidPh_freewater", DataPath = "@main.Input.FREE_WATER.@choice" }},
                Options = { new CxvMultiMapOption{ Display = "Vapor-Only", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Only",  Value = "cboValidPh_MultiMapOption_1", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "1"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase", Value = "V"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "NO"}}, Prompt="Only a vapor phase exists.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_"},
                 new CxvMultiMapOption{ Display = "Liquid-Only", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Only",  Value = "cboValidPh_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "1"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase", Value = "L"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "NO"}}, Prompt="Only a single liquid phase exists.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_"},
                 new CxvMultiMapOption{ Display = "Solid-Only", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Solid_Only",  Value = "cboValidPh_MultiMapOption_3", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "1"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase", Value = "S"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "NO"}}, Prompt="Only pure salts (electrolytes) or solids exist.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e"},
                 new CxvMultiMapOption{ Display = "Vapor-Liquid", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",  Value = "cboValidPh_MultiMapOption_4", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "2"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "NO"}}, Prompt="2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered"},
                 new CxvMultiMapOption{ Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",  Value = "cboValidPh_MultiMapOption_5", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "3"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "NO"}}, Prompt="3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are"},
                 new CxvMultiMapOption{ Display = "Liquid-FreeWater", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",  Value = "cboValidPh_MultiMapOption_6", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "1"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase", Value = "L"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "YES"}}, Prompt="2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a"},
                 new CxvMultiMapOption{ Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",  Value = "cboValidPh_MultiMapOption_7", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "2"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "YES"}}, Prompt="3 liquid phases (vapor, organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_w"},
                 new CxvMultiMapOption{ Display = "Liquid-DirtyWater", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",  Value = "cboValidPh_MultiMapOption_8", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "1"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase", Value = "L"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "DIRTY"}}, Prompt="2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__"},
                 new CxvMultiMapOption{ Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",  Value = "cboValidPh_MultiMapOption_9", Values = { new CxvMultiMapValue{ Variable = "cboValidPh_nphase", Value = "2"}, new CxvMultiMapValue{ Variable = "cboValidPh_phase"}, new CxvMultiMapValue{ Variable = "cboValidPh_freewater", Value = "DIRTY"}}, Prompt="3 liquid phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey="MMCalcul_Input_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_"}}});
        public object cboValidPh_MultiMap 
        {
            get { return GetValue(cboValidPh_MultiMap_Property); }
        }

        /// <summary>
        /// Vapor fraction bound to VFRAC; its enable test reads the VAPFR node, not the KODE
        /// variable that the flash-spec combo writes.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            lbtuVfrac_var1_Property = 
                CxvPropertyDeclaration.Register("lbtuVfrac_var1", typeof(MMCalcul_Input_Stream_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.VFRAC.@choice",IsEnabledCondition=new CxvLogicalTest{DataPath = "@main.CC Nodes.VAPFR.@choice"}});
        public object lbtuVfrac_var1 
        {
            get { return GetValue(lbtuVfrac_var1_Property); }
        }

        /// <summary>
        /// Pressure bound to PRES but enabled by the PRESS node; the variable and node names
        /// differ, so check both strings when editing either.
        /// </summary>
        public static readonly CxvPropertyDeclaration
            lbtuPres_var1_Property = 
                CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMCalcul_Input_Stream_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.PRES.@choice",IsEnabledCondition=new CxvLogicalTest{DataPath = "@main.CC Nodes.PRESS.@choice"}});
        public object lbtuPres_var1 
        {
            get { return GetValue(lbtuPres_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration
            lbtuTemp_var1_Property = 
                CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMCalcul_Input_Stream_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.TEMP.@choice",IsEnabledCondition=new CxvLogicalTest{DataPath = "@main.CC Nodes.TEMPR.@choice"}});
        public object lbtuTemp_var1 
        {
            get { return GetValue(lbtuTemp_var1_Property); }
        }

    }
}
#pragma warning restore 1570,1591
