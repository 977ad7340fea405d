/*
 * Declares the bindable properties of the regression algorithm page, each registered once on this
 * view model type by a static CxvPropertyDeclaration. Most point at an input path under
 * @main.Input, and one reads the STRID parameter instead. Boolean properties store the strings YES
 * or NO. Multi-map properties offer labelled options, and each option writes one fixed code into
 * one variable. The read-only instance accessors return the current value by passing the matching
 * declaration to GetValue, and the constructor adds no state.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    /// <summary>
    /// GetValue is not defined in this class and comes from the MMTabPageViewModel chain; the
    /// declarations are static, so every instance shares the same registrations and differs only in
    /// the values GetValue returns.
    /// </summary>
    public class MMRegress_Inp_Algorithm_ViewModel : MMTabPageViewModel
    {
        #region CxsProperty Declarations

#pragma warning disable 1591 // Do not require XML docs on public static fields

        public static readonly CxvPropertyDeclaration chkTestStability_var1_Property = 
            CxvPropertyDeclaration.Register("chkTestStability_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvBooleanProperty 
            { 
                DataPath = "@main.Input.LL_TEST",
                TrueValue = "YES",
                FalseValue = "NO",
            }
        );
        /// <summary>
        /// Plain variable property with no conversion settings, bound straight to INIT_MAXIT; the
        /// registered name string repeats the accessor name below, as every declaration here does,
        /// so both should be renamed together.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnInitMaxit_var1_Property = 
            CxvPropertyDeclaration.Register("spnInitMaxit_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvVariableProperty 
            { 
                DataPath = "@main.Input.INIT_MAXIT",
            }
        );
        /// <summary>
        /// Bound to MAXIT, distinct from the INIT_MAXIT path above and the ZLOOP_MAXIT path below,
        /// so the three iteration limits are kept as separate inputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxit_var1_Property = 
            CxvPropertyDeclaration.Register("spnMaxit_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvVariableProperty 
            { 
                DataPath = "@main.Input.MAXIT",
            }
        );
        /// <summary>
        /// The registered name says LoopMaxit but the data path is ZLOOP_MAXIT, so searches for
        /// this input must use both spellings.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnLoopMaxit_var1_Property = 
            CxvPropertyDeclaration.Register("spnLoopMaxit_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvVariableProperty 
            { 
                DataPath = "@main.Input.ZLOOP_MAXIT",
            }
        );
        /// <summary>
        /// Unlike the other declarations this one has no DataPath; it reads the parameter named
        /// STRID through a CxvParameterProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraOptions_STRID_Property = 
            CxvPropertyDeclaration.Register("fraOptions_STRID", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvParameterProperty
            {
                Parameter = "STRID",
            }
        );
        /// <summary>
        /// Bound to TOL; the name lbtu carries no hint of the path, so the path here is the only
        /// link between this property and the tolerance input.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_var1_Property = 
            CxvPropertyDeclaration.Register("lbtu_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvVariableProperty 
            { 
                DataPath = "@main.Input.TOL",
            }
        );
        /// <summary>
        /// Same YES/NO boolean mapping as LL_TEST, written to METHOD.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkMethod_var1_Property = 
            CxvPropertyDeclaration.Register("chkMethod_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvBooleanProperty 
            { 
                DataPath = "@main.Input.METHOD",
                TrueValue = "YES",
                FalseValue = "NO",
            }
        );
        /// <summary>
        /// Same YES/NO boolean mapping, written to ONE_D_SEARCH.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkOneDSearch_var1_Property = 
            CxvPropertyDeclaration.Register("chkOneDSearch_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvBooleanProperty 
            { 
                DataPath = "@main.Input.ONE_D_SEARCH",
                TrueValue = "YES",
                FalseValue = "NO",
            }
        );
        /// <summary>
        /// Multi-map with one variable and two options: picking the first writes DEMING into
        /// INIT_METHOD, and picking the second writes WLS.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboInitMethod_MultiMap_Property = 
            CxvPropertyDeclaration.Register("cboInitMethod_MultiMap", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable 
                    {
                        // This Name is the key that each option's Values entry refers to through
                        // its Variable field, so the two strings have to stay equal.
                        Name = "cboInitMethod_var1",
                        DataPath = "@main.Input.INIT_METHOD",
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display is the literal label and DisplayResourceKey names a resource for
                        // the same label; the option's own Value is an internal id, not the code
                        // that is stored.
                        Display = "Deming",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Deming",
                        Value = "cboInitMethod_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Must equal the Name declared above; DEMING is the code stored in
                                // @main.Input.INIT_METHOD for this choice.
                                Variable = "cboInitMethod_var1",
                                Value = "DEMING",
                            }
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Weighted least squares",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Weighted_least_squares",
                        Value = "cboInitMethod_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The label reads Weighted least squares but the stored code is
                                // the abbreviation WLS.
                                Variable = "cboInitMethod_var1",
                                Value = "WLS",
                            }
                        },
                    }
                }
            }
            );
        /// <summary>
        /// Second multi-map, with two options, over ALGORITHM: option 1 writes BRITT-LUECKE and
        /// option 2 writes DEMING.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboAlgorithm_MultiMap_Property = 
            CxvPropertyDeclaration.Register("cboAlgorithm_MultiMap", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable 
                    {
                        // Variable key for this map only; names only need to match within one
                        // CxvMultiMapProperty, but each map here still uses its own prefix.
                        Name = "cboAlgorithm_var1",
                        DataPath = "@main.Input.ALGORITHM",
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Britt-Luecke",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Britt_Luecke",
                        Value = "cboAlgorithm_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The stored code keeps the hyphen, BRITT-LUECKE, matching the
                                // label except for case.
                                Variable = "cboAlgorithm_var1",
                                Value = "BRITT-LUECKE",
                            }
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Deming",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Deming_1",
                        Value = "cboAlgorithm_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Same DEMING code as the first INIT_METHOD option, but written to
                                // ALGORITHM; its resource key ends in _1 so the two Deming labels
                                // get distinct keys.
                                Variable = "cboAlgorithm_var1",
                                Value = "DEMING",
                            }
                        },
                    }
                }
            }
            );
        /// <summary>
        /// Seven options over OBJECT_FUNC, numbered _1 to _7 in list order, writing ML, OLS,
        /// BARKER, PY, GAMMA, KVL and ALPHA in turn; for example, choosing Activity coefficients
        /// (option 5) stores GAMMA.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboObjectFunction_MultiMap_Property = 
            CxvPropertyDeclaration.Register("cboObjectFunction_MultiMap", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable 
                    {
                        // Single variable shared by all seven options below.
                        Name = "cboObjectFunction_var1",
                        DataPath = "@main.Input.OBJECT_FUNC",
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Maximum-likelihood",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Maximum_likelihood",
                        Value = "cboObjectFunction_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Maximum-likelihood is stored as ML.
                                Variable = "cboObjectFunction_var1",
                                Value = "ML",
                            }
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Ordinary least squares",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Ordinary_least_squares",
                        Value = "cboObjectFunction_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Ordinary least squares is stored as OLS.
                                Variable = "cboObjectFunction_var1",
                                Value = "OLS",
                            }
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Barker's method",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Barker_s_method",
                        Value = "cboObjectFunction_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Barker's method is stored as BARKER.
                                Variable = "cboObjectFunction_var1",
                                Value = "BARKER",
                            }
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Modified Barker's",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Modified_Barker_s",
                        Value = "cboObjectFunction_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // The code does not follow the label here: Modified Barker's is
                                // stored as PY, not as a variant of BARKER.
                                Variable = "cboObjectFunction_var1",
                                Value = "PY",
                            }
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Activity coefficients",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Activity_coefficients",
                        Value = "cboObjectFunction_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Activity coefficients is stored as GAMMA.
                                Variable = "cboObjectFunction_var1",
                                Value = "GAMMA",
                            }
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "K-Values",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_K_Values",
                        Value = "cboObjectFunction_MultiMapOption_6",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // K-Values is stored as KVL.
                                Variable = "cboObjectFunction_var1",
                                Value = "KVL",
                            }
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Relative volatility",
                        DisplayResourceKey = "MMRegress_Inp_Algorithm_ViewModel__CxvMultiMapOption_Display_Relative_volatility",
                        Value = "cboObjectFunction_MultiMapOption_7",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // Relative volatility, the last option, is stored as ALPHA.
                                Variable = "cboObjectFunction_var1",
                                Value = "ALPHA",
                            }
                        },
                    }
                }
            }
            );
        /// <summary>
        /// Bound to SSND; only the path links lbtuNumericalDerivative to this input.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNumericalDerivative_var1_Property = 
            CxvPropertyDeclaration.Register("lbtuNumericalDerivative_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvVariableProperty 
            { 
                DataPath = "@main.Input.SSND",
            }
        );
        /// <summary>
        /// Bound to STEPSIZE, the last declaration here; its accessor is also the last in the
        /// accessor region.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuStepSize_var1_Property = 
            CxvPropertyDeclaration.Register("lbtuStepSize_var1", typeof(MMRegress_Inp_Algorithm_ViewModel), 
            new CxvVariableProperty 
            { 
                DataPath = "@main.Input.STEPSIZE",
            }
        );
#pragma warning restore 1591 // Do not require XML docs on public static fields

        #endregion // CxsProperty Declarations

        #region Public accessors
        
        /// <summary>
        /// Gets value of driven property: chkTestStability
        /// </summary>
        public object chkTestStability_var1
        {
            // Accessors only read: they return object with no setter, so callers get an untyped
            // value and must convert it themselves.
            get { return GetValue(chkTestStability_var1_Property); }
        }
        /// <summary>
        /// Gets value of driven property: spnInitMaxit
        /// </summary>
        public object spnInitMaxit_var1
        {
            get { return GetValue(spnInitMaxit_var1_Property); }
        }
        /// <summary>
        /// Gets value of driven property: spnMaxit
        /// </summary>
        public object spnMaxit_var1
        {
            get { return GetValue(spnMaxit_var1_Property); }
        }
        /// <summary>
        /// Gets value of driven property: spnLoopMaxit
        /// </summary>
        public object spnLoopMaxit_var1
        {
            get { return GetValue(spnLoopMaxit_var1_Property); }
        }
        /// <summary>
        /// Gets value of driven property: fraOptions
        /// </summary>
        public object fraOptions_STRID
        {
            // Returns the STRID parameter value instead of a @main.Input entry.
            get { return GetValue(fraOptions_STRID_Property); }
        }
        /// <summary>
        /// Gets value of driven property: lbtu
        /// </summary>
        public object lbtu_var1
        {
            get { return GetValue(lbtu_var1_Property); }
        }
        /// <summary>
        /// Gets value of driven property: chkMethod
        /// </summary>
        public object chkMethod_var1
        {
            get { return GetValue(chkMethod_var1_Property); }
        }
        /// <summary>
        /// Gets value of driven property: chkOneDSearch
        /// </summary>
        public object chkOneDSearch_var1
        {
            get { return GetValue(chkOneDSearch_var1_Property); }
        }
        /// <summary>
        /// Gets value of driven property: cboInitMethod
        /// </summary>
        public object cboInitMethod_MultiMap
        {
            // Hands the multi-map declaration to GetValue; what comes back is whatever GetValue
            // produces for that declaration, not necessarily the stored INIT_METHOD code.
            get { return GetValue(cboInitMethod_MultiMap_Property); }
        }
        /// <summary>
        /// Gets value of driven property: cboAlgorithm
        /// </summary>
        public object cboAlgorithm_MultiMap
        {
            get { return GetValue(cboAlgorithm_MultiMap_Property); }
        }
        /// <summary>
        /// Gets value of driven property: cboObjectFunction
        /// </summary>
        public object cboObjectFunction_MultiMap
        {
            // Same pattern for the seven-option OBJECT_FUNC map.
            get { return GetValue(cboObjectFunction_MultiMap_Property); }
        }
        /// <summary>
        /// Gets value of driven property: lbtuNumericalDerivative
        /// </summary>
        public object lbtuNumericalDerivative_var1
        {
            get { return GetValue(lbtuNumericalDerivative_var1_Property); }
        }
        /// <summary>
        /// Gets value of driven property: lbtuStepSize
        /// </summary>
        public object lbtuStepSize_var1
        {
            // Last accessor; like the others it looks the value up through its static declaration,
            // not by name.
            get { return GetValue(lbtuStepSize_var1_Property); }
        }

        #endregion Public accessors

        #region Construction
        /// <summary>
        /// Initializes a new instance of the MMRegress_Inp_Algorithm_ViewModel class.
        /// </summary>
        public MMRegress_Inp_Algorithm_ViewModel()
        {
        }
        #endregion // Construction
    }
}
