/*
 * Declares the bindable values for a tab page's view model. Each static declaration registers a
 * name against this class and links it either to a data path under "@main.Input" or to a
 * parameter. Some declarations also get an enable test on a data path under "@main.CC Nodes". Each
 * instance property is getter-only and returns GetValue for its matching declaration. Static field
 * initializers run before any instance exists, so every declaration is registered before its
 * getter can be called.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Paired with MMPresRelief_Relief_Relief through that page's ViewModelType. It holds no
    /// instance fields, so all its values come from the registered declarations.
    /// </summary>
    public class MMPresRelief_Relief_Relief_ViewModel : MMTabPageViewModel
    {
        // Custom Properties
        public static readonly CxvPropertyDeclaration fraERVTables_state_Property =
            CxvPropertyDeclaration.Register("fraERVTables_state", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTIONERV" }} );

        public static readonly CxvPropertyDeclaration cboERVNomDiam_ERV_SIZE_Property =
            CxvPropertyDeclaration.Register("cboERVNomDiam_ERV_SIZE", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.ValVal, DataPath = "@main.Input.ERV_SIZE", IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.ERVSIZ" } } );

        /// <summary>
        /// This declaration has no IsEnabledCondition, so no CC Nodes test is attached to this
        /// value, unlike its two neighbours.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboERVMfr_ERV_MFGR_Property =
            CxvPropertyDeclaration.Register("cboERVMfr_ERV_MFGR", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.ValVal, DataPath = "@main.Input.ERV_MFGR" } );

        public static readonly CxvPropertyDeclaration cboERVStyle_ERV_STYLE_Property =
            CxvPropertyDeclaration.Register("cboERVStyle_ERV_STYLE", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.ValVal, DataPath = "@main.Input.ERV_STYLE", IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.ERVSTY" } } );

        /// <summary>
        /// It uses the same OPTIONERV test as fraERVTables_state, so both group boxes are enabled
        /// or disabled by one node.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraERVParams_state_Property =
            CxvPropertyDeclaration.Register("fraERVParams_state", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTIONERV" } } );

        /// <summary>
        /// This and the next two declarations bind plain input paths with default exposure, no
        /// enable test and no read-only flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuERVOverPres_ERV_OVER_PR_Property =
            CxvPropertyDeclaration.Register("lbtuERVOverPres_ERV_OVER_PR", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.ERV_OVER_PR" } );

        public static readonly CxvPropertyDeclaration lbtuERVSetPoint_ERV_SETPOINT_Property =
            CxvPropertyDeclaration.Register("lbtuERVSetPoint_ERV_SETPOINT", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.ERV_SETPOINT" } );

        public static readonly CxvPropertyDeclaration lbtuERVInDiam_ERV_DIAM_Property =
            CxvPropertyDeclaration.Register("lbtuERVInDiam_ERV_DIAM", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.ERV_DIAM" } );

        /// <summary>
        /// This value is not bound to the data tree. It names the parameter RecSetpUnits, which
        /// matches the RecSetpUnits property below, and it is marked read-only.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRecSetpUnits_var1_Property =
            CxvPropertyDeclaration.Register("txtRecSetpUnits_var1", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvParameterProperty {Parameter = "RecSetpUnits", IsReadOnly = true });

        public static readonly CxvPropertyDeclaration lbtuERVRecSetPt_ERV_AL_SETPOINT_Property =
            CxvPropertyDeclaration.Register("lbtuERVRecSetPt_ERV_AL_SETPOINT", typeof (MMPresRelief_Relief_Relief_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.ERV_AL_SETPN", IsReadOnly = true } );

#region

		/// <summary>
		/// Every getter in this region returns GetValue's result as object, with no setter,
		/// conversion or caching.
		/// </summary>
		public object fraERVTables_state
        {
            get
            {
                return this.GetValue(fraERVTables_state_Property);
            }
        }

		public object cboERVNomDiam_ERV_SIZE
        {
            get
            {
                return this.GetValue(cboERVNomDiam_ERV_SIZE_Property);
            }
        }

		public object cboERVMfr_ERV_MFGR
        {
            get
            {
                return this.GetValue(cboERVMfr_ERV_MFGR_Property);
            }
        }

		public object cboERVStyle_ERV_STYLE
        {
            get
            {
                return this.GetValue(cboERVStyle_ERV_STYLE_Property);
            }
        }

		public object fraERVParams_state
        {
            get
            {
                return this.GetValue(fraERVParams_state_Property);
            }
        }

		public object lbtuERVOverPres_ERV_OVER_PR
        {
            get
            {
                return this.GetValue(lbtuERVOverPres_ERV_OVER_PR_Property);
            }
        }

		public object lbtuERVSetPoint_ERV_SETPOINT
        {
            get
            {
                return this.GetValue(lbtuERVSetPoint_ERV_SETPOINT_Property);
            }
        }

		public object lbtuERVInDiam_ERV_DIAM
        {
            get
            {
                return this.GetValue(lbtuERVInDiam_ERV_DIAM_Property);
            }
        }

        public object txtRecSetpUnits_var1
        {
            get
            {
                return this.GetValue(txtRecSetpUnits_var1_Property);
            }
        }

        /// <summary>
        /// The text is fixed and the same for every instance, so a different unit means editing
        /// this literal.
        /// </summary>
        public string RecSetpUnits { get { return "psig"; } }

        public object lbtuERVRecSetPt_ERV_AL_SETPOINT
        {
            get
            {
                return this.GetValue(lbtuERVRecSetPt_ERV_AL_SETPOINT_Property);
            }
        }

        #endregion
    }
}
