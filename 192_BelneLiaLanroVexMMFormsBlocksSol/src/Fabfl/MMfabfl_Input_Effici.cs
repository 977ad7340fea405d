/*
 * Defines a tab page and its view model, which bind input controls to data paths under @main.Input
 * and tie enabling and visibility to logical tests on paths under @main.CC Nodes. The view model
 * registers one CxvPropertyDeclaration per control in a static field. There are plain variable
 * bindings, two option lists that map shown choices to stored codes, two group boxes with enabled
 * tests, five YES/NO checkboxes that share one visibility test on IFITTING, and a row list over
 * DIAM_PART. Each instance property reads its value through GetValue with the matching
 * declaration, and a nested item template supplies the per-row bindings for that list. The tab
 * page constructor sets the view model type before loading its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fabfl
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Keeps no instance state of its own. Each control has a static declaration naming its binding
    /// and a getter that returns GetValue for that declaration, so adding a control means adding
    /// both.
    /// </summary>
    public class MMfabfl_Input_Effici_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Binds to the DIAM_PART node itself, the same path that the grid below uses as its index
        /// basis, so this label and the grid rows refer to one node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_var1",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.DIAM_PART",
                }
            );
        
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
            CxvPropertyDeclaration.Register("MMScrollArea1_GridData",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(MMfabfl_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Input.DIAM_PART",
                        UseChildId = true,
                    },
                }
            );
        
        /// <summary>
        /// Maps six shown choices to codes for the single variable cboEffopt_var1, which is bound
        /// to EFF_OPT. For example, the option with identifier cboEffopt_MultiMapOption_6 is shown
        /// as "Tabular data" and pairs with the code TABULAR for that variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboEffopt_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboEffopt_MultiMap",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Each of the six options below names this variable in its Values
                            // entry, so renaming it means changing all six of those entries as
                            // well.
                            Name = "cboEffopt_var1",
                            DataPath = "@main.Input.EFF_OPT",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display and DisplayResourceKey give the shown text and its resource
                            // entry. Value is only the option identifier; the code paired with the
                            // variable, here 90-AT-500NM, is the one listed under Values.
                            Display = "90% at 500 nm",
                            DisplayResourceKey = "MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_1",
                            Value = "cboEffopt_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboEffopt_var1",
                                    Value = "90-AT-500NM",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "95% at 500 nm",
                            DisplayResourceKey = "MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_2",
                            Value = "cboEffopt_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboEffopt_var1",
                                    Value = "95-AT-500NM",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ideal",
                            DisplayResourceKey = "MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_3",
                            Value = "cboEffopt_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboEffopt_var1",
                                    Value = "IDEAL",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Define function with coefficients",
                            DisplayResourceKey = "MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_4",
                            Value = "cboEffopt_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // This option's code is CURVE-PARAMS. The EFF_A, EFF_B and
                                    // EFF_C bindings declared further down carry no condition that
                                    // ties them to this or any other choice.
                                    Variable = "cboEffopt_var1",
                                    Value = "CURVE-PARAMS",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Piecewise",
                            DisplayResourceKey = "MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_5",
                            Value = "cboEffopt_MultiMapOption_5",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboEffopt_var1",
                                    Value = "PIECEWISE",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Tabular data",
                            DisplayResourceKey = "MMfabfl_Input_Effici_ViewModel__cboEffopt_MultiMapOption_6",
                            Value = "cboEffopt_MultiMapOption_6",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboEffopt_var1",
                                    Value = "TABULAR",
                                },
                            },
                        },
                    },
                }
            );
        
        /// <summary>
        /// Binds EFF_A with no enabled or visibility condition. Like cboEffectb_var1 and
        /// cboEffectc_var1 after it, it is a plain variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboEffecta_var1_Property =
            CxvPropertyDeclaration.Register("cboEffecta_var1",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.EFF_A",
                }
            );
        
        public static readonly CxvPropertyDeclaration cboEffectb_var1_Property =
            CxvPropertyDeclaration.Register("cboEffectb_var1",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.EFF_B",
                }
            );
        
        public static readonly CxvPropertyDeclaration cboEffectc_var1_Property =
            CxvPropertyDeclaration.Register("cboEffectc_var1",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.EFF_C",
                }
            );
        
        /// <summary>
        /// Group box state whose enabled condition is a logical test on SFCEN under CC Nodes, a
        /// different branch from the Input paths the controls edit.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property =
            CxvPropertyDeclaration.Register("MMFrame2_state",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SFCEN",
                    },
                }
            );
        
        /// <summary>
        /// Enabled by a separate logical test on TABUEN. Because the two frames use independent
        /// tests, both, one or neither of them can be enabled at the same time.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
            CxvPropertyDeclaration.Register("MMFrame1_state",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TABUEN",
                    },
                }
            );
        
        /// <summary>
        /// Maps four interpolation choices to codes in INTERPOLATE, and the shown labels differ
        /// from the stored codes. For example, Spline-linear is stored as LIN-SPLINE and
        /// Spline-RRSB as LOG-SPLINE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBoxInterpolate_MultiMap",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "MMComboBoxInterpolate_var1",
                            DataPath = "@main.Input.INTERPOLATE",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // These resource keys carry the MMCryst_PSD_PSD_ViewModel prefix
                            // rather than this class's name. The labels therefore come from
                            // entries under that other view model's keys, and renaming this class
                            // leaves them unchanged.
                            Display = "Linear",
                            DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate",
                            Value = "MMComboBoxInterpolate_MultiMap_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBoxInterpolate_var1",
                                    Value = "LINEAR",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Spline-linear",
                            DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate",
                            Value = "MMComboBoxInterpolate_MultiMap_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBoxInterpolate_var1",
                                    Value = "LIN-SPLINE",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Spline-RRSB",
                            DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate",
                            Value = "MMComboBoxInterpolate_MultiMap_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBoxInterpolate_var1",
                                    Value = "LOG-SPLINE",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Fitting",
                            DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting",
                            Value = "MMComboBoxInterpolate_MultiMap_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // FITTING is the code for the last option. The checkboxes
                                    // below get their visibility from a test on the IFITTING path,
                                    // not from this stored code.
                                    Variable = "MMComboBoxInterpolate_var1",
                                    Value = "FITTING",
                                },
                            },
                        },
                    },
                }
            );
        
        /// <summary>
        /// Checkbox bound to OPT_PLITT whose true and false states correspond to the strings YES
        /// and NO rather than a boolean. Its visibility follows the logical test on IFITTING, the
        /// same test used by the four checkboxes after it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Plitt_Property =
            CxvPropertyDeclaration.Register("MMCheckBox_Plitt",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.OPT_PLITT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.IFITTING",
                    },
                }
            );
        
        /// <summary>
        /// Same pattern for OPT_ROGERS: the YES/NO strings and the IFITTING visibility test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Rogers_Property =
            CxvPropertyDeclaration.Register("MMCheckBox_Rogers",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.OPT_ROGERS",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.IFITTING",
                    },
                }
            );
        
        public static readonly CxvPropertyDeclaration MMCheckBox_Whiten_Property =
            CxvPropertyDeclaration.Register("MMCheckBox_Whiten",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.OPT_WHITEN",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.IFITTING",
                    },
                }
            );
        
        /// <summary>
        /// Same pattern for OPT_MOLERUS. Only the DataPath differs from its neighbours.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Molerus_Property =
            CxvPropertyDeclaration.Register("MMCheckBox_Molerus",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.OPT_MOLERUS",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.IFITTING",
                    },
                }
            );
        
        /// <summary>
        /// Last of the five checkboxes that share the IFITTING visibility test. Each has TrueValue
        /// YES and FalseValue NO for its own OPT_ path under Input.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Fabflexp_Property =
            CxvPropertyDeclaration.Register("MMCheckBox_Fabflexp",
                typeof(MMfabfl_Input_Effici_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.OPT_FABFLEXP",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.IFITTING",
                    },
                }
            );
        
        /// <summary>
        /// Only a getter is declared, and it returns object. As with every property of this class,
        /// the declaration it reads was registered under the same name as the property.
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns the row collection declared above, whose items are instances of the nested
        /// template type.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }
        
        /// <summary>
        /// Returns the value of the efficiency option list, typed as object like the rest.
        /// </summary>
        public object cboEffopt_MultiMap
        {
            get
            {
                return this.GetValue(cboEffopt_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Reads the EFF_A binding. The b and c getters that follow use the same shape with their
        /// own declarations.
        /// </summary>
        public object cboEffecta_var1
        {
            get
            {
                return this.GetValue(cboEffecta_var1_Property);
            }
        }
        
        public object cboEffectb_var1
        {
            get
            {
                return this.GetValue(cboEffectb_var1_Property);
            }
        }
        
        public object cboEffectc_var1
        {
            get
            {
                return this.GetValue(cboEffectc_var1_Property);
            }
        }
        
        /// <summary>
        /// Reads the state of the frame whose enabled test is on SFCEN.
        /// </summary>
        public object MMFrame2_state
        {
            get
            {
                return this.GetValue(MMFrame2_state_Property);
            }
        }
        
        /// <summary>
        /// Reads the state of the frame whose enabled test is on TABUEN.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }
        
        /// <summary>
        /// Returns the value of the interpolation option list.
        /// </summary>
        public object MMComboBoxInterpolate_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBoxInterpolate_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Reads the OPT_PLITT checkbox, one of the five getters for the IFITTING-gated checkboxes.
        /// </summary>
        public object MMCheckBox_Plitt
        {
            get
            {
                return this.GetValue(MMCheckBox_Plitt_Property);
            }
        }
        
        public object MMCheckBox_Rogers
        {
            get
            {
                return this.GetValue(MMCheckBox_Rogers_Property);
            }
        }
        
        public object MMCheckBox_Whiten
        {
            get
            {
                return this.GetValue(MMCheckBox_Whiten_Property);
            }
        }
        
        public object MMCheckBox_Molerus
        {
            get
            {
                return this.GetValue(MMCheckBox_Molerus_Property);
            }
        }
        
        /// <summary>
        /// Last getter of the class, reading the OPT_FABFLEXP checkbox.
        /// </summary>
        public object MMCheckBox_Fabflexp
        {
            get
            {
                return this.GetValue(MMCheckBox_Fabflexp_Property);
            }
        }
        
        /// <summary>
        /// Empty, because all configuration lives in static fields. Their initializers run once for
        /// the type before any instance is created.
        /// </summary>
        public MMfabfl_Input_Effici_ViewModel()
        {
        }
        
        /// <summary>
        /// Per-row view model for MMScrollArea1_GridData, deriving from MMViewModel rather than
        /// MMTabPageViewModel. Its two bindings append .@y, the index named in the parent's index
        /// basis, to select the node for the current row.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads the EFFIC entry under the row's y. Because the same y indexes DIAM_PART, each
            /// row pairs the DIAM_PART entry with the EFFIC entry under the same index.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox2_var1",
                    typeof(MMfabfl_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.EFFIC.@y",
                    }
                );
            
            /// <summary>
            /// Reads the DIAM_PART entry under the row's y. DIAM_PART is also the parent's index
            /// basis path, so rows and these entries share one source of indices.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox1_var1",
                    typeof(MMfabfl_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.DIAM_PART.@y",
                    }
                );
            
            /// <summary>
            /// Returns the row's EFFIC value through GetValue, typed as object.
            /// </summary>
            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }
            
            /// <summary>
            /// Returns the row's DIAM_PART value through GetValue, typed as object.
            /// </summary>
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
            
            /// <summary>
            /// Empty; the row bindings come entirely from the two static declarations above.
            /// </summary>
            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        }
    }
    
    /// <summary>
    /// Interaction logic for MMfabfl_Input_Effici.xaml
    /// </summary>
    [ProgId("MMFabfl.MMfabfl_Input_Effici")]
    public partial class MMfabfl_Input_Effici : MMTabPage
    {
        /// <summary>
        /// Creates the tab page and links it to its view model by type rather than by passing an
        /// instance.
        /// </summary>
        public MMfabfl_Input_Effici()
        {
            // Assigned first, so the view model type is already set on the MMTabPage base when the
            // XAML initialization runs on the next line.
            ViewModelType = typeof(MMfabfl_Input_Effici_ViewModel);
            // Generated from the partial class's XAML; loads the controls defined there.
            InitializeComponent();
        }
    }
}
