/*
 * Declares the bindable fields of the MMPresRelief_Relief_Safety tab as static property
 * declarations. Each declaration is registered by name against this view model type and points at
 * a data path in the @main model. Input values bind to entries under @main.Input, and enabling is
 * driven by logical tests on flags under @main.CC Nodes. Three group-box entries share the
 * OPTIONVALV test, while several inputs carry their own test, and OPENCLOSE is shared by two of
 * them. The read-only properties at the end hand each declaration to GetValue, so the view reads
 * every value through them.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// View model named by the tab's ViewModelType; it holds no instance fields, and every value
    /// comes from a registered declaration.
    /// </summary>
    public class MMPresRelief_Relief_Safety_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Group-box entry with no data path of its own: it carries only an enable condition, so
        /// the frame's enabled state follows the OPTIONVALV flag, and its registered name ends in
        /// _state rather than naming an input.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPSVParam_state_Property = 
            CxvPropertyDeclaration.Register("fraPSVParam_state", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONVALV" } });

        /// <summary>
        /// Plain variable binding with no IsEnabledCondition, so this declaration adds no
        /// flag-based enabling; the same holds for the next four declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_PSV_SETPOINT_Property = 
            CxvPropertyDeclaration.Register("MMLBUText2_PSV_SETPOINT", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.PSV_SETPOINT" });

        public static readonly CxvPropertyDeclaration lbtuPSVDischCoef_PSV_CD_Property = 
            CxvPropertyDeclaration.Register("lbtuPSVDischCoef_PSV_CD", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.PSV_CD" });

        public static readonly CxvPropertyDeclaration lbtuPSVOutDiam_PSV_OUT_DIAM_Property = 
            CxvPropertyDeclaration.Register("lbtuPSVOutDiam_PSV_OUT_DIAM", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.PSV_OUT_DIAM" });

        public static readonly CxvPropertyDeclaration lbtuPSVThroatDiam_PSV_THROAT_Property = 
            CxvPropertyDeclaration.Register("lbtuPSVThroatDiam_PSV_THROAT", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.PSV_THROAT" });

        public static readonly CxvPropertyDeclaration lbtuPSVInDiam_PSV_IN_DIAM_Property = 
            CxvPropertyDeclaration.Register("lbtuPSVInDiam_PSV_IN_DIAM", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.PSV_IN_DIAM" });

        /// <summary>
        /// Second group box gated by the same OPTIONVALV test as the parameter frame above, so both
        /// frames follow that one flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraValveTables_state_Property = 
            CxvPropertyDeclaration.Register("fraValveTables_state", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONVALV" } });

        /// <summary>
        /// ExposeAs LookupTable presents the value as a table choice rather than a free variable;
        /// enabling follows the PSVSIZ flag, and this declaration does not refer to the OPTIONVALV
        /// test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPSVNomDiam_PSV_SIZE_Property = 
            CxvPropertyDeclaration.Register("cboPSVNomDiam_PSV_SIZE", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.LookupTable, DataPath = "@main.Input.PSV_SIZE", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PSVSIZ" } });

        /// <summary>
        /// This lookup and the next one each read a separate flag (PSVMFG, PSVSER), so they can be
        /// enabled independently of PSV_SIZE and of each other.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPSVMfr_PSV_MFGR_Property = 
            CxvPropertyDeclaration.Register("cboPSVMfr_PSV_MFGR", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.LookupTable, DataPath = "@main.Input.PSV_MFGR", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PSVMFG" } });

        public static readonly CxvPropertyDeclaration cboPSVSeries_PSV_SERIES_Property = 
            CxvPropertyDeclaration.Register("cboPSVSeries_PSV_SERIES", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.LookupTable, DataPath = "@main.Input.PSV_SERIES", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PSVSER" } });

        /// <summary>
        /// Lookup table with no enable condition, the only one of the four lookups declared here
        /// without one.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPSVType_PSV_TYPE_Property = 
            CxvPropertyDeclaration.Register("cboPSVType_PSV_TYPE", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.LookupTable, DataPath = "@main.Input.PSV_TYPE" });

        /// <summary>
        /// Third frame on the OPTIONVALV test; changing that data path here without the other two
        /// would let the frames disagree.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPSVOpt_state_Property = 
            CxvPropertyDeclaration.Register("fraPSVOpt_state", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTIONVALV" } });

        /// <summary>
        /// Gated by its own OVERPRES flag, separate from the COMBO flag on the next declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPSVOverPr_PSV_OVER_PR_Property = 
            CxvPropertyDeclaration.Register("lbtuPSVOverPr_PSV_OVER_PR", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.PSV_OVER_PR", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OVERPRES" } });

        public static readonly CxvPropertyDeclaration lbtuPSVCombCoef_COMB_COEF_Property = 
            CxvPropertyDeclaration.Register("lbtuPSVCombCoef_COMB_COEF", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.COMB_COEF", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.COMBO" } });

        /// <summary>
        /// Shares the OPENCLOSE test with the PSV_OPEN declaration below, so the two inputs are
        /// enabled or disabled as a pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPSVClose_PSV_CLOSE_Property = 
            CxvPropertyDeclaration.Register("lbtuPSVClose_PSV_CLOSE", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.PSV_CLOSE", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPENCLOSE" } });

        public static readonly CxvPropertyDeclaration lbtuPSVOpen_PSV_OPEN_Property = 
            CxvPropertyDeclaration.Register("lbtuPSVOpen_PSV_OPEN", typeof (MMPresRelief_Relief_Safety_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty() { DataPath = "@main.Input.PSV_OPEN", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPENCLOSE" } });

        #region CxvVariables

        /// <summary>
        /// Each getter is read-only and returns object straight from GetValue with the matching
        /// declaration; its name equals the string passed to Register, so rename both together.
        /// </summary>
        public object fraPSVParam_state { get { return this.GetValue(fraPSVParam_state_Property); } }

        public object MMLBUText2_PSV_SETPOINT { get { return this.GetValue(MMLBUText2_PSV_SETPOINT_Property); } }

        public object lbtuPSVDischCoef_PSV_CD { get { return this.GetValue(lbtuPSVDischCoef_PSV_CD_Property); } }

        public object lbtuPSVOutDiam_PSV_OUT_DIAM { get { return this.GetValue(lbtuPSVOutDiam_PSV_OUT_DIAM_Property); } }

        public object lbtuPSVThroatDiam_PSV_THROAT { get { return this.GetValue(lbtuPSVThroatDiam_PSV_THROAT_Property); } }

        public object lbtuPSVInDiam_PSV_IN_DIAM { get { return this.GetValue(lbtuPSVInDiam_PSV_IN_DIAM_Property); } }

        public object fraValveTables_state { get { return this.GetValue(fraValveTables_state_Property); } }

        public object cboPSVNomDiam_PSV_SIZE { get { return this.GetValue(cboPSVNomDiam_PSV_SIZE_Property); } }

        public object cboPSVMfr_PSV_MFGR { get { return this.GetValue(cboPSVMfr_PSV_MFGR_Property); } }

        public object cboPSVSeries_PSV_SERIES { get { return this.GetValue(cboPSVSeries_PSV_SERIES_Property); } }

        public object cboPSVType_PSV_TYPE { get { return this.GetValue(cboPSVType_PSV_TYPE_Property); } }

        public object fraPSVOpt_state { get { return this.GetValue(fraPSVOpt_state_Property); } }

        public object lbtuPSVOverPr_PSV_OVER_PR { get { return this.GetValue(lbtuPSVOverPr_PSV_OVER_PR_Property); } }

        public object lbtuPSVCombCoef_COMB_COEF { get { return this.GetValue(lbtuPSVCombCoef_COMB_COEF_Property); } }

        public object lbtuPSVClose_PSV_CLOSE { get { return this.GetValue(lbtuPSVClose_PSV_CLOSE_Property); } }

        /// <summary>
        /// Adding a field means a new Register call above and a getter here with the same name.
        /// </summary>
        public object lbtuPSVOpen_PSV_OPEN { get { return this.GetValue(lbtuPSVOpen_PSV_OPEN_Property); } }

        #endregion
    }
}
