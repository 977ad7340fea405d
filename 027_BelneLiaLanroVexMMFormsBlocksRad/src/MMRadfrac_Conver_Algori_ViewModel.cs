/*
 * Declares the data bindings for a tab page view model. Each static declaration registers a
 * property of this class against a path under @main.Input, and each matching instance property
 * returns the current value through the base class's GetValue. The declarations carry all the
 * behaviour: whether an entry is exposed as Sequential, shown in lower case, read-only, or shown
 * only when a CC Nodes test holds. The getters add nothing to the lookup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMRadfrac_Conver_Algori_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registered through nameof, so the declared name stays tied to the getter below through
        /// renames. It is exposed as Sequential with lower-case display, and its visibility follows
        /// the logical test at the CC Nodes SHALGINIT path. MMComboBox1_var1 binds the same
        /// ALGORITHM path again under a different test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboAlgorithm_1_display_Property = CxvPropertyDeclaration.Register(nameof(cboAlgorithm_1_display), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Sequential, DataPath = "@main.Input.ALGORITHM", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHALGINIT" }, DisplayedCase = CxsDisplayedCase.LowerCase });
        /// <summary>
        /// Entries with only a DataPath, like this one, take the registration defaults for
        /// exposure, case, visibility and editing.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRMSOLJ_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuRMSOLJ_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.RMSOLJ" });
        /// <summary>
        /// Sequential and lower-cased like the ALGORITHM entry, but the declaration sets no
        /// visibility condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboJmeth_1_display_Property = CxvPropertyDeclaration.Register(nameof(cboJmeth_1_display), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Sequential, DataPath = "@main.Input.JMETH", DisplayedCase = CxsDisplayedCase.LowerCase });
        public static readonly CxvPropertyDeclaration spnMaxNo_var1_Property = CxvPropertyDeclaration.Register(nameof(spnMaxNo_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAXNC" });
        public static readonly CxvPropertyDeclaration lbtuSTOR_FACTOR_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuSTOR_FACTOR_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.STOR_FACTOR" });
        public static readonly CxvPropertyDeclaration lbtuMAX_SIZE_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuMAX_SIZE_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAX_SIZE" });
        public static readonly CxvPropertyDeclaration lbtuCMAXNI0_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuCMAXNI0_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.CMAXNI0" });
        public static readonly CxvPropertyDeclaration lbtuCMAXNI1_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuCMAXNI1_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.CMAXNI1" });
        /// <summary>
        /// Sequential, lower-cased entry bound to GAMMA_MODEL, with no visibility condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboGamma_Model_display_Property = CxvPropertyDeclaration.Register(nameof(cboGamma_Model_display), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Sequential, DataPath = "@main.Input.GAMMA_MODEL", DisplayedCase = CxsDisplayedCase.LowerCase });
        public static readonly CxvPropertyDeclaration lbtuMAN_3P_PASS_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuMAN_3P_PASS_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAN_3P_PASS" });
        public static readonly CxvPropertyDeclaration lbtuLL_MAXIT_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuLL_MAXIT_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.LL_MAXIT" });
        public static readonly CxvPropertyDeclaration lbtuL2_CUTOFF_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuL2_CUTOFF_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.L2_CUTOFF" });
        /// <summary>
        /// Sequential and lower-cased like GAMMA_MODEL, but bound to the L2_GAMMA path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboL2_Gamma_display_Property = CxvPropertyDeclaration.Register(nameof(cboL2_Gamma_display), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Sequential, DataPath = "@main.Input.L2_GAMMA", DisplayedCase = CxsDisplayedCase.LowerCase });
        /// <summary>
        /// Second binding of the ALGORITHM path. It is not exposed as Sequential, is marked
        /// read-only, and is shown by the LCALGINIT test rather than SHALGINIT. Which of the two
        /// algorithm entries appears is therefore governed by those two CC Nodes values.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_var1), typeof(MMRadfrac_Conver_Algori_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ALGORITHM", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.LCALGINIT" }, DisplayedCase = CxsDisplayedCase.LowerCase, IsReadOnly = true });

        /// <summary>
        /// Get-only: the value is whatever GetValue returns for the matching declaration, typed as
        /// object, so callers must cast it. No setter exists in this class.
        /// </summary>
        public object cboAlgorithm_1_display
        {
            get
            {
                return GetValue(cboAlgorithm_1_display_Property);
            }
        }

        public object lbtuRMSOLJ_var1
        {
            get
            {
                return GetValue(lbtuRMSOLJ_var1_Property);
            }
        }

        public object cboJmeth_1_display
        {
            get
            {
                return GetValue(cboJmeth_1_display_Property);
            }
        }

        /// <summary>
        /// Same pass-through pattern as the other getters, reading the MAXNC declaration.
        /// </summary>
        public object spnMaxNo_var1
        {
            get
            {
                return GetValue(spnMaxNo_var1_Property);
            }
        }

        public object lbtuSTOR_FACTOR_var1
        {
            get
            {
                return GetValue(lbtuSTOR_FACTOR_var1_Property);
            }
        }

        public object lbtuMAX_SIZE_var1
        {
            get
            {
                return GetValue(lbtuMAX_SIZE_var1_Property);
            }
        }

        public object lbtuCMAXNI0_var1
        {
            get
            {
                return GetValue(lbtuCMAXNI0_var1_Property);
            }
        }

        public object lbtuCMAXNI1_var1
        {
            get
            {
                return GetValue(lbtuCMAXNI1_var1_Property);
            }
        }

        public object cboGamma_Model_display
        {
            get
            {
                return GetValue(cboGamma_Model_display_Property);
            }
        }

        public object lbtuMAN_3P_PASS_var1
        {
            get
            {
                return GetValue(lbtuMAN_3P_PASS_var1_Property);
            }
        }

        public object lbtuLL_MAXIT_var1
        {
            get
            {
                return GetValue(lbtuLL_MAXIT_var1_Property);
            }
        }

        public object lbtuL2_CUTOFF_var1
        {
            get
            {
                return GetValue(lbtuL2_CUTOFF_var1_Property);
            }
        }

        public object cboL2_Gamma_display
        {
            get
            {
                return GetValue(cboL2_Gamma_display_Property);
            }
        }

        /// <summary>
        /// Pass-through to the read-only ALGORITHM declaration. This property and
        /// cboAlgorithm_1_display read the same underlying input, that one exposed as Sequential
        /// and this one not.
        /// </summary>
        public object MMComboBox1_var1
        {
            get
            {
                return GetValue(MMComboBox1_var1_Property);
            }
        }
    }
}
