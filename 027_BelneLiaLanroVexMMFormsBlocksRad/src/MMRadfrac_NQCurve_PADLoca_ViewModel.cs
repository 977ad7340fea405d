/*
 * Declares the bindable state of a tab page with an inlet section and an outlet section, through
 * static CxvPropertyDeclaration registrations. Each public property only forwards to GetValue with
 * its declaration, so the declaration, not the getter, holds the data path, kind and enabling
 * rule. Each section pairs a group box, enabled by a logical test on a CC Nodes path, with a grid
 * built from a vector property. Row content comes from the nested item templates. Their data paths
 * add the row index @y under PA_OPT for the inlet and DECT_OPT for the outlet.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_NQCurve_PADLoca_ViewModel : MMTabPageViewModel 
    {
        /// <summary>
        /// Each getter returns whatever GetValue yields for its declaration, typed as object; the
        /// name string passed to Register repeats the getter's name.
        /// </summary>
        public object fraInlet_state => GetValue(fraInlet_state_Property);
        public object fraOutlet_state => GetValue(fraOutlet_state_Property);
        public object grdInlet_GridData => GetValue(grdInlet_GridData_Property);
        public object grdOutlet_GridData => GetValue(grdOutlet_GridData_Property);
        public static readonly CxvPropertyDeclaration fraInlet_state_Property = CxvPropertyDeclaration.Register(
            "fraInlet_state",
            typeof (MMRadfrac_NQCurve_PADLoca_ViewModel), 
            new CxvGroupBoxProperty() { 
                IsEnabledCondition = new CxvLogicalTest() { 
                    DataPath = "@main.CC Nodes.NQCPA",
                }
            });

        public static readonly CxvPropertyDeclaration fraOutlet_state_Property = CxvPropertyDeclaration.Register(
            "fraOutlet_state",
            typeof (MMRadfrac_NQCurve_PADLoca_ViewModel), 
            new CxvGroupBoxProperty() { 
                IsEnabledCondition = new CxvLogicalTest() { 
                    DataPath = "@main.CC Nodes.NQCDEC",
                }
            });

        public static readonly CxvPropertyDeclaration grdInlet_GridData_Property = CxvPropertyDeclaration.Register(
            "grdInlet_GridData",
            typeof (MMRadfrac_NQCurve_PADLoca_ViewModel), 
            new CxvVectorProperty() { 
                ItemType = typeof (MMRadfrac_NQCurve_PADLoca_ViewModel.grdInlet_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { 
                    Name = "y",
                    DataPath = "@main.Input.PA_OPT.@id",
                    UseChildId = false,
                }
            });

        public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property = CxvPropertyDeclaration.Register(
            "grdOutlet_GridData",
            typeof (MMRadfrac_NQCurve_PADLoca_ViewModel), 
            new CxvVectorProperty() { 
                ItemType = typeof (MMRadfrac_NQCurve_PADLoca_ViewModel.grdOutlet_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { 
                    Name = "y",
                    DataPath = "@main.Input.DECT_OPT.@id",
                    UseChildId = false,
                }
            });

        public class grdInlet_GridData_ItemTemplate : MMViewModel 
        {
            public object MMComboBox2_MultiMap => GetValue(MMComboBox2_MultiMap_Property);
            public object MMComboBox3_var1 => GetValue(MMComboBox3_var1_Property);
            /// <summary>
            /// Maps five display choices onto the single variable MMComboBox2_var1; each option's
            /// Values entry names that variable and the string it carries. For example, choosing
            /// From top pairs option value MMComboBox2_MultiMapOption_3 with FROM-TOP at the row's
            /// PA_OPT path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox2_MultiMap",
                typeof (MMRadfrac_NQCurve_PADLoca_ViewModel.grdInlet_GridData_ItemTemplate), 
                new CxvMultiMapProperty() { 
                    Variables = {
                        new CxvMultiMapVariable() { 
                            // Every CxvMultiMapValue.Variable below repeats this Name to refer to
                            // the path declared here.
                            Name = "MMComboBox2_var1",
                            DataPath = "@main.Input.PA_OPT.@id.@y",
                        },
                    },
                    Options = {
                        new CxvMultiMapOption() { 
                            // Each option carries both a literal Display text and a
                            // DisplayResourceKey. Its Value string only identifies the option and
                            // is separate from the REL-FEED style string tied to the variable.
                            Display = "Relative to feed",
                            Value = "MMComboBox2_MultiMapOption_1",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_Relative_to_feed",
                            Values = {
                                new CxvMultiMapValue() { 
                                    // The string paired with this option, tied through
                                    // MMComboBox2_var1 to the row's PA_OPT node.
                                    Variable = "MMComboBox2_var1",
                                    Value = "REL-FEED",
                                },
                            },
                        },
                        new CxvMultiMapOption() { 
                            Display = "Relative",
                            Value = "MMComboBox2_MultiMapOption_2",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_Relative",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox2_var1",
                                    Value = "RELATIVE",
                                },
                            },
                        },
                        new CxvMultiMapOption() { 
                            Display = "From top",
                            Value = "MMComboBox2_MultiMapOption_3",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_From_top",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox2_var1",
                                    Value = "FROM-TOP",
                                },
                            },
                        },
                        new CxvMultiMapOption() { 
                            Display = "From bottom",
                            Value = "MMComboBox2_MultiMapOption_4",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_From_bottom",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox2_var1",
                                    Value = "FROM-BOTTOM",
                                },
                            },
                        },
                        new CxvMultiMapOption() { 
                            Display = "From feed",
                            Value = "MMComboBox2_MultiMapOption_5",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_From_feed",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox2_var1",
                                    Value = "FROM-FEED",
                                },
                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest() { 
                        DataPath = "@main.CC Nodes.LCFEEDS",
                    }
                });

            /// <summary>
            /// Exposes the same row node as a variable of kind Feed, giving the cell a second view
            /// of the value the multi-map above maps to its options.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox3_var1",
                typeof (MMRadfrac_NQCurve_PADLoca_ViewModel.grdInlet_GridData_ItemTemplate), 
                new CxvVariableProperty() { 
                    ExposeAs = CxvVariableTypeCode.Feed,
                    DataPath = "@main.Input.PA_OPT.@id.@y",
                    IsEnabledCondition = new CxvLogicalTest() { 
                        DataPath = "@main.CC Nodes.LCFEEDS",
                    }
                });
        }

        /// <summary>
        /// Outlet row template: mirrors the inlet template, with DECT_OPT paths and LCPRODS as the
        /// enabling node. Its combo box and its variable also share one node, and the variable is
        /// likewise exposed as Feed.
        /// </summary>
        public class grdOutlet_GridData_ItemTemplate : MMViewModel 
        {
            public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);
            public object MMComboBox4_var1 => GetValue(MMComboBox4_var1_Property);
            /// <summary>
            /// Has the same five display texts and stored strings as the inlet map. Only the
            /// variable name MMComboBox1_var1, the option value prefix and the resource keys, which
            /// end in _1, differ.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_MultiMap",
                typeof (MMRadfrac_NQCurve_PADLoca_ViewModel.grdOutlet_GridData_ItemTemplate), 
                new CxvMultiMapProperty() { 
                    Variables = {
                        new CxvMultiMapVariable() { 
                            // Choosing From feed, for example, pairs FROM-FEED through this
                            // variable with @main.Input.DECT_OPT.@id.@y for the current row.
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.DECT_OPT.@id.@y",
                        },
                    },
                    Options = {
                        new CxvMultiMapOption() { 
                            Display = "Relative to feed",
                            Value = "MMComboBox1_MultiMapOption_1",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_Relative_to_feed_1",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox1_var1",
                                    Value = "REL-FEED",
                                },
                            },
                        },
                        new CxvMultiMapOption() { 
                            Display = "Relative",
                            Value = "MMComboBox1_MultiMapOption_2",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_Relative_1",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox1_var1",
                                    Value = "RELATIVE",
                                },
                            },
                        },
                        new CxvMultiMapOption() { 
                            Display = "From top",
                            Value = "MMComboBox1_MultiMapOption_3",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_From_top_1",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox1_var1",
                                    Value = "FROM-TOP",
                                },
                            },
                        },
                        new CxvMultiMapOption() { 
                            Display = "From bottom",
                            Value = "MMComboBox1_MultiMapOption_4",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_From_bottom_1",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox1_var1",
                                    Value = "FROM-BOTTOM",
                                },
                            },
                        },
                        new CxvMultiMapOption() { 
                            Display = "From feed",
                            Value = "MMComboBox1_MultiMapOption_5",
                            DisplayResourceKey = "MMRadfrac_NQCurve_PADLoca_ViewModel__CxvMultiMapOption_Display_From_feed_1",
                            Values = {
                                new CxvMultiMapValue() { 
                                    Variable = "MMComboBox1_var1",
                                    Value = "FROM-FEED",
                                },
                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest() { 
                        DataPath = "@main.CC Nodes.LCPRODS",
                    }
                });

            /// <summary>
            /// Shares the DECT_OPT row path with the multi-map above, and uses the same LCPRODS
            /// test, so the two cells are enabled and disabled together.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox4_var1",
                typeof (MMRadfrac_NQCurve_PADLoca_ViewModel.grdOutlet_GridData_ItemTemplate), 
                new CxvVariableProperty() { 
                    ExposeAs = CxvVariableTypeCode.Feed,
                    DataPath = "@main.Input.DECT_OPT.@id.@y",
                    IsEnabledCondition = new CxvLogicalTest() { 
                        DataPath = "@main.CC Nodes.LCPRODS",
                    }
                });
        }
    }
}
