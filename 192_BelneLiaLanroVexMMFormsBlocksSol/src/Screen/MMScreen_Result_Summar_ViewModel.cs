/*
 * Declares a read-only tab-page view model for a summary of results. Each public property returns
 * GetValue of a static CxvPropertyDeclaration, and each declaration ties that property to a node
 * under @main.Output. Scalar outputs are plain variable bindings, two combo boxes map options to
 * numeric codes of MODE_OUT and BESTFIT, and a nested item template supplies grid rows indexed
 * through COARSE_D50. Visibility is declared in layers: the fitting group and the fitting combo
 * depend on INTERPOLA equal to "3", and the seven fit-parameter edits depend on the BESTFIT code.
 * All configuration lives in static fields initialized with the type, so instances carry no setup
 * and both constructors are empty.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
    /// <summary>
    /// Every getter below is a single read through GetValue with its matching static declaration,
    /// and none has a setter, so these properties are read-only from C#. Changing what a field
    /// shows means changing its declaration's data path or condition, not the getter.
    /// </summary>
    public class MMScreen_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Reads the combo declared in MMComboBox1_MultiMap_Property, whose one variable is bound
        /// to MODE_OUT; the option-to-code table is in that declaration.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        /// <summary>
        /// This property and the next four read EFF, TAGGART_EFF, OVERSZ_EFF, FINES_D50 and
        /// UNDERSZ_EFF in that order; numbers 5, 6, 8, 9 and 10 come after the grid property, so
        /// the order in the class does not follow the number in the name.
        /// </summary>
        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        public object MMLBUText3_var1
        {
            get
            {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }
        public object MMLBUText4_var1
        {
            get
            {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }
        public object MMLBUText7_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }
        public object MMLBUText11_var1
        {
            get
            {
                return this.GetValue(MMLBUText11_var1_Property);
            }
        }
        /// <summary>
        /// Returns the rows declared in MMScrollArea1_GridData_Property; each row is an
        /// MMScrollArea1_GridData_ItemTemplate bound to one value of the index y.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }
        /// <summary>
        /// MMLBUText5_var1 reads COARSE_D50 as a whole, the same node the grid's index basis is
        /// declared over; 6, 8, 9 and 10 read the whole COARSE_MASS, FINES_MASS, OVER_FLMASS and
        /// UNDER_FLMASS nodes that the grid rows read one element at a time.
        /// </summary>
        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        public object MMLBUText8_var1
        {
            get
            {
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }
        public object MMLBUText9_var1
        {
            get
            {
                return this.GetValue(MMLBUText9_var1_Property);
            }
        }
        public object MMLBUText10_var1
        {
            get
            {
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }
        /// <summary>
        /// Declared visible only when INTERPOLA equals "3"; its declaration has no data path of its
        /// own.
        /// </summary>
        public object MMGroupBox_Fitting_state
        {
            get
            {
                return this.GetValue(MMGroupBox_Fitting_state_Property);
            }
        }
        /// <summary>
        /// The fitting combo carries its own copy of the group box's INTERPOLA test, so changing
        /// that threshold means editing both declarations.
        /// </summary>
        public object MMComboBoxFitting_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBoxFitting_MultiMap_Property);
            }
        }
        /// <summary>
        /// The three Type1 edits are declared visible for BESTFIT codes 1, 2 or 8, and the four
        /// Type2 edits only for code 4. Both sets read the shared FIT_D50, FIT_ALPHA and FIT_OFFSET
        /// nodes; only the Type2 set adds FIT_BETA.
        /// </summary>
        public object MMVariableEdit_Type1D50
        {
            get
            {
                return this.GetValue(MMVariableEdit_Type1D50_Property);
            }
        }
        public object MMVariableEdit_Type1alpha
        {
            get
            {
                return this.GetValue(MMVariableEdit_Type1alpha_Property);
            }
        }
        public object MMVariableEdit_Type1offfines
        {
            get
            {
                return this.GetValue(MMVariableEdit_Type1offfines_Property);
            }
        }
        /// <summary>
        /// Reads FIT_D50, the same node as MMVariableEdit_Type1D50; the two differ only in their
        /// visibility test.
        /// </summary>
        public object MMVariableEdit_Type2D50Beta
        {
            get
            {
                return this.GetValue(MMVariableEdit_Type2D50Beta_Property);
            }
        }
        public object MMVariableEdit_Type2alpha
        {
            get
            {
                return this.GetValue(MMVariableEdit_Type2alpha_Property);
            }
        }
        public object MMVariableEdit_Type2offfines
        {
            get
            {
                return this.GetValue(MMVariableEdit_Type2offfines_Property);
            }
        }
        /// <summary>
        /// The only property bound to FIT_BETA, so that output has no field declared visible unless
        /// BESTFIT is "4".
        /// </summary>
        public object MMVariableEdit_Type2Beta
        {
            get
            {
                return this.GetValue(MMVariableEdit_Type2Beta_Property);
            }
        }
        /// <summary>
        /// The getters read only through GetValue with static declarations, so the constructor has
        /// nothing to set.
        /// </summary>
        public MMScreen_Result_Summar_ViewModel()
        {
        }
        /// <summary>
        /// Registers the first combo under the name MMComboBox1_MultiMap with this class as owner.
        /// Variables gives MODE_OUT the alias MMComboBox1_var1, and each option's Values refer to
        /// that alias rather than to the path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    // Options refer to the variable by this name, so renaming it means renaming
                    // the Variable entry in both options as well.
                    Name = "MMComboBox1_var1",
                    DataPath = "@main.Output.MODE_OUT",
                },
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    // Dry has a resource key alongside its literal Display text; the option's own
                    // Value string is an identifier, while the code written for MODE_OUT is the
                    // "0" in Values.
                    Display = "Dry",
                    DisplayResourceKey = "MMScreen_Result_Summar_ViewModel__CxvMultiMapOption_Display_Dry",
                    Value  = "MMComboBox1_MultiMapOption_1",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Refers back to the Name declared in Variables; "0" is the MODE_OUT
                            // code paired with this option.
                            Variable = "MMComboBox1_var1",
                            Value = "0",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Wet",
                    DisplayResourceKey = "MMScreen_Result_Summar_ViewModel__CxvMultiMapOption_Display_Wet",
                    Value  = "MMComboBox1_MultiMapOption_2",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Wet pairs MODE_OUT with "1", so a MODE_OUT of "1" corresponds to
                            // this option and "0" to Dry.
                            Variable = "MMComboBox1_var1",
                            Value = "1",
                        },
                    },
                },
            },
        });
        /// <summary>
        /// Plain variable bindings: this declaration and the scalar ones after it supply only a
        /// DataPath, with no visibility condition and no ExposeAs setting.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.EFF",
        });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.TAGGART_EFF",
        });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.OVERSZ_EFF",
        });
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FINES_D50",
        });
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UNDERSZ_EFF",
        });
        /// <summary>
        /// Declares the grid as a vector of MMScrollArea1_GridData_ItemTemplate rows. The index
        /// basis over COARSE_D50 names its index "y" and sets UseChildId, and every row declaration
        /// ends its path in ".@y", so COARSE_MASS, FINES_MASS and the other per-row nodes are read
        /// at the index taken from COARSE_D50. Renaming "y" here requires changing every row path
        /// to match.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                DataPath = "@main.Output.COARSE_D50",
                Name = "y",
                UseChildId = true,
            },
        });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.COARSE_D50",
        });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.COARSE_MASS",
        });
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FINES_MASS",
        });
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.OVER_FLMASS",
        });
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UNDER_FLMASS",
        });
        /// <summary>
        /// Visible only when INTERPOLA equals "3"; any other value, for example "2", fails the test
        /// and the group is declared hidden. The comparison value is written as a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_Fitting_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_Fitting_state", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvGroupBoxProperty()
        {
            IsVisibleCondition =            new CxvLogicalTest()
            {
                DataPath = "@main.Output.INTERPOLA",
                Operator = CxvLogicalOperator.Equals,
                Value = "3",
            },
        });
        /// <summary>
        /// Second combo, bound through the alias MMComboBoxFitting_var1 to BESTFIT and gated by the
        /// same INTERPOLA test as the group box.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxFitting_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxFitting_MultiMap", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    // Alias for BESTFIT that all five options below name in their Values; the
                    // Type1 and Type2 visibility tests read BESTFIT by its path, not by this
                    // alias.
                    Name = "MMComboBoxFitting_var1",
                    DataPath = "@main.Output.BESTFIT",
                },
            },
            IsVisibleCondition =            new CxvLogicalTest()
            {
                DataPath = "@main.Output.INTERPOLA",
                Operator = CxvLogicalOperator.Equals,
                Value = "3",
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    // The fitting options pair BESTFIT with the codes 1, 2, 4, 8 and 16 in order,
                    // so a code is not the option's position: the fifth option writes "16", not
                    // "5". These options have no DisplayResourceKey, unlike those of the first
                    // combo.
                    Display = "Plitt",
                    Value  = "MMComboBoxFitting_MultiMapOption_1",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Code 1 passes the first sub-test of each Type1 visibility condition.
                            Variable = "MMComboBoxFitting_var1",
                            Value = "1",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Rogers",
                    Value  = "MMComboBoxFitting_MultiMapOption_2",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Code 2 passes the second sub-test of each Type1 visibility
                            // condition.
                            Variable = "MMComboBoxFitting_var1",
                            Value = "2",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Whiten",
                    Value  = "MMComboBoxFitting_MultiMapOption_3",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Code 4 is the only code tested by the Type2 visibility conditions
                            // and fails every Type1 sub-test.
                            Variable = "MMComboBoxFitting_var1",
                            Value = "4",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Molerus",
                    Value  = "MMComboBoxFitting_MultiMapOption_4",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Code 8 passes the third sub-test of each Type1 visibility condition.
                            Variable = "MMComboBoxFitting_var1",
                            Value = "8",
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Fabric filter equation",
                    Value  = "MMComboBoxFitting_MultiMapOption_5",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Code 16 appears in no visibility condition, so choosing this option
                            // leaves all seven fit-parameter edits declared hidden: "16" fails the
                            // 1, 2 and 8 tests of Type1 and the single "4" test of Type2.
                            Variable = "MMComboBoxFitting_var1",
                            Value = "16",
                        },
                    },
                },
            },
        });
        /// <summary>
        /// Type1 visibility is an Or over three Equals tests on BESTFIT. Example: BESTFIT "2" fails
        /// the first test and passes the second, so the edit is visible; BESTFIT "4" fails all
        /// three and it is hidden while its Type2 counterpart is shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1D50_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1D50", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FIT_D50",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.Or,
                SubConditions = 
                {
                    new CxvLogicalTest()
                    {
                        // These three sub-tests are repeated word for word in the alpha and
                        // offfines declarations, so adding a code here means adding it to all
                        // three.
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "1",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "8",
                    },
                },
            },
        });
        /// <summary>
        /// Shares FIT_ALPHA with MMVariableEdit_Type2alpha; the Type1 codes {1, 2, 8} and the Type2
        /// code {4} do not overlap, so for any one BESTFIT value at most one of the two is visible.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1alpha_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1alpha", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FIT_ALPHA",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.Or,
                SubConditions = 
                {
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "1",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "8",
                    },
                },
            },
        });
        /// <summary>
        /// Reads FIT_OFFSET under the same three-code test as the other Type1 edits.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type1offfines_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type1offfines", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FIT_OFFSET",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.Or,
                SubConditions = 
                {
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "1",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "2",
                    },
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "8",
                    },
                },
            },
        });
        /// <summary>
        /// Each Type2 condition is an Or holding a single sub-test, BESTFIT equal to "4", so "4" is
        /// the only code that passes it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2D50Beta_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2D50Beta", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FIT_D50",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.Or,
                SubConditions = 
                {
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "4",
                    },
                },
            },
        });
        /// <summary>
        /// Shares FIT_ALPHA with MMVariableEdit_Type1alpha; only the visibility test differs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2alpha_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2alpha", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FIT_ALPHA",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.Or,
                SubConditions = 
                {
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "4",
                    },
                },
            },
        });
        /// <summary>
        /// Shares FIT_OFFSET with MMVariableEdit_Type1offfines and is declared visible for BESTFIT
        /// "4" only.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2offfines_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2offfines", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FIT_OFFSET",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.Or,
                SubConditions = 
                {
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "4",
                    },
                },
            },
        });
        /// <summary>
        /// FIT_BETA is bound only here, so BESTFIT codes 1, 2, 8 and 16 leave it without a visible
        /// field.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMVariableEdit_Type2Beta_Property = CxvPropertyDeclaration.Register("MMVariableEdit_Type2Beta", typeof(BelneLia.LanroVex.MMForms.Blocks.Solids.Screen.MMScreen_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FIT_BETA",
            IsVisibleCondition = new CxvLogicalTest()
            {
                Operator = CxvLogicalOperator.Or,
                SubConditions = 
                {
                    new CxvLogicalTest()
                    {
                        DataPath = "@main.Output.BESTFIT",
                        Operator = CxvLogicalOperator.Equals,
                        Value    = "4",
                    },
                },
            },
        });
        /// <summary>
        /// Row view model for the grid. It derives from MMViewModel rather than the tab-page base,
        /// and every path it declares ends in ".@y", so one instance reads the y-th element of each
        /// output node.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// TextBox1 and TextBox2 both read COARSE_D50.@y; the only difference is that
            /// TextBox1's declaration sets ExposeAs to String.
            /// </summary>
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }
            public object MMTextBox3_var1
            {
                get
                {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }
            /// <summary>
            /// Reads EDER_SHARP.@y, a per-row node with no scalar binding on the tab page.
            /// </summary>
            public object MMTextBox4_var1
            {
                get
                {
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }
            public object MMTextBox6_var1
            {
                get
                {
                    return this.GetValue(MMTextBox6_var1_Property);
                }
            }
            public object MMTextBox7_var1
            {
                get
                {
                    return this.GetValue(MMTextBox7_var1_Property);
                }
            }
            /// <summary>
            /// OversizeEff and UndersizeEff read DECK_OVEF and DECK_UDEF per row; like EDER_SHARP,
            /// neither node is bound on the tab page.
            /// </summary>
            public object OversizeEff_var1
            {
                get
                {
                    return this.GetValue(OversizeEff_var1_Property);
                }
            }
            public object UndersizeEff_var1
            {
                get
                {
                    return this.GetValue(UndersizeEff_var1_Property);
                }
            }
            /// <summary>
            /// MMTextBox8 and MMTextBox10 read MIDSZ_EFF and STRENGTH_OUT per row, which likewise
            /// have no scalar binding on the tab page.
            /// </summary>
            public object MMTextBox8_var1
            {
                get
                {
                    return this.GetValue(MMTextBox8_var1_Property);
                }
            }
            public object MMTextBox10_var1
            {
                get
                {
                    return this.GetValue(MMTextBox10_var1_Property);
                }
            }
            public object MMTextBox11_var1
            {
                get
                {
                    return this.GetValue(MMTextBox11_var1_Property);
                }
            }
            /// <summary>
            /// ExposeAs String is the only exposure setting in the file; every other binding omits
            /// ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.COARSE_D50.@y",
                ExposeAs = CxvVariableTypeCode.String,
            });
            /// <summary>
            /// Same path as MMTextBox1_var1 without ExposeAs, so the two fields read the same
            /// element under different exposure settings.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.COARSE_D50.@y",
            });
            /// <summary>
            /// The row counterparts of the tab page's whole-node bindings: COARSE_MASS here and
            /// FINES_MASS, OVER_FLMASS and UNDER_FLMASS below are each read at index y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.COARSE_MASS.@y",
            });
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.EDER_SHARP.@y",
            });
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.FINES_MASS.@y",
            });
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.OVER_FLMASS.@y",
            });
            /// <summary>
            /// These two declarations are registered under names that do not start with MM, unlike
            /// every other declaration in the file.
            /// </summary>
            public static readonly CxvPropertyDeclaration OversizeEff_var1_Property = CxvPropertyDeclaration.Register("OversizeEff_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DECK_OVEF.@y",
            });
            public static readonly CxvPropertyDeclaration UndersizeEff_var1_Property = CxvPropertyDeclaration.Register("UndersizeEff_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.DECK_UDEF.@y",
            });
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.MIDSZ_EFF.@y",
            });
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.STRENGTH_OUT.@y",
            });
            /// <summary>
            /// UNDER_FLMASS per row; MMLBUText10_var1 on the tab page reads the same node without
            /// an index.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Output.UNDER_FLMASS.@y",
            });
            /// <summary>
            /// Takes no arguments and sets nothing; which element a row reads comes from the ".@y"
            /// index in its paths.
            /// </summary>
            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        }
    }
}
