/*
 * Registers nine view-model property declarations and exposes each one through a read-only getter
 * that calls the base GetValue with it. Seven declarations carry an enable test on a path under
 * "@main.CC Nodes". All but the two group-box entries also name input data under "@main.Input".
 * The option groups use multi-map declarations, in which each displayed choice stands for a fixed
 * set of values across one or more input variables. The check box uses a boolean declaration that
 * maps its state to text values. The rules tab page names this class as its ViewModelType.
 */
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Holds only static declarations and getters. Values are read through the base GetValue, and
    /// this class declares no setters.
    /// </summary>
    public class MMPresRelief_Setup_Rules_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraInPipeLoss_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraInPipeLoss_state", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty { IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.INLPLOSS" } });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _lbtuInMaxFac_IN_MAXFAC_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_lbtuInMaxFac_IN_MAXFAC", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.IN_MAXFAC" });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrMaxVesPres_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrMaxVesPres_MultiMap", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty { Variables = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable { Name = "_ogrMaxVesPres_OPT_MAWP", DataPath = "@main.Input.OPT_MAWP" } } ,Options = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "Percent of MAWP:", DisplayResourceKey = "MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Percent_of_MAWP_", Value = "ogrMaxVesPres_MultiMapOption_1", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "_ogrMaxVesPres_OPT_MAWP", Value = "PERCENT" } } }, new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "User specified:", DisplayResourceKey = "MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_User_specified_", Value = "ogrMaxVesPres_MultiMapOption_2", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "_ogrMaxVesPres_OPT_MAWP", Value = "USPEC" } } } } , IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.MAXVESP" } });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtEqpMaxFac_EQP_MAXFAC_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtEqpMaxFac_EQP_MAXFAC", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.EQP_MAXFAC", IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.OPTPERC" } });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuEqpMaxPre_EQP_MAXPRE_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuEqpMaxPre_EQP_MAXPRE", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.EQP_MAXPRE", IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.OPTUSPEC" } });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrTailPipeLoss_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrTailPipeLoss_MultiMap", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty { Variables = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable { Name = "_ogrTailPipeLoss_OPT_TPLOSS", DataPath = "@main.Input.OPT_TPLOSS" }, new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable { Name = "_ogrTailPipeLoss_OPT_RESPOND", DataPath = "@main.Input.RESPOND" } } ,Options = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "Use 97% rule", DisplayResourceKey = "MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Use_97__rule", Value = "ogrTailPipeLoss_MultiMapOption_1", Prompt = "Use 97% rule.",PromptResourceKey="MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Use_97__rule_", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "_ogrTailPipeLoss_OPT_TPLOSS", Value = "RULE" }, new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "_ogrTailPipeLoss_OPT_RESPOND", Value = "YES" } } }, new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "Maximum loss (percent):", DisplayResourceKey = "MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Maximum_loss__percent__", Value = "ogrTailPipeLoss_MultiMapOption_2", Prompt = "Specify the maximum allowed tail pipe pressure drop\r\nas a percentage of differential set pressure.",PromptResourceKey="MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Specify_the_maximum_allowed_tail_pipe_p", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "_ogrTailPipeLoss_OPT_TPLOSS", Value = "NORULE" } } }, new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "Use 10% rule", DisplayResourceKey = "MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Display_Use_10__rule", Value = "ogrTailPipeLoss_MultiMapOption_3", Prompt = "Use 10% rule.",PromptResourceKey="MMPresRelief_Setup_Rules_ViewModel__CxvMultiMapOption_Prompt_Use_10__rule_", Values = { new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "_ogrTailPipeLoss_OPT_TPLOSS", Value = "RULE" }, new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "_ogrTailPipeLoss_OPT_RESPOND", Value = "NO" } } } } , IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.TLPLOSS" } });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTailAllFac_TAIL_ALLFAC_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtTailAllFac_TAIL_ALLFAC", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.TAIL_ALLFAC", IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.OPTNORUL1" } });
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDiffSetPre_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraDiffSetPre_state", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty { IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.DIFFSETP" } });
        /// <summary>
        /// Maps the check box to text in SPCHANGE: checked is "YES" and unchecked is "NO".
        /// DefaultValue is false, and there is no enable test.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkSPChange_SPCHANGE_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkSPChange_SPCHANGE", typeof(MMPresRelief_Setup_Rules_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty { DataPath = "@main.Input.SPCHANGE", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });

        /// <summary>
        /// Like every getter below, this returns object. What it holds depends on the kind of
        /// declaration registered above (group box, variable, multi-map or boolean).
        /// </summary>
        public object fraInPipeLoss_state
        {
            get
            {
                return GetValue(fraInPipeLoss_state_Property);
            }
        }

        public object _lbtuInMaxFac_IN_MAXFAC
        {
            get
            {
                return GetValue(_lbtuInMaxFac_IN_MAXFAC_Property);
            }
        }

        /// <summary>
        /// Reads through the multi-map declaration, so the value relates to the option strings
        /// rather than to the raw OPT_MAWP text.
        /// </summary>
        public object ogrMaxVesPres_MultiMap
        {
            get
            {
                return GetValue(ogrMaxVesPres_MultiMap_Property);
            }
        }

        public object txtEqpMaxFac_EQP_MAXFAC
        {
            get
            {
                return GetValue(txtEqpMaxFac_EQP_MAXFAC_Property);
            }
        }

        public object lbtuEqpMaxPre_EQP_MAXPRE
        {
            get
            {
                return GetValue(lbtuEqpMaxPre_EQP_MAXPRE_Property);
            }
        }

        /// <summary>
        /// Covers both OPT_TPLOSS and RESPOND through one multi-map declaration.
        /// </summary>
        public object ogrTailPipeLoss_MultiMap
        {
            get
            {
                return GetValue(ogrTailPipeLoss_MultiMap_Property);
            }
        }

        public object txtTailAllFac_TAIL_ALLFAC
        {
            get
            {
                return GetValue(txtTailAllFac_TAIL_ALLFAC_Property);
            }
        }

        public object fraDiffSetPre_state
        {
            get
            {
                return GetValue(fraDiffSetPre_state_Property);
            }
        }

        /// <summary>
        /// The boolean declaration maps this value to and from the YES or NO text stored in
        /// SPCHANGE.
        /// </summary>
        public object chkSPChange_SPCHANGE
        {
            get
            {
                return GetValue(chkSPChange_SPCHANGE_Property);
            }
        }
    }
}
