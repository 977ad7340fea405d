/*
 * Declares the view model for a pump performance-curve tab page. It is built from statically
 * registered property declarations, each binding a form control to data under @main.Input, and
 * most also carry an enabling or visibility test on a path under @main.CC Nodes. Six are
 * multi-maps that pair each listed choice with one literal value for one data variable, one is a
 * plain variable property, and two are group-box states that carry only an enable test. The static
 * fields are created in textual order when the type is initialized. Each read-only instance
 * property below fetches its value through GetValue with the matching declaration, and the class
 * declares no instance fields.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
    using System;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Every declaration passes this type to CxvPropertyDeclaration.Register as its owner, with a
    /// name string that repeats the property name below; rename the field, the string and the
    /// property together. GetValue is not declared here and is inherited from MMTabPageViewModel.
    /// </summary>
    public class MMPump_Perfor_CurveS_ViewModel : MMTabPageViewModel
    {
        #region -- Constants -----------------------------------------------------------------

        /// <summary>
        /// Property: (MMOptionGroup2_MultiMap)
        /// Data Type: Object   
        /// MM data path: customMultipleWayMaps
        ///     variableDataPath: Object   
        ///         MM data path: Input.OPT_CFORMAT
        ///     value: {object} -> {CxvMultiMapOption[]}
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvMultiMapProperty {
            Variables = 
            {
                new CxvMultiMapVariable {
                    // The Name given here is the key that the option values below refer to through
                    // their Variable strings. Changing it means changing all three of those
                    // strings, or they no longer name this variable and its data path
                    // @main.Input.OPT_CFORMAT.
                    Name = "MMOptionGroup2_var1", DataPath = "@main.Input.OPT_CFORMAT"
                }
            }, Options = // options
            {
                new CxvMultiMapOption {
                    // Worked example: this option pairs the label Tabular data with the data value
                    // TABLE for MMOptionGroup2_var1, that is for @main.Input.OPT_CFORMAT. The
                    // option's own Value string is a separate identifier that is distinct across
                    // the three options and is not the stored value.
                    Display = "Tabular data", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Tabular_data", Value = "MMOptionGroup2_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "MMOptionGroup2_var1", Value = "TABLE"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Polynomials", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Polynomials", Value = "MMOptionGroup2_MultiMapOption_2", Values = 
                    {
                        new CxvMultiMapValue {
                            // Polynomials pairs with POLY on the same variable; Display text,
                            // resource key, option identifier and data value are four separate
                            // strings per option.
                            Variable = "MMOptionGroup2_var1", Value = "POLY"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "User subroutine", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_User_subroutine", Value = "MMOptionGroup2_MultiMapOption_3", Values = 
                    {
                        new CxvMultiMapValue {
                            // Each option in this group carries exactly one CxvMultiMapValue, so
                            // every choice sets just the one OPT_CFORMAT variable.
                            Variable = "MMOptionGroup2_var1", Value = "USER-CURVES"
                        }
                    }
                }
            }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CSET" }
        });

        /// <summary>
        /// Property: (MMOptionGroup3_MultiMap)
        /// Data Type: Object   
        /// MM data path: customMultipleWayMaps
        ///     variableDataPath: Object   
        ///         MM data path: Input.OPT_CTYPE
        ///     value: {object} -> {CxvMultiMapOption[]}
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup3_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup3_MultiMap", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvMultiMapProperty {
            Variables = 
            {
                new CxvMultiMapVariable {
                    // This group uses the same enable test as the format group above, @main.CC
                    // Nodes.CSET, so both option groups and MMFrame6 are enabled or disabled by
                    // one shared condition.
                    Name = "MMOptionGroup3_var1", DataPath = "@main.Input.OPT_CTYPE"
                }
            }, Options = // options
            {
                new CxvMultiMapOption {
                    // Worked example: this first choice pairs Single curve at operating speed with
                    // SINGLE-OPER for @main.Input.OPT_CTYPE, and the next choice pairs reference
                    // speed with SINGLE-REFE.
                    Display = "Single curve at operating speed", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Single_curve_at_operating_speed", Value = "MMOptionGroup3_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "MMOptionGroup3_var1", Value = "SINGLE-OPER"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Single curve at reference speed", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Single_curve_at_reference_speed", Value = "MMOptionGroup3_MultiMapOption_2", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "MMOptionGroup3_var1", Value = "SINGLE-REFE"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Multiple curves at different speeds", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Multiple_curves_at_different_speeds", Value = "MMOptionGroup3_MultiMapOption_3", Values = 
                    {
                        new CxvMultiMapValue {
                            // The curve-count property below is enabled by its own test at
                            // @main.CC Nodes.MULCUR and not by this option's value; in this file
                            // the two are tied only through whatever sets that test path.
                            Variable = "MMOptionGroup3_var1", Value = "MULTIP"
                        }
                    }
                }
            }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CSET" }
        });

        /// <summary>
        /// Property: (spnNoOfCurves_var1)
        /// Data Type: Object   
        /// MM data path: Input.NCURVES
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNoOfCurves_var1_Property = CxvPropertyDeclaration.Register("spnNoOfCurves_var1", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvVariableProperty {
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MULCUR" }, DataPath = "@main.Input.NCURVES"
        });

        /// <summary>
        /// Property: (MMFrame1_state)
        /// Data Type: Object   
        /// MM data path: groupBoxes
        ///     entryDataPath: Object   
        ///         MM data path: Input.INDEP_VAR1
        ///     path: Object   
        ///         MM data path: 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VARIAB" }
        });

        /// <summary>
        /// Property: (cboFlowVar_1_MultiMap)
        /// Data Type: Object   
        /// MM data path: customMultipleWayMaps
        ///     variableDataPath: Object   
        ///         MM data path: Input.INDEP_VAR1
        ///     value: {object} -> {CxvMultiMapOption[]}
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFlowVar_1_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlowVar_1_MultiMap", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvMultiMapProperty {
            Variables = 
            {
                new CxvMultiMapVariable {
                    // Here visibility, not enabling, is gated: the IsVisibleCondition on @main.CC
                    // Nodes.INDP decides whether this choice is shown. It maps to INDEP_VAR1,
                    // which is a different variable from the INDEP_VAR used by cboFlowVar_0, so
                    // the two flow combos never share stored input.
                    Name = "cboFlowVar_1_var1", DataPath = "@main.Input.INDEP_VAR1"
                }
            }, Options = // options
            {
                new CxvMultiMapOption {
                    // Vol-Flow/N pairs with VOL-FLOW/N. The label and the data value differ only
                    // in case here, but the match is done on the Variable and Value strings, not
                    // on the label.
                    Display = "Vol-Flow/N", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Vol_Flow_N", Value = "cboFlowVar_1_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "cboFlowVar_1_var1", Value = "VOL-FLOW/N"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Flow-Coeff", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Flow_Coeff", Value = "cboFlowVar_1_MultiMapOption_2", Values = 
                    {
                        new CxvMultiMapValue {
                            // FLOW-COEF is the second and last choice for INDEP_VAR1, so this map
                            // offers exactly two values.
                            Variable = "cboFlowVar_1_var1", Value = "FLOW-COEF"
                        }
                    }
                }
            }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.INDP" }
        });

        /// <summary>
        /// Property: (cboPerformance_MultiMap)
        /// Data Type: Object   
        /// MM data path: customMultipleWayMaps
        ///     variableDataPath: Object   
        ///         MM data path: Input.DEP_VAR
        ///     value: {object} -> {CxvMultiMapOption[]}
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPerformance_MultiMap_Property = CxvPropertyDeclaration.Register("cboPerformance_MultiMap", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvMultiMapProperty {
            Variables = 
            {
                new CxvMultiMapVariable {
                    // Unlike the other maps, this declaration sets no enable or visibility
                    // condition, so nothing in this file gates the DEP_VAR choice.
                    Name = "cboPerformance_var1", DataPath = "@main.Input.DEP_VAR"
                }
            }, Options = // options
            {
                new CxvMultiMapOption {
                    // Six options map labels to DEP_VAR codes whose spelling often differs from
                    // the label. For example, Dis-Pressure pairs with PRES, Pres-Ratio with PRAT
                    // and Pres-Change with DELP, so trace stored input by the data value rather
                    // than the label.
                    Display = "Head", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Head", Value = "cboPerformance_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "cboPerformance_var1", Value = "HEAD"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Head-Coeff", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Head_Coeff", Value = "cboPerformance_MultiMapOption_2", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "cboPerformance_var1", Value = "HEAD-COEF"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Power", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Power", Value = "cboPerformance_MultiMapOption_3", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "cboPerformance_var1", Value = "POWER"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Dis-Pressure", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", Value = "cboPerformance_MultiMapOption_4", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "cboPerformance_var1", Value = "PRES"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Pres-Ratio", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", Value = "cboPerformance_MultiMapOption_5", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "cboPerformance_var1", Value = "PRAT"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Pres-Change", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Pres_Change", Value = "cboPerformance_MultiMapOption_6", Values = 
                    {
                        new CxvMultiMapValue {
                            // This is the last option. The identifiers run from _1 to _6 in list
                            // order, and any added choice needs an identifier that is unique
                            // within this map.
                            Variable = "cboPerformance_var1", Value = "DELP"
                        }
                    }
                }
            }
        });

        /// <summary>
        /// Property: (cboFlowVar_0_MultiMap)
        /// Data Type: Object   
        /// MM data path: customMultipleWayMaps
        ///     variableDataPath: Object   
        ///         MM data path: Input.INDEP_VAR
        ///     value: {object} -> {CxvMultiMapOption[]}
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFlowVar_0_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlowVar_0_MultiMap", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvMultiMapProperty {
            Variables = 
            {
                new CxvMultiMapVariable {
                    // This combo is shown only while @main.CC Nodes.INDP1 holds. Compare
                    // cboFlowVar_1, which pairs the INDP test with INDEP_VAR1.
                    Name = "cboFlowVar_0_var1", DataPath = "@main.Input.INDEP_VAR"
                }
            }, Options = // options
            {
                new CxvMultiMapOption {
                    Display = "Vol-Flow", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Vol_Flow", Value = "cboFlowVar_0_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "cboFlowVar_0_var1", Value = "VOL-FLOW"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Mass-Flow", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Mass_Flow", Value = "cboFlowVar_0_MultiMapOption_2", Values = 
                    {
                        new CxvMultiMapValue {
                            // MASS-FLOW is the second and last choice for @main.Input.INDEP_VAR.
                            Variable = "cboFlowVar_0_var1", Value = "MASS-FLOW"
                        }
                    }
                }
            }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.INDP1" }
        });

        /// <summary>
        /// Property: (MMFrame6_state)
        /// Data Type: Object   
        /// MM data path: groupBoxes
        ///     entryDataPath: Object   
        ///         MM data path: Input.SPLINE_FIT
        ///     path: Object   
        ///         MM data path: 
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame6_state_Property = CxvPropertyDeclaration.Register("MMFrame6_state", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CSET" }
        });

        /// <summary>
        /// Property: (cboSPline_MultiMap)
        /// Data Type: Object   
        /// MM data path: customMultipleWayMaps
        ///     variableDataPath: Object   
        ///         MM data path: Input.SPLINE_FIT
        ///     value: {object} -> {CxvMultiMapOption[]}
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSPline_MultiMap_Property = CxvPropertyDeclaration.Register("cboSPline_MultiMap", typeof(MMPump_Perfor_CurveS_ViewModel), new CxvMultiMapProperty {
            Variables = 
            {
                new CxvMultiMapVariable {
                    // This variable name breaks the var1 pattern of the other maps. The three
                    // values below repeat it verbatim, and that exact match is what pairs them
                    // with @main.Input.SPLINE_FIT.
                    Name = "_cboSPline_SPLINE_FIT", DataPath = "@main.Input.SPLINE_FIT"
                }
            }, Options = // options
            {
                new CxvMultiMapOption {
                    // Hermite pairs with HERMITE, Harwell with HARWELL and Linear with LINEAR, so
                    // each data value is the upper-case form of its label.
                    Display = "Hermite", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Hermite", Value = "cboSPline_MultiMapOption_1", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "_cboSPline_SPLINE_FIT", Value = "HERMITE"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Harwell", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Harwell", Value = "cboSPline_MultiMapOption_2", Values = 
                    {
                        new CxvMultiMapValue {
                            Variable = "_cboSPline_SPLINE_FIT", Value = "HARWELL"
                        }
                    }
                }, 
                new CxvMultiMapOption {
                    Display = "Linear", DisplayResourceKey = "MMPump_Perfor_CurveS_ViewModel__CxvMultiMapOption_Display_Linear", Value = "cboSPline_MultiMapOption_3", Values = 
                    {
                        new CxvMultiMapValue {
                            // The spline choice is enabled by @main.CC Nodes.CCTABDATA. This is a
                            // different test from the CSET test on MMFrame6, the group box whose
                            // summary names the same SPLINE_FIT entry, so the frame and the combo
                            // inside it can be enabled independently.
                            Variable = "_cboSPline_SPLINE_FIT", Value = "LINEAR"
                        }
                    }
                }
            }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCTABDATA" }
        });

        #endregion // Constants

        #region -- Properties ----------------------------------------------------------------

        /// <summary>
        /// This property has only a getter, like every property here. It returns GetValue for its
        /// declaration typed as object, so consumers cast or bind the result rather than assign to
        /// it.
        /// </summary>
        public object MMOptionGroup2_MultiMap
        {
            get { return GetValue(MMOptionGroup2_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the curve-type option group declared with the OPT_CTYPE variable.
        /// </summary>
        public object MMOptionGroup3_MultiMap
        {
            get { return GetValue(MMOptionGroup3_MultiMap_Property); }
        }

        public object spnNoOfCurves_var1
        {
            get { return GetValue(spnNoOfCurves_var1_Property); }
        }

        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        /// <summary>
        /// Reads the INDEP_VAR1 flow map, whose declaration carries a visibility test rather than
        /// an enable test.
        /// </summary>
        public object cboFlowVar_1_MultiMap
        {
            get { return GetValue(cboFlowVar_1_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the ungated DEP_VAR performance map.
        /// </summary>
        public object cboPerformance_MultiMap
        {
            get { return GetValue(cboPerformance_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the INDEP_VAR flow map that is shown under the INDP1 test.
        /// </summary>
        public object cboFlowVar_0_MultiMap
        {
            get { return GetValue(cboFlowVar_0_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the group-box state that shares the CSET enable test with both option groups.
        /// </summary>
        public object MMFrame6_state
        {
            get { return GetValue(MMFrame6_state_Property); }
        }

        /// <summary>
        /// Reads the spline-fit map, which is enabled under the CCTABDATA test.
        /// </summary>
        public object cboSPline_MultiMap
        {
            get { return GetValue(cboSPline_MultiMap_Property); }
        }

        #endregion // Properties
    }
}
