/*
 * Declares a view model for fire-credit inputs, with one registered property per control. Each
 * static CxvPropertyDeclaration links a property name to a data path under @main.Input where it
 * has one, and each adds an enabling test on a path under @main.CC Nodes. The read-only getters
 * only look values up through the base GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions
{
    namespace Pres_Relief
    {
        

        public class MMPresRelief_Dynam1_FireCr_ViewModel : MMTabPageViewModel
        {
            /// <summary>
            /// Maps a single input, Input.OPT_CREDFAC, to two options through the variable
            /// _ogrFireCredit_OPT_CREDFAC. Option 1 stands for "YES" and option 2 for "NO", so a
            /// stored "NO" corresponds to the calculated-credit option. Each option carries a
            /// resource key alongside its literal display text, and the whole choice is gated by CC
            /// Nodes.FRFIRECR.
            /// </summary>
            public static readonly CxvPropertyDeclaration ogrFireCredit_MultiMap_Property = CxvPropertyDeclaration.Register("ogrFireCredit_MultiMap", typeof (MMPresRelief_Dynam1_FireCr_ViewModel), new CxvMultiMapProperty      { Variables = { new CxvMultiMapVariable { Name = "_ogrFireCredit_OPT_CREDFAC", DataPath = @"@main.Input.OPT_CREDFAC"} }, Options = { new CxvMultiMapOption {Display = @"User specified credit factor:", DisplayResourceKey = "MMPresRelief_Dynam1_FireCr_ViewModel__CxvMultiMapOption_Display_User_specified_credit_factor_", Value = "ogrFireCredit_MultiMapOption_1", Values = { new CxvMultiMapValue {Variable = "_ogrFireCredit_OPT_CREDFAC", Value="YES" } }}, new CxvMultiMapOption {Display = @"Calculated credit factors", DisplayResourceKey = "MMPresRelief_Dynam1_FireCr_ViewModel__CxvMultiMapOption_Display_Calculated_credit_factors", Value = "ogrFireCredit_MultiMapOption_2", Values = { new CxvMultiMapValue {Variable = "_ogrFireCredit_OPT_CREDFAC", Value="NO" } }} }, IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.FRFIRECR"}});
            public object ogrFireCredit_MultiMap
            {
                // Read-only wrapper whose value comes from the base GetValue lookup keyed by the
                // static declaration; every property below repeats this pattern.
                get { return GetValue(ogrFireCredit_MultiMap_Property); }
            }

            /// <summary>
            /// Numeric entry for Input.CREDIT_FACT, enabled by CC Nodes.CREDENTER, a different node
            /// from the FRFIRECR test on the option above.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCreditFact_var1_Property = CxvPropertyDeclaration.Register("txtCreditFact_var1", typeof (MMPresRelief_Dynam1_FireCr_ViewModel), new CxvVariableProperty{DataPath = @"@main.Input.CREDIT_FACT", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CREDENTER"}});
            public object txtCreditFact_var1
            {
                get { return GetValue(txtCreditFact_var1_Property); }
            }

            /// <summary>
            /// Group-box state only, with no data path; it carries just the CC Nodes.CREDCALC
            /// enabling test for the calculated-credits frame.
            /// </summary>
            public static readonly CxvPropertyDeclaration fraCalcCredits_state_Property = CxvPropertyDeclaration.Register("fraCalcCredits_state", typeof (MMPresRelief_Dynam1_FireCr_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CREDCALC"}});
            public object fraCalcCredits_state
            {
                get { return GetValue(fraCalcCredits_state_Property); }
            }

            /// <summary>
            /// Bound to Input.WATER_SPRAY whatever its control name says; the string pair stores
            /// checked as "YES" and unchecked as "NO", and CC Nodes.WATERSP gates it.
            /// </summary>
            public static readonly CxvPropertyDeclaration chkPortable_var1_Property = CxvPropertyDeclaration.Register("chkPortable_var1", typeof (MMPresRelief_Dynam1_FireCr_ViewModel), new CxvBooleanProperty{DataPath = @"@main.Input.WATER_SPRAY", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.WATERSP"}, TrueValue = "YES", FalseValue = "NO"});
            public object chkPortable_var1
            {
                get { return GetValue(chkPortable_var1_Property); }
            }

            /// <summary>
            /// Same YES/NO boolean pattern for Input.DRAINAGE, gated by CC Nodes.DRAIN.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof (MMPresRelief_Dynam1_FireCr_ViewModel), new CxvBooleanProperty{DataPath = @"@main.Input.DRAINAGE", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.DRAIN"}, TrueValue = "YES", FalseValue = "NO"});
            public object MMCheckBox1_var1
            {
                get { return GetValue(MMCheckBox1_var1_Property); }
            }

            /// <summary>
            /// YES/NO boolean for Input.INSULATION, gated by CC Nodes.INSCRED.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof (MMPresRelief_Dynam1_FireCr_ViewModel), new CxvBooleanProperty{DataPath = @"@main.Input.INSULATION", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.INSCRED"}, TrueValue = "YES", FalseValue = "NO"});
            public object MMCheckBox2_var1
            {
                get { return GetValue(MMCheckBox2_var1_Property); }
            }

            /// <summary>
            /// YES/NO boolean for Input.DR_AND_FF, gated by CC Nodes.DRFF.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof (MMPresRelief_Dynam1_FireCr_ViewModel), new CxvBooleanProperty{DataPath = @"@main.Input.DR_AND_FF", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.DRFF"}, TrueValue = "YES", FalseValue = "NO"});
            public object MMCheckBox3_var1
            {
                get { return GetValue(MMCheckBox3_var1_Property); }
            }

            /// <summary>
            /// Input.INS_CREDIT value enabled by CC Nodes.INSCREDFAC; unlike the other properties
            /// here, it also supplies Resources.DisabledPrompt_3 as its disabled prompt.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuInsCredit_INS_CREDIT_Property = CxvPropertyDeclaration.Register("lbtuInsCredit_INS_CREDIT", typeof (MMPresRelief_Dynam1_FireCr_ViewModel), new CxvVariableProperty{DataPath = @"@main.Input.INS_CREDIT", IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.INSCREDFAC"}, DisabledPrompt = Resources.DisabledPrompt_3});
            public object lbtuInsCredit_INS_CREDIT
            {
                get { return GetValue(lbtuInsCredit_INS_CREDIT_Property); }
            }
        }
    }
}
