/*
 * Declares a tab-page view model with one grid property whose rows are counted from the children
 * of the SOURCE_STAGE input, and each row is an instance of the nested item template. The item
 * template registers static declarations that tie row cells to input paths ending in .@x, where x
 * is the index name set by the grid's index basis. Some declarations also add visibility tests, or
 * option lists that turn one combo choice into values for one or two input variables. Every
 * property is a read-only getter that passes its declaration to GetValue, so resolving, storing
 * and showing values is left to the Cxv base types.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Tab-level view model that adds only the grid property to what MMTabPageViewModel provides;
    /// all row behaviour lives in the nested grdInput_GridData_ItemTemplate.
    /// </summary>
    public class MMRadfrac_PumSum_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdInput_GridData_Property = CxvPropertyDeclaration.Register(
            "grdInput_GridData", typeof(MMRadfrac_PumSum_Input_ViewModel),
            new CxvVectorProperty {
                ItemType = typeof(grdInput_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {
                    Name = "x",
                    DataPath = "@main.@parent.@parent.Input.SOURCE_STAGE",
                    UseChildId = true,
                    ProxyRow = false
                }
            });

        /// <summary>
        /// Getter only, typed as object. The value is whatever GetValue returns for the vector
        /// declaration, so binding code can read the rows but cannot replace them through this
        /// property.
        /// </summary>
        public object grdInput_GridData
        {
            get { return GetValue(grdInput_GridData_Property); }
        }

        /// <summary>
        /// Empty body: all configuration sits in the static declarations, which exist before any
        /// instance is built, so only the base MMTabPageViewModel constructor does work here.
        /// </summary>
        public MMRadfrac_PumSum_Input_ViewModel()
        {

        }

        /// <summary>
        /// Row view model for the grid. Every declaration in it is registered with
        /// typeof(grdInput_GridData_ItemTemplate) as owner rather than the outer class, and each
        /// path with .@x resolves against the row's own index value.
        /// </summary>
        public class grdInput_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cbodfeedcon2_display_Property = CxvPropertyDeclaration.Register(
                "cbodfeedcon2_display", typeof(grdInput_GridData_ItemTemplate),
                new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.CaseValue,
                    DataPath = "@main.Input.DFEED_CON2.@x",
                    DisplayedCase = CxsDisplayedCase.Specification,
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GEPARCONV2.@x" }
                });

            /// <summary>
            /// Read-only; visibility and case handling are applied behind GetValue, not in this
            /// getter.
            /// </summary>
            public object cbodfeedcon2_display
            {
                get { return GetValue(cbodfeedcon2_display_Property); }
            }

            /// <summary>
            /// Maps one five-option combo onto two variables at the row index: the display variable
            /// goes to NPHASE and var1 goes to RETURN_PHASE. For example, Liquid-Only pairs NPHASE
            /// 1 with RETURN_PHASE L, while Vapor-Liquid-Liquid pairs NPHASE 3 with no value for
            /// RETURN_PHASE. The visibility test at CC Nodes.PHASE3 has no .@x suffix, so every row
            /// checks the same path.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboNphase_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboNphase_MultiMap", typeof(grdInput_GridData_ItemTemplate),
                new CxvMultiMapProperty {
                    Variables = {
                        new CxvMultiMapVariable { Name = "cboNphase_display", DataPath = "@main.Input.NPHASE.@x" },
                        new CxvMultiMapVariable { Name = "cboNphase_var1", DataPath = "@main.Input.RETURN_PHASE.@x" }
                    },
                    Options = {
                        new CxvMultiMapOption {
                            // Source-Phase, Liquid-Only and Vapor-Only all give NPHASE 1 and
                            // differ only in RETURN_PHASE: none, L and V. Source-Phase and
                            // Vapor-Liquid both leave RETURN_PHASE without a value and differ only
                            // in NPHASE, 1 against 2. These options, keys and values repeat those
                            // of the PHASE3 choice in cbo2phase_MultiMap, so an edit here has to
                            // be made there as well.
                            Display = "Source-Phase",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Source_Phase_1",
                            Value = "cboNphase_MultiMapOption_1",
                            Prompt = "Return stream phase is the same as the source phase.",
                            PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_so_1",
                            Values = {
                                new CxvMultiMapValue { Variable = "cboNphase_display", Value = "1" },
                                new CxvMultiMapValue { Variable = "cboNphase_var1" }
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Liquid-Only",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1",
                            Value = "cboNphase_MultiMapOption_2",
                            Prompt = "Return stream is a liquid.",
                            PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid__1",
                            Values = {
                                new CxvMultiMapValue { Variable = "cboNphase_display", Value = "1" },
                                new CxvMultiMapValue { Variable = "cboNphase_var1", Value = "L" }
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Vapor-Only",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1",
                            Value = "cboNphase_MultiMapOption_3",
                            Prompt = "Return stream is a vapor.",
                            PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor__1",
                            Values = {
                                new CxvMultiMapValue { Variable = "cboNphase_display", Value = "1" },
                                new CxvMultiMapValue { Variable = "cboNphase_var1", Value = "V" }
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Vapor-Liquid",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1",
                            Value = "cboNphase_MultiMapOption_4",
                            Prompt = "Return stream is a mixture of vapor and liquid.",
                            PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_l_1",
                            Values = {
                                new CxvMultiMapValue { Variable = "cboNphase_display", Value = "2" },
                                new CxvMultiMapValue { Variable = "cboNphase_var1" }
                            }
                        },
                        new CxvMultiMapOption {
                            Display = "Vapor-Liquid-Liquid",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                            Value = "cboNphase_MultiMapOption_5",
                            Prompt = "Return stream is a mixture of vapor and 2 liquids.",
                            PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_2",
                            Values = {
                                new CxvMultiMapValue { Variable = "cboNphase_display", Value = "3" },
                                new CxvMultiMapValue { Variable = "cboNphase_var1" }
                            }
                        }
                    },
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PHASE3" }
                });

            /// <summary>
            /// Returns the multi-map object from GetValue; the currently selected option and the
            /// values it pairs are not worked out in this class.
            /// </summary>
            public object cboNphase_MultiMap
            {
                get { return GetValue(cboNphase_MultiMap_Property); }
            }

            /// <summary>
            /// Picks which variable backs one cell. The first choice binds DFEED_CONV at the row
            /// index when GEPARCONV3 at that index equals "1", and the second binds DFEED_CON2 when
            /// GEPARCONV2 equals "1". No fallback choice is listed, so a row where neither test
            /// holds, or where both do, is handled only by CxvPropertySelector.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboDfeed_Conv_display_Property = CxvPropertyDeclaration.Register(
                "cboDfeed_Conv_display", typeof(grdInput_GridData_ItemTemplate),
                new CxvPropertySelector {
                    Choices = {
                        new CxvPropertyChoice {
                            // Worked case: for row x, if CC_Nodes.GEPARCONV3 at x holds "1", this
                            // test passes and the cell is tied to DFEED_CONV at x. The test and
                            // the bound variable use the same @x index, so each row decides on its
                            // own.
                            Conditions = { new CxvLogicalTest { DataPath = "@main.@parent.@parent.CC_Nodes.GEPARCONV3.@x", Value = "1" } },
                            Operator = CxvLogicalOperator.Equals,
                            Property = new CxvVariableProperty { DataPath = "@main.@parent.@parent.Input.DFEED_CONV.@x" }
                        },
                        new CxvPropertyChoice {
                            Conditions = { new CxvLogicalTest { DataPath = "@main.@parent.@parent.CC_Nodes.GEPARCONV2.@x", Value = "1" } },
                            Operator = CxvLogicalOperator.Equals,
                            Property = new CxvVariableProperty { DataPath = "@main.@parent.@parent.Input.DFEED_CON2.@x" }
                        }
                    }
                });

            /// <summary>
            /// Read-only; which choice applies is settled behind GetValue each time the value is
            /// read.
            /// </summary>
            public object cboDfeed_Conv_display
            {
                get { return GetValue(cboDfeed_Conv_display_Property); }
            }

            /// <summary>
            /// Chooses between two combo layouts. When PHASE2 equals "1" there are four options;
            /// when PHASE3 equals "1" there are the same four plus Vapor-Liquid-Liquid. Both
            /// layouts target NPHASE and RETURN_PHASE at the row index, but they use different
            /// variable names (cbo2phase_ and cboNphase_) and different option Value strings, so
            /// code that matches on an option Value sees two sets.
            /// </summary>
            public static readonly CxvPropertyDeclaration cbo2phase_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cbo2phase_MultiMap", typeof(grdInput_GridData_ItemTemplate),
                new CxvPropertySelector {
                    Choices = {
                        new CxvPropertyChoice {
                            // The PHASE2 and PHASE3 tests carry no .@x suffix, so unlike the
                            // GEPARCONV tests they read the same path whichever row is evaluated.
                            Conditions = { new CxvLogicalTest { DataPath = "@main.@parent.@parent.CC_Nodes.PHASE2", Value = "1" } },
                            Operator = CxvLogicalOperator.Equals,
                            Property = new CxvMultiMapProperty {
                                Variables = {
                                    new CxvMultiMapVariable { Name = "cbo2phase_display", DataPath = "@main.@parent.@parent.Input.NPHASE.@x" },
                                    new CxvMultiMapVariable { Name = "cbo2phase_var1", DataPath = "@main.@parent.@parent.Input.RETURN_PHASE.@x" }
                                },
                                Options = {
                                    new CxvMultiMapOption {
                                        // These four PHASE2 options have the same Display and
                                        // Prompt text as in the PHASE3 layout, but their resource
                                        // keys lack the _1 suffix. As a mapping example, picking
                                        // Vapor-Only pairs NPHASE 1 with RETURN_PHASE V.
                                        Display = "Source-Phase",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Source_Phase",
                                        Value = "cbo2phase_MultiMapOption_1",
                                        Prompt = "Return stream phase is the same as the source phase.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_so",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cbo2phase_display", Value = "1" },
                                            new CxvMultiMapValue { Variable = "cbo2phase_var1" }
                                        }
                                    },
                                    new CxvMultiMapOption {
                                        Display = "Liquid-Only",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                                        Value = "cbo2phase_MultiMapOption_2",
                                        Prompt = "Return stream is a liquid.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid_",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cbo2phase_display", Value = "1" },
                                            new CxvMultiMapValue { Variable = "cbo2phase_var1", Value = "L" }
                                        }
                                    },
                                    new CxvMultiMapOption {
                                        Display = "Vapor-Only",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                                        Value = "cbo2phase_MultiMapOption_3",
                                        Prompt = "Return stream is a vapor.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor_",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cbo2phase_display", Value = "1" },
                                            new CxvMultiMapValue { Variable = "cbo2phase_var1", Value = "V" }
                                        }
                                    },
                                    new CxvMultiMapOption {
                                        Display = "Vapor-Liquid",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                                        Value = "cbo2phase_MultiMapOption_4",
                                        Prompt = "Return stream is a mixture of vapor and liquid.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_l",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cbo2phase_display", Value = "2" },
                                            new CxvMultiMapValue { Variable = "cbo2phase_var1" }
                                        }
                                    }
                                }
                            }
                        },
                        new CxvPropertyChoice {
                            Conditions = { new CxvLogicalTest { DataPath = "@main.@parent.@parent.CC_Nodes.PHASE3", Value = "1" } },
                            Operator = CxvLogicalOperator.Equals,
                            Property = new CxvMultiMapProperty {
                                Variables = {
                                    new CxvMultiMapVariable { Name = "cboNphase_display", DataPath = "@main.@parent.@parent.Input.NPHASE.@x" },
                                    new CxvMultiMapVariable { Name = "cboNphase_var1", DataPath = "@main.@parent.@parent.Input.RETURN_PHASE.@x" }
                                },
                                Options = {
                                    new CxvMultiMapOption {
                                        // This PHASE3 layout repeats cboNphase_MultiMap option for
                                        // option, including Values, variable names and resource
                                        // keys, but reads NPHASE and RETURN_PHASE two @parent
                                        // steps up instead of directly under @main.
                                        Display = "Source-Phase",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Source_Phase_1",
                                        Value = "cboNphase_MultiMapOption_1",
                                        Prompt = "Return stream phase is the same as the source phase.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_so_1",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cboNphase_display", Value = "1" },
                                            new CxvMultiMapValue { Variable = "cboNphase_var1" }
                                        }
                                    },
                                    new CxvMultiMapOption {
                                        Display = "Liquid-Only",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1",
                                        Value = "cboNphase_MultiMapOption_2",
                                        Prompt = "Return stream is a liquid.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid__1",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cboNphase_display", Value = "1" },
                                            new CxvMultiMapValue { Variable = "cboNphase_var1", Value = "L" }
                                        }
                                    },
                                    new CxvMultiMapOption {
                                        Display = "Vapor-Only",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1",
                                        Value = "cboNphase_MultiMapOption_3",
                                        Prompt = "Return stream is a vapor.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor__1",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cboNphase_display", Value = "1" },
                                            new CxvMultiMapValue { Variable = "cboNphase_var1", Value = "V" }
                                        }
                                    },
                                    new CxvMultiMapOption {
                                        Display = "Vapor-Liquid",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1",
                                        Value = "cboNphase_MultiMapOption_4",
                                        Prompt = "Return stream is a mixture of vapor and liquid.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_l_1",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cboNphase_display", Value = "2" },
                                            new CxvMultiMapValue { Variable = "cboNphase_var1" }
                                        }
                                    },
                                    new CxvMultiMapOption {
                                        Display = "Vapor-Liquid-Liquid",
                                        DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                                        Value = "cboNphase_MultiMapOption_5",
                                        Prompt = "Return stream is a mixture of vapor and 2 liquids.",
                                        PromptResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_2",
                                        Values = {
                                            new CxvMultiMapValue { Variable = "cboNphase_display", Value = "3" },
                                            new CxvMultiMapValue { Variable = "cboNphase_var1" }
                                        }
                                    }
                                }
                            }
                        }
                    }
                });

            /// <summary>
            /// Read-only; the object returned depends on which of the two flag tests GetValue finds
            /// satisfied.
            /// </summary>
            public object cbo2phase_MultiMap
            {
                get { return GetValue(cbo2phase_MultiMap_Property); }
            }

            /// <summary>
            /// QSTREAM_OUT at the row index as a case value, with no displayed case and no
            /// visibility test, unlike cboType_var1 and cbodfeedcon2_display.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboQstream_out_display_Property = CxvPropertyDeclaration.Register(
                "cboQstream_out_display", typeof(grdInput_GridData_ItemTemplate),
                new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.CaseValue,
                    DataPath = "@main.@parent.@parent.Input.QSTREAM_OUT.@x"
                });

            /// <summary>
            /// Getter only, so a chosen case value is not stored through this property.
            /// </summary>
            public object cboQstream_out_display
            {
                get { return GetValue(cboQstream_out_display_Property); }
            }

            /// <summary>
            /// Same shape as cboQstream_out_display but bound to QSTREAM_IN. The two are separate
            /// inputs, so each keeps its own declaration and name.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboQstream_In_display_Property = CxvPropertyDeclaration.Register(
                "cboQstream_In_display", typeof(grdInput_GridData_ItemTemplate),
                new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.CaseValue,
                    DataPath = "@main.@parent.@parent.Input.QSTREAM_IN.@x"
                });

            /// <summary>
            /// Read-only access to the QSTREAM_IN case value for this row.
            /// </summary>
            public object cboQstream_In_display
            {
                get { return GetValue(cboQstream_In_display_Property); }
            }

            /// <summary>
            /// Single-variable map in which each of the four options gives one DRAW_PHASE value at
            /// the row index: Liquid gives L, 1st liquid gives L1, 2nd liquid gives L2 and Vapor
            /// gives V. Because only one variable is mapped, each option stands for exactly one
            /// stored code, unlike the NPHASE and RETURN_PHASE maps. No Prompt text and no
            /// visibility test are set.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_MultiMap", typeof(grdInput_GridData_ItemTemplate),
                new CxvMultiMapProperty {
                    Variables = {
                        new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.@parent.@parent.Input.DRAW_PHASE.@x" }
                    },
                    Options = {
                        new CxvMultiMapOption {
                            // A new phase code needs its own option with a distinct Value string,
                            // a resource key and a CxvMultiMapValue for MMComboBox1_var1. Existing
                            // Value strings follow MMComboBox1_MultiMapOption_1 through _4.
                            Display = "Liquid",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Liquid",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "L" } }
                        },
                        new CxvMultiMapOption {
                            Display = "1st liquid",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_1st_liquid",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "L1" } }
                        },
                        new CxvMultiMapOption {
                            Display = "2nd liquid",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_2nd_liquid",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "L2" } }
                        },
                        new CxvMultiMapOption {
                            Display = "Vapor",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvMultiMapOption_Display_Vapor",
                            Value = "MMComboBox1_MultiMapOption_4",
                            Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "V" } }
                        }
                    }
                });

            /// <summary>
            /// Returns the DRAW_PHASE map object as given by GetValue.
            /// </summary>
            public object MMComboBox1_MultiMap
            {
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }

            /// <summary>
            /// Plain binding to CS_PRES at the row index. ExposeAs, DisplayedCase and IsReadOnly
            /// are not set, so they keep whatever values a new CxvVariableProperty starts with.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuPres_var1", typeof(grdInput_GridData_ItemTemplate),
                new CxvVariableProperty {
                    DataPath = "@main.@parent.@parent.Input.CS_PRES.@x"
                });

            /// <summary>
            /// Read-only; reading or writing the pressure value is left to whatever GetValue
            /// returns.
            /// </summary>
            public object lbtuPres_var1
            {
                get { return GetValue(lbtuPres_var1_Property); }
            }

            /// <summary>
            /// TYPE at the row index as a case value in its Specification case. It has the same
            /// setup as cbodfeedcon2_display but no visibility test, so it does not depend on any
            /// flag.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboType_var1_Property = CxvPropertyDeclaration.Register(
                "cboType_var1", typeof(grdInput_GridData_ItemTemplate),
                new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.CaseValue,
                    DataPath = "@main.@parent.@parent.Input.TYPE.@x",
                    DisplayedCase = CxsDisplayedCase.Specification
                });

            /// <summary>
            /// Getter only; the case list for TYPE comes from the bound variable, not from this
            /// class.
            /// </summary>
            public object cboType_var1
            {
                get { return GetValue(cboType_var1_Property); }
            }

            /// <summary>
            /// Binding to SOURCE_STAGE at the row index, the same input whose children set the
            /// grid's rows. This cell therefore reads the entry belonging to the row it sits in.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSOURCE_STAGE_1_var1_Property = CxvPropertyDeclaration.Register(
                "txtSOURCE_STAGE_1_var1", typeof(grdInput_GridData_ItemTemplate),
                new CxvVariableProperty {
                    DataPath = "@main.@parent.@parent.Input.SOURCE_STAGE.@x"
                });

            /// <summary>
            /// Read-only access to this row's SOURCE_STAGE entry.
            /// </summary>
            public object txtSOURCE_STAGE_1_var1
            {
                get { return GetValue(txtSOURCE_STAGE_1_var1_Property); }
            }

            /// <summary>
            /// DEST_STAGE at the row index, bound with the same default settings as
            /// txtSOURCE_STAGE_1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDEST_STAGE_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtDEST_STAGE_0_var1", typeof(grdInput_GridData_ItemTemplate),
                new CxvVariableProperty {
                    DataPath = "@main.@parent.@parent.Input.DEST_STAGE.@x"
                });

            /// <summary>
            /// Returns this row's DEST_STAGE binding from GetValue.
            /// </summary>
            public object txtDEST_STAGE_0_var1
            {
                get { return GetValue(txtDEST_STAGE_0_var1_Property); }
            }

            /// <summary>
            /// Second binding to SOURCE_STAGE at the row index, exposed as Text, marked read-only
            /// and shown in its Configuration case. It shows the same entry that
            /// txtSOURCE_STAGE_1_var1 binds, so changing either DataPath separates the two cells.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtL1_SPEC_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtL1_SPEC_0_var1", typeof(grdInput_GridData_ItemTemplate),
                new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.Text,
                    DataPath = "@main.@parent.@parent.Input.SOURCE_STAGE.@x",
                    IsReadOnly = true,
                    DisplayedCase = CxsDisplayedCase.Configuration
                });

            /// <summary>
            /// Read-only view of the same SOURCE_STAGE entry.
            /// </summary>
            public object txtL1_SPEC_0_var1
            {
                get { return GetValue(txtL1_SPEC_0_var1_Property); }
            }

            /// <summary>
            /// Spec selector over five options, each pointing at a different input at the row
            /// index: BASIS_CSFLOW, CS_TEMP, CS_DUTY, CS_DELT and CS_VFRAC. Count is set to 2
            /// against five options, and it is read by CxvSpecProperty; nothing in this class
            /// checks how many options are in use.
            /// </summary>
            public static readonly CxvPropertyDeclaration Spec1_Property = CxvPropertyDeclaration.Register(
                "Spec1", typeof(grdInput_GridData_ItemTemplate),
                new CxvSpecProperty {
                    Options = {
                        new CxvSpecOption { 
                            // Each option sets only a Display, a resource key and a DataPath. A
                            // new spec needs another CxvSpecOption whose path ends in .@x so that
                            // it follows the row index.
                            Display = "Flow ",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Flow",
                            DataPath = "@main.@parent.@parent.Input.BASIS_CSFLOW.@x"
                        },
                        new CxvSpecOption { 
                            Display = "Temperature",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temperature",
                            DataPath = "@main.@parent.@parent.Input.CS_TEMP.@x"
                        },
                        new CxvSpecOption { 
                            Display = "Heat duty",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Heat_duty",
                            DataPath = "@main.@parent.@parent.Input.CS_DUTY.@x"
                        },
                        new CxvSpecOption { 
                            Display = "Temp change",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Temp_change",
                            DataPath = "@main.@parent.@parent.Input.CS_DELT.@x"
                        },
                        new CxvSpecOption { 
                            Display = "Molar vapor fraction",
                            DisplayResourceKey = "MMRadfrac_PumSum_Input_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                            DataPath = "@main.@parent.@parent.Input.CS_VFRAC.@x"
                        }
                    },
                    Count = 2
                });

            /// <summary>
            /// Read-only access to the spec selector; like every property in both classes here, it
            /// has no setter.
            /// </summary>
            public object Spec1
            {
                // Hands the spec declaration to GetValue and returns its result unchanged as
                // object.
                get { return GetValue(Spec1_Property); }
            }
        }
    }
}
