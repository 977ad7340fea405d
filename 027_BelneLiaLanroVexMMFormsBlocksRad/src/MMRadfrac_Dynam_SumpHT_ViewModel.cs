/*
 * Declares the bindable state behind a tab page as static property declarations registered against
 * this type, each tying a control to a path in the data tree. Three variable properties read
 * @main.Input paths and leave their path lists empty. Two check-box properties map a stored YES or
 * NO string to a boolean. Two group boxes and one check box carry an enabling test on a CC Nodes
 * path. Registration runs in static initializers, and each instance getter only forwards to the
 * base class's GetValue with its own declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// View model of MMRadfrac_Dynam_SumpHT Tab View
    /// </summary>
    public class MMRadfrac_Dynam_SumpHT_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Property of FraDynEqpenv Group Box
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynEqpenv_state_Property =
            CxvPropertyDeclaration.Register("FraDynEqpenv_state", typeof(MMRadfrac_Dynam_SumpHT_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHT3HF3" },
            });

        public object FraDynEqpenv_state
        {
            get
            {
                return GetValue(FraDynEqpenv_state_Property);
            }
        }

        /// <summary>
        /// Only DataPath is set here. The Entered, Complete and Accessible lists stay empty, so
        /// this declaration names no other variables.
        /// </summary>
        public static readonly CxvPropertyDeclaration LbtuDynEqpEnvU_sump_htceqp_Property =
            CxvPropertyDeclaration.Register("LbtuDynEqpEnvU_sump_htceqp", typeof(MMRadfrac_Dynam_SumpHT_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.Input.SUMP_HTCEQP"
            });

        /// <summary>
        /// Returns whatever GetValue holds for the SUMP_HTCEQP declaration. The result is typed
        /// object, so a caller binds it as is or casts it.
        /// </summary>
        public object LbtuDynEqpEnvU_sump_htceqp
        {
            get
            {
                return GetValue(LbtuDynEqpEnvU_sump_htceqp_Property);
            }
        }

        /// <summary>
        /// Property of MMFrame1 Group Box
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
            CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRadfrac_Dynam_SumpHT_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHT3HF2" },
            });

        /// <summary>
        /// This group box is tied to the SHT3HF2 test, a different node from the SHT3HF3 test that
        /// governs FraDynEqpenv, so the two boxes are enabled by separate conditions.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return GetValue(MMFrame1_state_Property);
            }
        }

        public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_sump_cpeqp_Property =
            CxvPropertyDeclaration.Register("LbtuDynEqpHCCp_sump_cpeqp", typeof(MMRadfrac_Dynam_SumpHT_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.Input.SUMP_CPEQP"
            });

        public object LbtuDynEqpHCCp_sump_cpeqp
        {
            get
            {
                return GetValue(LbtuDynEqpHCCp_sump_cpeqp_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_sump_masseqp_Property =
            CxvPropertyDeclaration.Register("lbtuDynEqpHCM_sump_masseqp", typeof(MMRadfrac_Dynam_SumpHT_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.Input.SUMP_MASSEQP"
            });

        public object lbtuDynEqpHCM_sump_masseqp
        {
            get
            {
                return GetValue(lbtuDynEqpHCM_sump_masseqp_Property);
            }
        }

        /// <summary>
        /// Property for ChkDynEqHT2
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT2_sump_ht2env_Property =
            CxvPropertyDeclaration.Register("ChkDynEqHT2_sump_ht2env", typeof(MMRadfrac_Dynam_SumpHT_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.SUMP_HT2ENV",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHT3HO2" },
            });

        /// <summary>
        /// Property for ChkDynEqHT2
        /// </summary>
        public object ChkDynEqHT2_sump_ht2env
        {
            // The value comes from a declaration that stores YES for true and NO for false in
            // SUMP_HT2ENV and has false as its DefaultValue. The check box is gated by the SHT3HO2
            // test.
            get
            {
                return GetValue(ChkDynEqHT2_sump_ht2env_Property);
            }
        }

        /// <summary>
        /// Property for ChkDynEqHT1
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT1_sump_eqphcp_Property =
            CxvPropertyDeclaration.Register("ChkDynEqHT1_sump_eqphcp", typeof(MMRadfrac_Dynam_SumpHT_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.SUMP_EQPHCP",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
            });

        /// <summary>
        /// Property for ChkDynEqHT1
        /// </summary>
        public object ChkDynEqHT1_sump_eqphcp
        {
            // Unlike ChkDynEqHT2, the SUMP_EQPHCP declaration sets no IsEnabledCondition, so no CC
            // Nodes test gates this check box. It keeps the same YES/NO mapping and false default.
            get
            {
                return GetValue(ChkDynEqHT1_sump_eqphcp_Property);
            }
        }
    }
}
