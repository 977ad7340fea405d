/*
 * Declares the bindable fields of a reflux-drum heat-transfer tab. Each static declaration
 * registers a named property against this view-model type and ties it to one of three things: an
 * input data path, a YES/NO flag, or the enabled state of a group box. Each accessor reads its
 * value through the inherited GetValue, using the declaration registered under the same name.
 * Enabling is decided by logical tests on entries under the CC Nodes path, not by code in this
 * class.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac 
{
    public class MMRadfrac_Dynam_RefluxHT_ViewModel : MMTabPageViewModel
    {
        #region Declaration of Properties

        /// <summary>
        /// Has no data path of its own; its state comes entirely from the logical test on the
        /// SHT2HF3 node.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynEqpenv_state_Property = 
            CxvPropertyDeclaration.Register("FraDynEqpenv_state", typeof(MMRadfrac_Dynam_RefluxHT_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHT2HF3" } 
                });

        /// <summary>
        /// A plain variable bound to the DRUM_HTCEQP input, with no enabled test in its
        /// declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration LbtuDynEqpEnvU_drum_htceqp_Property = 
            CxvPropertyDeclaration.Register("LbtuDynEqpEnvU_drum_htceqp", typeof(MMRadfrac_Dynam_RefluxHT_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.DRUM_HTCEQP"
                        
                });

        /// <summary>
        /// A second group state, tested against SHT2HF2 instead of SHT2HF3, so each group follows
        /// its own node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = 
            CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRadfrac_Dynam_RefluxHT_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHT2HF2" } 
                });

        public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_drum_cpeqp_Property = 
            CxvPropertyDeclaration.Register("LbtuDynEqpHCCp_drum_cpeqp", typeof(MMRadfrac_Dynam_RefluxHT_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.DRUM_CPEQP"
                        
                });

        public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_drum_masseqp_Property = 
            CxvPropertyDeclaration.Register("lbtuDynEqpHCM_drum_masseqp", typeof(MMRadfrac_Dynam_RefluxHT_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.DRUM_MASSEQP"
                        
                });

        /// <summary>
        /// Stores the strings YES or NO at DRUM_HT2ENV rather than a bool, with false as the
        /// default, and the check is gated by the SHT2HO2 test.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT2_drum_ht2env_Property = 
            CxvPropertyDeclaration.Register("ChkDynEqHT2_drum_ht2env", typeof(MMRadfrac_Dynam_RefluxHT_ViewModel), new CxvBooleanProperty() { DataPath = @"@main.Input.DRUM_HT2ENV" 
                    , TrueValue = "YES", FalseValue = "NO"
                        , DefaultValue = false
                        , IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHT2HO2" }
                });

        /// <summary>
        /// Uses the same YES/NO mapping with a false default for DRUM_EQPHCP, but has no enabled
        /// test.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT1_drum_eqphcp_Property = 
            CxvPropertyDeclaration.Register("ChkDynEqHT1_drum_eqphcp", typeof(MMRadfrac_Dynam_RefluxHT_ViewModel), new CxvBooleanProperty() { DataPath = @"@main.Input.DRUM_EQPHCP"
                    , TrueValue = "YES", FalseValue = "NO"
                        , DefaultValue = false
                        
                });

        #endregion

        #region Accessors for Properties

        /// <summary>
        /// Accessors are get-only and return object, handing back whatever GetValue yields for the
        /// matching declaration.
        /// </summary>
        public object FraDynEqpenv_state
        {
            get { return GetValue(FraDynEqpenv_state_Property); }
        }

        public object LbtuDynEqpEnvU_drum_htceqp
        {
            get { return GetValue(LbtuDynEqpEnvU_drum_htceqp_Property); }
        }

        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        public object LbtuDynEqpHCCp_drum_cpeqp
        {
            get { return GetValue(LbtuDynEqpHCCp_drum_cpeqp_Property); }
        }

        public object lbtuDynEqpHCM_drum_masseqp
        {
            get { return GetValue(lbtuDynEqpHCM_drum_masseqp_Property); }
        }

        public object ChkDynEqHT2_drum_ht2env
        {
            get { return GetValue(ChkDynEqHT2_drum_ht2env_Property); }
        }

        public object ChkDynEqHT1_drum_eqphcp
        {
            get { return GetValue(ChkDynEqHT1_drum_eqphcp_Property); }
        }

        #endregion

    }

}
