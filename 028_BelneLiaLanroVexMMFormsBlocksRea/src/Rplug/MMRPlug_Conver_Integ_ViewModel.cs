/*
 * Declares the view-model properties for a tab of integration settings. Each static readonly
 * declaration registers a named property on this class, with metadata binding it to a path under
 * @main.Input. Each matching getter returns that value through the base class's GetValue.
 * Alongside plain variables there is a YES/NO check box for NONNEG that defaults to false, and two
 * option groups that each map their choices onto one input, CORR_METHOD and ERR_METHOD. Two
 * entries, EB_TOL_RATIO and CUTOFF, carry enabled conditions tested against separate CC Nodes
 * paths, NCNV2 and NCNV1.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
    /// ViewModel class for the MMRPlug_Conver_Integ tab.
    /// </summary>
    public class MMRPlug_Conver_Integ_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Property declaration for the chkNonneg_noneg variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkNonneg_noneg_Property =
            CxvPropertyDeclaration.Register (
                name: "chkNonneg_noneg",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvBooleanProperty () {
                    DataPath = @"@main.Input.NONNEG", TrueValue = @"YES", FalseValue = @"NO", DefaultValue = false }
            );

        /// <summary>
        /// View access to the chkNonneg_noneg variable.
        /// </summary>
        public object chkNonneg_noneg {
            get {
                // Returns the check-box value as object. The declaration stores YES for true and
                // NO for false with a default of false, so when NONNEG holds no value the box
                // starts unchecked.
                return GetValue (chkNonneg_noneg_Property);
            }
        }

        /// <summary>
        /// Property declaration for the lbtuCorrRatio_corrratio variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCorrRatio_corrratio_Property =
            CxvPropertyDeclaration.Register (
                name: "lbtuCorrRatio_corrratio",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.CORR_TOL_RAT" }
            );

        /// <summary>
        /// View access to the lbtuCorrRatio_corrratio variable.
        /// </summary>
        public object lbtuCorrRatio_corrratio {
            get {
                // Read-only access to CORR_TOL_RAT. The value comes from the base-class lookup
                // keyed by lbtuCorrRatio_corrratio_Property, so reassigning that field changes
                // what this getter returns.
                return GetValue (lbtuCorrRatio_corrratio_Property);
            }
        }

        /// <summary>
        /// Property declaration for the cboCorrMeth_MultiMap variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCorrMeth_MultiMap_Property =
            CxvPropertyDeclaration.Register (
                name: "cboCorrMeth_MultiMap",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvMultiMapProperty () {
                    Variables = {
                        new CxvMultiMapVariable () { Name = "cboCorrMeth_corrmeth", DataPath = @"@main.Input.CORR_METHOD" } },
                    Options = {
                        new CxvMultiMapOption () {
                            // Option identifiers are numbered _1 and _2 in list order, while the
                            // text that is mapped lives in Values. Choosing Newton maps
                            // cboCorrMeth_corrmeth, and through it @main.Input.CORR_METHOD, to
                            // NEWTON. Choosing Direct maps it to DIRECT. The Variable string in
                            // each value repeats the Name declared in Variables, and that match is
                            // what ties the option to CORR_METHOD.
                            Display = "Newton", DisplayResourceKey = "MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Newton", Value = "cboCorrMeth_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue () { Variable = "cboCorrMeth_corrmeth", Value = "NEWTON" } } },
                        new CxvMultiMapOption () {
                            Display = "Direct", DisplayResourceKey = "MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Direct", Value = "cboCorrMeth_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue () { Variable = "cboCorrMeth_corrmeth", Value = "DIRECT" } } }
                    } }
            );

        /// <summary>
        /// View access to the cboCorrMeth_MultiMap variable.
        /// </summary>
        public object cboCorrMeth_MultiMap {
            get {
                // Returns the option-group value rather than CORR_METHOD itself. The group's
                // metadata holds the link between the displayed choice and the stored text.
                return GetValue (cboCorrMeth_MultiMap_Property);
            }
        }

        /// <summary>
        /// Property declaration for the spnMaxNStep_maxnstep variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxNStep_maxnstep_Property =
            CxvPropertyDeclaration.Register (
                name: "spnMaxNStep_maxnstep",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.MAX_NSTEP" }
            );

        /// <summary>
        /// View access to the spnMaxNStep_maxnstep variable.
        /// </summary>
        public object spnMaxNStep_maxnstep {
            get {
                // Exposes MAX_NSTEP read-only. Its declaration has no enabled or visible
                // condition.
                return GetValue (spnMaxNStep_maxnstep_Property);
            }
        }

        /// <summary>
        /// Property declaration for the lbtuMaxStep_maxstep variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxStep_maxstep_Property =
            CxvPropertyDeclaration.Register (
                name: "lbtuMaxStep_maxstep",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.MAXSTEP" }
            );

        /// <summary>
        /// View access to the lbtuMaxStep_maxstep variable.
        /// </summary>
        public object lbtuMaxStep_maxstep {
            get {
                // Exposes MAXSTEP. It is declared as a plain variable with nothing beyond its data
                // path.
                return GetValue (lbtuMaxStep_maxstep_Property);
            }
        }

        /// <summary>
        /// Property declaration for the lbtuHInit_hinit variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHInit_hinit_Property =
            CxvPropertyDeclaration.Register (
                name: "lbtuHInit_hinit",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.HINIT" }
            );

        /// <summary>
        /// View access to the lbtuHInit_hinit variable.
        /// </summary>
        public object lbtuHInit_hinit {
            get {
                // Exposes HINIT. Like the step entries above, it is a plain variable bound to a
                // single input path.
                return GetValue (lbtuHInit_hinit_Property);
            }
        }

        /// <summary>
        /// Property declaration for the lbtuIntTol_inttol variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuIntTol_inttol_Property =
            CxvPropertyDeclaration.Register (
                name: "lbtuIntTol_inttol",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.INT_TOL" }
            );

        /// <summary>
        /// View access to the lbtuIntTol_inttol variable.
        /// </summary>
        public object lbtuIntTol_inttol {
            get {
                // Exposes INT_TOL. Its declaration carries only a data path, so no CC Nodes test
                // gates it.
                return GetValue (lbtuIntTol_inttol_Property);
            }
        }
       
        /// <summary>
        /// Property declaration for the MMLBUText1_ebrat variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_ebrat_Property =
            CxvPropertyDeclaration.Register (
                name: "MMLBUText1_ebrat",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.EB_TOL_RATIO",
                    IsEnabledCondition = new CxvLogicalTest () { DataPath = @"@main.CC Nodes.NCNV2" } }
            );

        /// <summary>
        /// View access to the MMLBUText1_ebrat variable.
        /// </summary>
        public object MMLBUText1_ebrat {
            get {
                // The declaration for EB_TOL_RATIO adds an IsEnabledCondition on @main.CC
                // Nodes.NCNV2. This makes it one of only two entries in this class whose enabled
                // state is tied to a CC Nodes value.
                return GetValue (MMLBUText1_ebrat_Property);
            }
        }

        /// <summary>
        /// Property declaration for the cboErrMeth_MultiMap variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboErrMeth_MultiMap_Property =
            CxvPropertyDeclaration.Register (
                name: "cboErrMeth_MultiMap",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvMultiMapProperty () {
                    Variables = {
                        new CxvMultiMapVariable () { Name = "cboErrMeth_errmeth", DataPath = @"@main.Input.ERR_METHOD" } },
                    Options = {
                        new CxvMultiMapOption () {
                            // Three options map ERR_METHOD: Static to STATIC, Dynamic to DYNAMIC
                            // and Hybrid to HYBRID. Each option also carries a DisplayResourceKey
                            // next to its literal Display text, and its identifier is numbered _1
                            // to _3 in list order.
                            Display = "Static", DisplayResourceKey = "MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static", Value = "cboErrMeth_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue () { Variable = "cboErrMeth_errmeth", Value = "STATIC" } } },
                        new CxvMultiMapOption () {
                            Display = "Dynamic", DisplayResourceKey = "MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic", Value = "cboErrMeth_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue () { Variable = "cboErrMeth_errmeth", Value = "DYNAMIC" } } },
                        new CxvMultiMapOption () {
                            Display = "Hybrid", DisplayResourceKey = "MMRPlug_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid", Value = "cboErrMeth_MultiMapOption_3",
                            Values = {
                                new CxvMultiMapValue () { Variable = "cboErrMeth_errmeth", Value = "HYBRID" } } }
                    } }
            );

        /// <summary>
        /// View access to the cboErrMeth_MultiMap variable.
        /// </summary>
        public object cboErrMeth_MultiMap {
            get {
                // Returns the value of the three-way ERR_METHOD group, which is the only group in
                // this class with more than two options.
                return GetValue (cboErrMeth_MultiMap_Property);
            }
        }

        /// <summary>
        /// Property declaration for the lbtuCutoff_cutoff variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCutoff_cutoff_Property =
            CxvPropertyDeclaration.Register (
                name: "lbtuCutoff_cutoff",
                propertyOwnerType: typeof (MMRPlug_Conver_Integ_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = @"@main.Input.CUTOFF",
                    IsEnabledCondition = new CxvLogicalTest () { DataPath = @"@main.CC Nodes.NCNV1" } }
            );

        /// <summary>
        /// View access to the lbtuCutoff_cutoff variable.
        /// </summary>
        public object lbtuCutoff_cutoff {
            get {
                // CUTOFF is gated by the test on NCNV1, a different path from the NCNV2 test on
                // EB_TOL_RATIO, so the declarations allow the two entries to be enabled
                // independently.
                return GetValue (lbtuCutoff_cutoff_Property);
            }
        }
    }
}
