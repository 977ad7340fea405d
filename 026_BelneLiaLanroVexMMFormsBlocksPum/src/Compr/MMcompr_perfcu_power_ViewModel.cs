/*
 * Declares the bindings between a compressor power-curve tab and its input data tree. Each exposed
 * property pairs a static CxvPropertyDeclaration with a getter that passes that declaration to
 * GetValue. The declarations cover several kinds of binding: group-box enable and visibility flags
 * read from "CC Nodes" entries, a unit combo box, two curve collections chosen through menu
 * buttons, four coefficient fields, and three grids. The grids are filled by nested item-template
 * types through the @Curve and @Point segments in their paths. The static constructor must run
 * before any getter, because it is the only place the outer declarations are assigned.
 */
using System.Xaml;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using MM=BelneLia.LanroVex.MMControls;
using CXV=BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// Tab-page view model with no instance fields; every value a bound control reads comes through
    /// GetValue with one of the static declarations below.
    /// </summary>
    public class MMcompr_perfcu_power_ViewModel : MM.MMTabPageViewModel
    {
        public class MMScrollArea1_1_GridData_ItemTemplate : MM.MMViewModel
        {
            /// <summary>
            /// Read-only value for one row, resolved through the per-type declaration rather than
            /// stored on the instance.
            /// </summary>
            public object MMTextBox4_1_var1
            {
                get
                {
                    return GetValue(MMTextBox4_1_var1_Property);
                }
            }

            public object MMTextBox5_1_var1
            {
                get
                {
                    return GetValue(MMTextBox5_1_var1_Property);
                }
            }

            /// <summary>
            /// Parameterless, so the grid can create one row object per index without arguments.
            /// </summary>
            public MMScrollArea1_1_GridData_ItemTemplate() { }

            public static readonly CXV.CxvPropertyDeclaration MMTextBox4_1_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox4_1_var1",
                        typeof(MMScrollArea1_1_GridData_ItemTemplate),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.MACH_NO.@Curve",
                            IsReadOnly = true
                        });

            /// <summary>
            /// ExposeAs Value is the only setting that differs from the MMTextBox4_1 declaration;
            /// both stay read-only because the owning grid sets AllowCollectionChange to false.
            /// </summary>
            public static readonly CXV.CxvPropertyDeclaration MMTextBox5_1_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox5_1_var1",
                        typeof(MMScrollArea1_1_GridData_ItemTemplate),
                        new CXV.CxvVariableProperty
                        {
                            ExposeAs = CXV.CxvVariableTypeCode.Value,
                            DataPath = "@main.Input.MACH_NO.@Curve",
                            IsReadOnly = true
                        });
        }

        /// <summary>
        /// Row type for the shaft-speed grid, built like MMScrollArea1_1_GridData_ItemTemplate. Its
        /// properties are declared in the opposite order, which does not change how they pair.
        /// </summary>
        public class MMScrollArea1_0_GridData_ItemTemplate : MM.MMViewModel
        {
            public object MMTextBox5_0_var1
            {
                get
                {
                    return GetValue(MMTextBox5_0_var1_Property);
                }
            }

            /// <summary>
            /// Default-exposed counterpart of MMTextBox5_0_var1, bound to the same SHAFT_SPEED
            /// curve entry.
            /// </summary>
            public object MMTextBox4_0_var1
            {
                get
                {
                    return GetValue(MMTextBox4_0_var1_Property);
                }
            }

            /// <summary>
            /// Left empty, like the other row templates, because the static field initializers hold
            /// all of its configuration.
            /// </summary>
            public MMScrollArea1_0_GridData_ItemTemplate() { }

            public static readonly CXV.CxvPropertyDeclaration MMTextBox5_0_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox5_0_var1",
                        typeof(MMScrollArea1_0_GridData_ItemTemplate),
                        new CXV.CxvVariableProperty
                        {
                            ExposeAs = CXV.CxvVariableTypeCode.Value,
                            DataPath = "@main.Input.SHAFT_SPEED.@Curve",
                            IsReadOnly = true
                        });

            /// <summary>
            /// Uses the same path as the declaration above without ExposeAs, giving a second
            /// read-only view of one shaft-speed entry.
            /// </summary>
            public static readonly CXV.CxvPropertyDeclaration MMTextBox4_0_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox4_0_var1",
                        typeof(MMScrollArea1_0_GridData_ItemTemplate),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.SHAFT_SPEED.@Curve",
                            IsReadOnly = true
                        });
        }

        /// <summary>
        /// Row type for the POWER_DATA point grid. It has three cells: one read-only view and one
        /// editable view of a power point, plus the matching flow point.
        /// </summary>
        public class MMScrollArea2_7_GridData_ItemTemplate : MM.MMViewModel
        {
            /// <summary>
            /// Editable power value for the current point; of the three cells in this row, only
            /// this one and MMTextBox8_7_var1 omit IsReadOnly.
            /// </summary>
            public object MMTextBox7_7_var1
            {
                get
                {
                    return GetValue(MMTextBox7_7_var1_Property);
                }
            }

            public object MMTextBox8_7_var1
            {
                get
                {
                    return GetValue(MMTextBox8_7_var1_Property);
                }
            }

            public object MMTextBox6_7_var1
            {
                get
                {
                    return GetValue(MMTextBox6_7_var1_Property);
                }
            }

            public MMScrollArea2_7_GridData_ItemTemplate() { }

            public static readonly CXV.CxvPropertyDeclaration MMTextBox7_7_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox7_7_var1",
                        typeof(MMScrollArea2_7_GridData_ItemTemplate),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.POWER_DATA.@Curve.@Point"
                        });

            /// <summary>
            /// Addresses PW_FLOW with the same Curve and Point placeholders as POWER_DATA. The
            /// grid's row set comes from the children of POWER_DATA.@Curve, not from PW_FLOW, so
            /// each flow entry is reached through a power-data point id.
            /// </summary>
            public static readonly CXV.CxvPropertyDeclaration MMTextBox8_7_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox8_7_var1",
                        typeof(MMScrollArea2_7_GridData_ItemTemplate),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.PW_FLOW.@Curve.@Point"
                        });

            /// <summary>
            /// Read-only Value-exposed copy of the POWER_DATA point that MMTextBox7_7_var1 edits,
            /// so an edit there shows up here through the shared path.
            /// </summary>
            public static readonly CXV.CxvPropertyDeclaration MMTextBox6_7_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox6_7_var1",
                        typeof(MMScrollArea2_7_GridData_ItemTemplate),
                        new CXV.CxvVariableProperty
                        {
                            ExposeAs = CXV.CxvVariableTypeCode.Value,
                            DataPath = "@main.Input.POWER_DATA.@Curve.@Point",
                            IsReadOnly = true
                        });
        }

        /// <summary>
        /// Empty, because every outer declaration is static and set up once in the static
        /// constructor.
        /// </summary>
        public MMcompr_perfcu_power_ViewModel(){}

        /// <summary>
        /// Assigns every static readonly declaration of the outer class. Those fields have no
        /// initializers, so this block is the only place they can be set; leaving one out would
        /// leave that field null and pass null to GetValue in its getter. Added properties need an
        /// assignment here and a field plus getter below.
        /// </summary>
        static MMcompr_perfcu_power_ViewModel()
        {
            // Group box enabled by the CPOWER2 node. It sets no IsVisibleCondition, unlike the
            // frames declared later, so only its enable state follows that node.
            MMFrame3_7_state_Property =
                CXV.CxvPropertyDeclaration.Register("MMFrame3_7_state",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvGroupBoxProperty
                        {
                            IsEnabledCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.CPOWER2"
                            }
                        });

            // Maps the power-unit combo box to stored unit codes through a single variable. Each
            // option pairs a Display label with one stored value, and Value is the option's own
            // key: WATT, HP, KW, BTU/HR, CAL/SEC and FT-LBF/SEC, in that order.
            SAMMComboBox1_0_MultiMap_Property =
                CXV.CxvPropertyDeclaration.Register("SAMMComboBox1_0_MultiMap",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvMultiMapProperty
                        {
                            Variables = 
                            {
                                new CXV.CxvMultiMapVariable
                                {
                                    // Each option's CxvMultiMapValue refers to this name through
                                    // its Variable string, so renaming it means changing all six
                                    // option entries to match.
                                    Name = "SAMMComboBox1_0_var1",
                                    DataPath = "@main.Input.POWER_UNITS"
                                }
                            },
                            Options = 
                            {
                                new CXV.CxvMultiMapOption
                                {
                                    Values = 
                                    {
                                        new CXV.CxvMultiMapValue
                                        {
                                            // Example: the option displayed as "Watt", keyed
                                            // SAMMComboBox1_0_MultiMapOption_1, pairs
                                            // SAMMComboBox1_0_var1, and through it
                                            // @main.Input.POWER_UNITS, with the code "WATT".
                                            Variable = "SAMMComboBox1_0_var1",
                                            Value = "WATT"
                                        }
                                    },
                                    Display = "Watt",
                                    Value = "SAMMComboBox1_0_MultiMapOption_1"
                                },
                                new CXV.CxvMultiMapOption
                                {
                                    Values = 
                                    {
                                        new CXV.CxvMultiMapValue
                                        {
                                            Variable = "SAMMComboBox1_0_var1",
                                            Value = "HP"
                                        }
                                    },
                                    Display = "hp",
                                    Value = "SAMMComboBox1_0_MultiMapOption_2"
                                },
                                new CXV.CxvMultiMapOption
                                {
                                    Values = 
                                    {
                                        new CXV.CxvMultiMapValue
                                        {
                                            Variable = "SAMMComboBox1_0_var1",
                                            Value = "KW"
                                        }
                                    },
                                    Display = "kW",
                                    Value = "SAMMComboBox1_0_MultiMapOption_3"
                                },
                                new CXV.CxvMultiMapOption
                                {
                                    Values = 
                                    {
                                        new CXV.CxvMultiMapValue
                                        {
                                            // Stored codes differ from their labels in case and
                                            // spelling, as here "BTU/HR" against "Btu/hr", so a
                                            // match depends on the code string rather than on the
                                            // displayed text.
                                            Variable = "SAMMComboBox1_0_var1",
                                            Value = "BTU/HR"
                                        }
                                    },
                                    Display = "Btu/hr",
                                    Value = "SAMMComboBox1_0_MultiMapOption_4"
                                },
                                new CXV.CxvMultiMapOption
                                {
                                    Values = 
                                    {
                                        new CXV.CxvMultiMapValue
                                        {
                                            Variable = "SAMMComboBox1_0_var1",
                                            Value = "CAL/SEC"
                                        }
                                    },
                                    Display = "cal/sec",
                                    Value = "SAMMComboBox1_0_MultiMapOption_5"
                                },
                                new CXV.CxvMultiMapOption
                                {
                                    Values = 
                                    {
                                        new CXV.CxvMultiMapValue
                                        {
                                            Variable = "SAMMComboBox1_0_var1",
                                            Value = "FT-LBF/SEC"
                                        }
                                    },
                                    Display = "ft-lbf/sec",
                                    Value = "SAMMComboBox1_0_MultiMapOption_6"
                                }
                            }
                        });

            // Flow-unit combo box exposed as Id rather than Value, unlike the Value-exposed text
            // boxes elsewhere in this type.
            MMComboBox2_6_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMComboBox2_6_var1",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVariableProperty
                        {
                            ExposeAs = CXV.CxvVariableTypeCode.Id,
                            DataPath = "@main.Input.PW_FLOW_UNIT"
                        });

            // Both the enable and the visibility tests read the MSCS node, so this frame is shown
            // and usable together or not at all.
            MMFrame5_1_state_Property =
                CXV.CxvPropertyDeclaration.Register("MMFrame5_1_state",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvGroupBoxProperty
                        {
                            IsEnabledCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.MSCS"
                            },
                            IsVisibleCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.MSCS"
                            }
                        });

            // Enable state reads SSLK while visibility reads SSCS, so the two can differ; the
            // frame can be shown while disabled.
            MMFrame5_0_state_Property =
                CXV.CxvPropertyDeclaration.Register("MMFrame5_0_state",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvGroupBoxProperty
                        {
                            IsEnabledCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.SSLK"
                            },
                            IsVisibleCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.SSCS"
                            }
                        });

            // Frame for the coefficient fields and the POWER_COEF1 menu button. Both its
            // conditions read POWERPOL2, in the same way that MMFrame13_1 uses POWERTAB2.
            MMFrame13_0_state_Property =
                CXV.CxvPropertyDeclaration.Register("MMFrame13_0_state",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvGroupBoxProperty
                        {
                            IsEnabledCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.POWERPOL2"
                            },
                            IsVisibleCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.POWERPOL2"
                            }
                        });

            // Exposes the view's "Curve" parameter to this frame. That same parameter fills the
            // @Curve placeholders and is tested by NumRow and the power-data grid.
            MMFrame13_0_Curve_Property =
                CXV.CxvPropertyDeclaration.Register("MMFrame13_0_Curve",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvParameterProperty
                        {
                            Parameter = "Curve"
                        });

            // Exposes the same "Curve" parameter for the menu button; MMMenuButton1_var1 binds its
            // selected item to this property by name.
            MMMenuButton1_var2_Property =
                CXV.CxvPropertyDeclaration.Register("MMMenuButton1_var2",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvParameterProperty
                        {
                            Parameter = "Curve"
                        });

            // Collection over POWER_COEF1. SelectedItemBinding names "MMMenuButton1_var2.Value" as
            // a string, so it must match the registered name above. New items are created after a
            // "Curve No.:" prompt with no input mask, and CompletePaths lists "EFCM2".
            MMMenuButton1_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMMenuButton1_var1",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvAdvCollectionProperty
                        {
                            DataPath = "@main.Input.POWER_COEF1",
                            SelectedItemBinding = "MMMenuButton1_var2.Value",
                            CreateNewPrompt = "Curve No.:",
                            CreateNewPromptResourceKey = "MMcompr_perfcu_power_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No__",
                            CreateNewInputMask = CXV.CxvInputMask.NoRestriction,
                            CompletePaths = 
                            {
                                "EFCM2"
                            }
                        });

            // Curve number field on EFP_CURVE_NO. It is enabled only when the Curve parameter
            // passes the IsDefined test, the same condition the power-data grid uses.
            NumRow_Property =
                CXV.CxvPropertyDeclaration.Register("NumRow",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.EFP_CURVE_NO",
                            IsEnabledCondition = new CXV.CxvLogicalTest
                            {
                                Parameter = "Curve",
                                Operator = CXV.CxvLogicalOperator.IsDefined
                            }
                        });

            // First of four coefficient fields, POWER_COEF1 to POWER_COEF4, each indexed by the
            // same Curve parameter, so all four follow the curve picked through MMMenuButton1.
            MMTextBox9_47_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox9_47_var1",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.POWER_COEF1.@Curve"
                        });

            // Registration order of the coefficient declarations does not match the coefficient
            // numbers; each one is located by its name string and its own field, not by position.
            MMTextBox9_44_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox9_44_var1",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.POWER_COEF4.@Curve"
                        });

            MMTextBox9_43_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox9_43_var1",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.POWER_COEF3.@Curve"
                        });

            MMTextBox9_42_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMTextBox9_42_var1",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.POWER_COEF2.@Curve"
                        });

            // Counterpart of MMFrame13_0 for the table form; both conditions read POWERTAB2.
            MMFrame13_1_state_Property =
                CXV.CxvPropertyDeclaration.Register("MMFrame13_1_state",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvGroupBoxProperty
                        {
                            IsEnabledCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.POWERTAB2"
                            },
                            IsVisibleCondition = new CXV.CxvLogicalTest
                            {
                                DataPath = "@main.CC Nodes.POWERTAB2"
                            }
                        });

            // Same "Curve" parameter as MMFrame13_0_Curve, so both frames resolve @Curve to one
            // shared value.
            MMFrame13_1_Curve_Property =
                CXV.CxvPropertyDeclaration.Register("MMFrame13_1_Curve",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvParameterProperty
                        {
                            Parameter = "Curve"
                        });

            // Selected-curve holder for the POWER_DATA menu button, referenced by name from
            // MMMenuButton2_var1's SelectedItemBinding.
            MMMenuButton2_var2_Property =
                CXV.CxvPropertyDeclaration.Register("MMMenuButton2_var2",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvParameterProperty
                        {
                            Parameter = "Curve"
                        });

            // Mirrors MMMenuButton1_var1 but over POWER_DATA, with "EFCM1" in CompletePaths. Its
            // prompt resource key differs only by a trailing "_1", which keeps it apart from the
            // first button's key.
            MMMenuButton2_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMMenuButton2_var1",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvAdvCollectionProperty
                        {
                            DataPath = "@main.Input.POWER_DATA",
                            SelectedItemBinding = "MMMenuButton2_var2.Value",
                            CreateNewPrompt = "Curve No.:",
                            CreateNewPromptResourceKey = "MMcompr_perfcu_power_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_No___1",
                            CreateNewInputMask = CXV.CxvInputMask.NoRestriction,
                            CompletePaths = 
                            {
                                "EFCM1"
                            }
                        });

            // Point grid over the children of POWER_DATA.@Curve. The index basis is named "Point",
            // matching the @Point segment in the row template paths. It is enabled only when Curve
            // is defined and sets no AllowCollectionChange, unlike the two read-only grids below.
            MMScrollArea2_7_GridData_Property =
                CXV.CxvPropertyDeclaration.Register("MMScrollArea2_7_GridData",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVectorProperty
                        {
                            IndexBasis = new CXV.CxvChildCountIndexBasis
                            {
                                Name = "Point",
                                DataPath = "@main.Input.POWER_DATA.@Curve",
                                UseChildId = true
                            },
                            IsEnabledCondition = new CXV.CxvLogicalTest
                            {
                                Parameter = "Curve",
                                Operator = CXV.CxvLogicalOperator.IsDefined
                            },
                            ItemType = typeof(MMScrollArea2_7_GridData_ItemTemplate)
                        });

            // Grid over MACH_NO children, indexed by the "Curve" basis so each row's @Curve
            // resolves to one child id. AllowCollectionChange and ProxyRow are both false,
            // matching the read-only cells in its row template.
            MMScrollArea1_1_GridData_Property =
                CXV.CxvPropertyDeclaration.Register("MMScrollArea1_1_GridData",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVectorProperty
                        {
                            IndexBasis = new CXV.CxvChildCountIndexBasis
                            {
                                Name = "Curve",
                                DataPath = "@main.Input.MACH_NO",
                                UseChildId = true,
                                ProxyRow = false
                            },
                            ItemType = typeof(MMScrollArea1_1_GridData_ItemTemplate),
                            AllowCollectionChange = false
                        });
 
            // Same shape as the MACH_NO grid but over SHAFT_SPEED, so both grids list the same
            // kind of per-curve ids from different nodes.
            MMScrollArea1_0_GridData_Property =
                CXV.CxvPropertyDeclaration.Register("MMScrollArea1_0_GridData",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVectorProperty
                        {
                            IndexBasis = new CXV.CxvChildCountIndexBasis
                            {
                                Name = "Curve",
                                DataPath = "@main.Input.SHAFT_SPEED",
                                UseChildId = true,
                                ProxyRow = false
                            },
                            ItemType = typeof(MMScrollArea1_0_GridData_ItemTemplate),
                            AllowCollectionChange = false
                        });

            // Label bound to SHAFT_SPEED. It is read-only and its enable test is the constant
            // false, so its enabled state does not depend on the data.
            MMLBUText18_1_var1_Property =
                CXV.CxvPropertyDeclaration.Register("MMLBUText18_1_var1",
                        typeof(MMcompr_perfcu_power_ViewModel),
                        new CXV.CxvVariableProperty
                        {
                            DataPath = "@main.Input.SHAFT_SPEED",
                            IsReadOnly = true,
                            IsEnabledCondition = new CXV.CxvLogicalTest
                            {
                                Value = false
                            }
                        });

        }

        /// <summary>
        /// Assigned only in the static constructor; all declaration fields of the outer class
        /// follow this pattern.
        /// </summary>
        public static readonly CXV.CxvPropertyDeclaration MMFrame3_7_state_Property;

        /// <summary>
        /// Returns object because GetValue is untyped, so bindings or callers must interpret the
        /// value themselves.
        /// </summary>
        public object MMFrame3_7_state
        {
            get
            {
                return GetValue(MMFrame3_7_state_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration SAMMComboBox1_0_MultiMap_Property;

        /// <summary>
        /// Holds the multimap state for the unit combo box, built from the six options registered
        /// in the static constructor.
        /// </summary>
        public object SAMMComboBox1_0_MultiMap
        {
            get
            {
                return GetValue(SAMMComboBox1_0_MultiMap_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMComboBox2_6_var1_Property;

        public object MMComboBox2_6_var1
        {
            get
            {
                return GetValue(MMComboBox2_6_var1_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMFrame5_1_state_Property;

        public object MMFrame5_1_state
        {
            get
            {
                return GetValue(MMFrame5_1_state_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMFrame5_0_state_Property;

        public object MMFrame5_0_state
        {
            get
            {
                return GetValue(MMFrame5_0_state_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMFrame13_0_state_Property;

        public object MMFrame13_0_state
        {
            get
            {
                return GetValue(MMFrame13_0_state_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMFrame13_0_Curve_Property;

        public object MMFrame13_0_Curve
        {
            get
            {
                return GetValue(MMFrame13_0_Curve_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMMenuButton1_var2_Property;

        public object MMMenuButton1_var2
        {
            get
            {
                return GetValue(MMMenuButton1_var2_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMMenuButton1_var1_Property;

        /// <summary>
        /// Collection of POWER_COEF1 curves for the menu button; its selection goes through
        /// MMMenuButton1_var2.
        /// </summary>
        public object MMMenuButton1_var1
        {
            get
            {
                return GetValue(MMMenuButton1_var1_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration NumRow_Property;

        /// <summary>
        /// Curve-number value, enabled through its IsDefined test on the Curve parameter.
        /// </summary>
        public object NumRow
        {
            get
            {
                return GetValue(NumRow_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMTextBox9_47_var1_Property;

        public object MMTextBox9_47_var1
        {
            get
            {
                return GetValue(MMTextBox9_47_var1_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMTextBox9_44_var1_Property;

        public object MMTextBox9_44_var1
        {
            get
            {
                return GetValue(MMTextBox9_44_var1_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMTextBox9_43_var1_Property;

        public object MMTextBox9_43_var1
        {
            get
            {
                return GetValue(MMTextBox9_43_var1_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMTextBox9_42_var1_Property;

        public object MMTextBox9_42_var1
        {
            get
            {
                return GetValue(MMTextBox9_42_var1_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMFrame13_1_state_Property;

        public object MMFrame13_1_state
        {
            get
            {
                return GetValue(MMFrame13_1_state_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMFrame13_1_Curve_Property;

        public object MMFrame13_1_Curve
        {
            get
            {
                return GetValue(MMFrame13_1_Curve_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMMenuButton2_var2_Property;

        public object MMMenuButton2_var2
        {
            get
            {
                return GetValue(MMMenuButton2_var2_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMMenuButton2_var1_Property;

        public object MMMenuButton2_var1
        {
            get
            {
                return GetValue(MMMenuButton2_var1_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMScrollArea2_7_GridData_Property;

        /// <summary>
        /// Point rows for the selected power curve, one MMScrollArea2_7_GridData_ItemTemplate per
        /// child of POWER_DATA.@Curve.
        /// </summary>
        public object MMScrollArea2_7_GridData
        {
            get
            {
                return GetValue(MMScrollArea2_7_GridData_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMScrollArea1_1_GridData_Property;

        /// <summary>
        /// MACH_NO rows, one MMScrollArea1_1_GridData_ItemTemplate per child; the collection cannot
        /// be changed from the grid.
        /// </summary>
        public object MMScrollArea1_1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_1_GridData_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMScrollArea1_0_GridData_Property;

        /// <summary>
        /// SHAFT_SPEED rows, one MMScrollArea1_0_GridData_ItemTemplate per child; the collection
        /// cannot be changed from the grid.
        /// </summary>
        public object MMScrollArea1_0_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_0_GridData_Property);
            }
        }

        public static readonly CXV.CxvPropertyDeclaration MMLBUText18_1_var1_Property;

        /// <summary>
        /// Shaft-speed label value, read-only, with a constant-false enable test.
        /// </summary>
        public object MMLBUText18_1_var1
        {
            get
            {
                return GetValue(MMLBUText18_1_var1_Property);
            }
        }

    }
}
