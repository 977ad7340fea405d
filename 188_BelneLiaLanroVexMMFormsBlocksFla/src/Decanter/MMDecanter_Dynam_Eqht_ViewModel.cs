/*
 * View model with two group-box states, three variable fields and two check boxes, each registered
 * as a static declaration whose getter reads its value back through GetValue. Both group boxes and
 * one check box carry enable conditions tied to CC Nodes paths, so their availability follows
 * those node values rather than anything held in this class.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    public class MMDecanter_Dynam_Eqht_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Enabled only while the logical test on SHT2F3 holds; MMFrame1_state below uses SHT2F2 in
        /// the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynEqpenv_state_Property = CxvPropertyDeclaration.Register(
            nameof(FraDynEqpenv_state),
            typeof(MMDecanter_Dynam_Eqht_ViewModel),
            new CxvGroupBoxProperty
                {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SHT2F3"}});

        public object FraDynEqpenv_state => GetValue(FraDynEqpenv_state_Property);

        /// <summary>
        /// Plain variable fields carry no enable condition of their own; HTCEQP, CPEQP and MASSEQP
        /// are all read from the main input node.
        /// </summary>
        public static readonly CxvPropertyDeclaration LbtuDynEqpEnvU_htceqp_Property = CxvPropertyDeclaration.Register(
            nameof(LbtuDynEqpEnvU_htceqp),
            typeof(MMDecanter_Dynam_Eqht_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.HTCEQP"});

        public object LbtuDynEqpEnvU_htceqp => GetValue(LbtuDynEqpEnvU_htceqp_Property);

        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
            nameof(MMFrame1_state),
            typeof(MMDecanter_Dynam_Eqht_ViewModel),
            new CxvGroupBoxProperty
                {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SHT2F2"}});

        public object MMFrame1_state => GetValue(MMFrame1_state_Property);

        public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_cpeqp_Property = CxvPropertyDeclaration.Register(
            nameof(LbtuDynEqpHCCp_cpeqp),
            typeof(MMDecanter_Dynam_Eqht_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.CPEQP"});

        public object LbtuDynEqpHCCp_cpeqp => GetValue(LbtuDynEqpHCCp_cpeqp_Property);

        /// <summary>
        /// The lower-case name is used as it stands; nameof keeps the registered name and the
        /// getter below in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_masseqp_Property =
            CxvPropertyDeclaration.Register(
                nameof(lbtuDynEqpHCM_masseqp),
                typeof(MMDecanter_Dynam_Eqht_ViewModel),
                new CxvVariableProperty {DataPath = "@main.Input.MASSEQP"});

        public object lbtuDynEqpHCM_masseqp => GetValue(lbtuDynEqpHCM_masseqp_Property);

        /// <summary>
        /// Unlike EQPHCP below, this check box is also gated by the SHT2O2 test; both default to
        /// false and store YES or NO.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT2_ht2env_Property = CxvPropertyDeclaration.Register(
            nameof(ChkDynEqHT2_ht2env),
            typeof(MMDecanter_Dynam_Eqht_ViewModel),
            new CxvBooleanProperty
                {
                    DataPath = "@main.Input.HT2ENV", TrueValue = "YES", FalseValue = "NO", DefaultValue = false,
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SHT2O2"}
                });

        public object ChkDynEqHT2_ht2env => GetValue(ChkDynEqHT2_ht2env_Property);

        public static readonly CxvPropertyDeclaration ChkDynEqHT1_eqphcp_Property = CxvPropertyDeclaration.Register(
            nameof(ChkDynEqHT1_eqphcp),
            typeof(MMDecanter_Dynam_Eqht_ViewModel),
            new CxvBooleanProperty
                {DataPath = "@main.Input.EQPHCP", TrueValue = "YES", FalseValue = "NO", DefaultValue = false});

        public object ChkDynEqHT1_eqphcp => GetValue(ChkDynEqHT1_eqphcp_Property);
    }
}
