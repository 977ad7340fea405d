/*
 * Describes a tab page's state through static property declarations. Two group boxes take their
 * enabled state from logical tests on paths under @main.CC Nodes, three value fields bind to paths
 * under @main.Input, and two YES/NO options bind there too, one of them also gated by a CC Nodes
 * test. Each declaration is registered against this view model type and read through a get-only
 * accessor that calls GetValue. The partial page class selects this view model as its
 * ViewModelType before loading its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{


    public class MMFlash2_Dynam_Eqht_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration FraDynEqpenv_state_Property = CxvPropertyDeclaration.Register("FraDynEqpenv_state", typeof(MMFlash2_Dynam_Eqht_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SHT3F3",
                }
            });
        public object FraDynEqpenv_state { get { return this.GetValue(FraDynEqpenv_state_Property); } }


        public static readonly CxvPropertyDeclaration LbtuDynEqpEnvU_htceqp_Property = CxvPropertyDeclaration.Register(
            "LbtuDynEqpEnvU_htceqp", typeof(MMFlash2_Dynam_Eqht_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.HTCEQP"
            });
        public object LbtuDynEqpEnvU_htceqp { get { return this.GetValue(LbtuDynEqpEnvU_htceqp_Property); } }


        /// <summary>
        /// Same pattern as FraDynEqpenv_state but tested against SHT3F2, so the two group boxes
        /// take their enabled state from separate paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMFlash2_Dynam_Eqht_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SHT3F2",
                }
            });
        public object MMFrame1_state { get { return this.GetValue(MMFrame1_state_Property); } }


        public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_cpeqp_Property = CxvPropertyDeclaration.Register(
            "LbtuDynEqpHCCp_cpeqp", typeof(MMFlash2_Dynam_Eqht_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.CPEQP"
            });
        public object LbtuDynEqpHCCp_cpeqp { get { return this.GetValue(LbtuDynEqpHCCp_cpeqp_Property); } }


        /// <summary>
        /// The registered name keeps the lower-case first letter of its accessor,
        /// lbtuDynEqpHCM_masseqp, and is used as it stands.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_masseqp_Property = CxvPropertyDeclaration.Register(
            "lbtuDynEqpHCM_masseqp", typeof(MMFlash2_Dynam_Eqht_ViewModel),
            new CxvVariableProperty
            {
                DataPath = @"@main.Input.MASSEQP"
            });
        public object lbtuDynEqpHCM_masseqp { get { return this.GetValue(lbtuDynEqpHCM_masseqp_Property); } }


        public static readonly CxvPropertyDeclaration ChkDynEqHT2_ht2env_Property = CxvPropertyDeclaration.Register("ChkDynEqHT2_ht2env", typeof(MMFlash2_Dynam_Eqht_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.HT2ENV",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.SHT3O2",
                }
            });
        public object ChkDynEqHT2_ht2env { get { return this.GetValue(ChkDynEqHT2_ht2env_Property); } }


        /// <summary>
        /// Same YES/NO mapping and false default as HT2ENV, but with no enabled test of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT1_eqphcp_Property = CxvPropertyDeclaration.Register("ChkDynEqHT1_eqphcp", typeof(MMFlash2_Dynam_Eqht_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = @"@main.Input.EQPHCP",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
            });
        public object ChkDynEqHT1_eqphcp { get { return this.GetValue(ChkDynEqHT1_eqphcp_Property); } }
    }

    /// <summary>
    /// Interaction logic for MMFlash2_Dynam_Eqht.xaml
    /// </summary>
    [ProgId("MMFlash2.MMFlash2_Dynam_Eqht")]
    public partial class MMFlash2_Dynam_Eqht
    {
        public MMFlash2_Dynam_Eqht()
        {
            // ViewModelType is assigned before InitializeComponent loads the XAML content.
            this.ViewModelType = typeof(MMFlash2_Dynam_Eqht_ViewModel);
            this.InitializeComponent();
        }
    }
}
