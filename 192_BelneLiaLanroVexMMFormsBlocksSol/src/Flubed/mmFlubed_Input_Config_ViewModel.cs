/*
 * Declares the view model for a flubed input configuration tab. Each static CxvPropertyDeclaration
 * registers a named property on the class. Most bind to a data path under @main.Input; the
 * group-box states have no path. Some are enabled only through a logical test under @main.CC
 * Nodes. Two multi-map declarations offer two labelled options each and tie them to fixed strings
 * for CROSS_SECT and DIAM_OPT. Two vector declarations build rows from nested item templates.
 * Read-only CLR getters expose every declaration through GetValue under its registered name.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    /// <summary>
    /// The class has no instance fields of its own. All the values it exposes are reached through
    /// GetValue with the static declarations below.
    /// </summary>
    public class MMflubed_Input_Config_ViewModel:MMTabPageViewModel
    {
        #region CxvPropertyDeclaration declarations

        public static readonly CxvPropertyDeclaration MMVariableEdit1_var1_Property =
            CxvPropertyDeclaration.Register("MMVariableEdit1_var1",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvVariableProperty
                                                {
                                                    DataPath="@main.Input.HEIGHT"
                                                });
        public static readonly CxvPropertyDeclaration MMVariableEdit2_var1_Property =
            CxvPropertyDeclaration.Register("MMVariableEdit2_var1",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvVariableProperty
                                                {
                                                    DataPath="@main.Input.SOL_OUT_LOC"
                                                });
        public static readonly CxvPropertyDeclaration cboCossec_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboCossec_MultiMap",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvMultiMapProperty
                                                {
                                                    Variables=
                                                        {
                                                            new CxvMultiMapVariable
                                                                {
                                                                    // The Variable entries inside each option refer to
                                                                    // this local name by string. Renaming it means
                                                                    // changing both Variable strings below as well.
                                                                    Name="cboCossec_var1",
                                                                    DataPath="@main.Input.CROSS_SECT"
                                                                }
                                                        },
                                                    Options=
                                                        {
                                                            new CxvMultiMapOption
                                                                {
                                                                    // Display gives literal text next to a resource key
                                                                    // built from the class name and option value. Value
                                                                    // identifies the option itself, and the nested
                                                                    // Values list holds what it pairs with.
                                                                    Display="Circular",
                                                                    DisplayResourceKey="MMflubed_Input_Config_ViewModel__cboCossec_MultiMapOption_1",
                                                                    Value="cboCossec_MultiMapOption_1",
                                                                    Values=
                                                                        {
                                                                            new CxvMultiMapValue
                                                                                {
                                                                                    // This option pairs cboCossec_var1 with CIRCULAR.
                                                                                    // The second option pairs the same variable with
                                                                                    // RECTANGULAR, so the two options differ only in
                                                                                    // this string, their labels and their keys.
                                                                                    Variable="cboCossec_var1",
                                                                                    Value="CIRCULAR"
                                                                                }
                                                                        }
                                                                },
                                                            new CxvMultiMapOption
                                                                {
                                                                    Display="Rectangular",
                                                                    DisplayResourceKey="MMflubed_Input_Config_ViewModel__cboCossec_MultiMapOption_2",
                                                                    Value="cboCossec_MultiMapOption_2",
                                                                    Values=
                                                                        {
                                                                            new CxvMultiMapValue
                                                                                {
                                                                                    // Second and last mapping for CROSS_SECT; the
                                                                                    // Options list holds exactly these two.
                                                                                    Variable="cboCossec_var1",
                                                                                    Value="RECTANGULAR"
                                                                                }
                                                                        }
                                                                }
                                                        }
                                                });
        public static readonly CxvPropertyDeclaration ogrDiamet_MultiMap_Property =
            CxvPropertyDeclaration.Register("ogrDiamet_MultiMap",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvMultiMapProperty
                                                {
                                                    Variables=
                                                        {
                                                            new CxvMultiMapVariable
                                                                {
                                                                    Name="ogrDiamet_var1",
                                                                    DataPath="@main.Input.DIAM_OPT"
                                                                }
                                                        },
                                                    Options=
                                                        {
                                                            new CxvMultiMapOption
                                                                {
                                                                    Display="Constant diameter:",
                                                                    DisplayResourceKey="MMflubed_Input_Config_ViewModel__ogrDiamet_MultiMapOption_1",
                                                                    Value="ogrDiamet_MultiMapOption_1",
                                                                    Values=
                                                                        {
                                                                            new CxvMultiMapValue
                                                                                {
                                                                                    // Option 1 pairs DIAM_OPT with CONSTANT, and option
                                                                                    // 2 below pairs it with PROFILE.
                                                                                    Variable="ogrDiamet_var1",
                                                                                    Value="CONSTANT"
                                                                                }
                                                                        }
                                                                },
                                                            new CxvMultiMapOption
                                                                {
                                                                    Display="Height-dependent diameter",
                                                                    DisplayResourceKey="MMflubed_Input_Config_ViewModel__ogrDiamet_MultiMapOption_2",
                                                                    Value="ogrDiamet_MultiMapOption_2",
                                                                    Values=
                                                                        {
                                                                            new CxvMultiMapValue
                                                                                {
                                                                                    Variable="ogrDiamet_var1",
                                                                                    Value="PROFILE"
                                                                                }
                                                                        }
                                                                }
                                                        },
                                                    IsEnabledCondition=new CxvLogicalTest
                                                                           {
                                                                               DataPath="@main.CC Nodes.CIRCSEL"
                                                                           }
                                                });
        public static readonly CxvPropertyDeclaration MMVariableEdit3_var1_Property =
            CxvPropertyDeclaration.Register("MMVariableEdit3_var1",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvVariableProperty
                                                {
                                                    DataPath="@main.Input.DIAM",
                                                    IsEnabledCondition=new CxvLogicalTest
                                                                           {
                                                                               DataPath="@main.CC Nodes.CONDIASET"
                                                                           }
                                                });
        public static readonly CxvPropertyDeclaration MMFrame2_State_Property =
            CxvPropertyDeclaration.Register("MMFrame2_State",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvGroupBoxProperty
                                                {
                                                    IsEnabledCondition=new CxvLogicalTest
                                                                           {
                                                                               DataPath="@main.CC Nodes.RECTSEL"
                                                                           }
                                                });
        public static readonly CxvPropertyDeclaration MMFrame3_State_Property =
            CxvPropertyDeclaration.Register("MMFrame3_State",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvGroupBoxProperty
                                                {
                                                    IsEnabledCondition=new CxvLogicalTest
                                                                           {
                                                                               DataPath="@main.CC Nodes.HEIGHSEL"
                                                                           }
                                                });
        public static readonly CxvPropertyDeclaration MMVariableEdit5_var1_Property =
            CxvPropertyDeclaration.Register("MMVariableEdit5_var1",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvVariableProperty
                                                {
                                                    DataPath="@main.Input.WIDTH"
                                                });
        public static readonly CxvPropertyDeclaration MMVariableEdit6_var1_Property =
            CxvPropertyDeclaration.Register("MMVariableEdit6_var1",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvVariableProperty
                                                {
                                                    DataPath="@main.Input.DEPTH"
                                                });
        public class grdSubAttr_GridData_ItemTemplate:MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox3_var1",
                                                typeof (grdSubAttr_GridData_ItemTemplate),
                                                new CxvVariableProperty
                                                    {
                                                        DataPath="@main.Input.DIA_LOC.@Col",
                                                    });
            /// <summary>
            /// Read-only getter; as in the outer class, row values are reached only through
            /// GetValue.
            /// </summary>
            public object MMTextBox3_var1
            {
                get
                    {
                        return GetValue(MMTextBox3_var1_Property);
                    }
            }
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox4_var1",
                                                typeof (grdSubAttr_GridData_ItemTemplate),
                                                new CxvVariableProperty
                                                    {
                                                        DataPath="@main.Input.DIA.@Col"
                                                    });
            public object MMTextBox4_var1
            {
                get
                    {
                        return GetValue(MMTextBox4_var1_Property);
                    }
            }
        }
        public static readonly CxvPropertyDeclaration grdSubAttr_GridData_Property =
            CxvPropertyDeclaration.Register("grdSubAttr_GridData",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvVectorProperty
                                                {
                                                    ItemType=typeof (grdSubAttr_GridData_ItemTemplate),
                                                    IndexBasis=new CxvChildCountIndexBasis
                                                                   {
                                                                       DataPath="@main.Input.DIA_LOC",
                                                                       Name="Col",
                                                                       UseChildId=true,
                                                                       ProxyRow=true
                                                                   }
                                                });
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_var1",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvVariableProperty
                                                {
                                                    DataPath="@main.Input.DIA"
                                                });
        public class MMScrollArea1_GridData_ItemTemplate:MMViewModel
        {
            /// <summary>
            /// Adds ExposeAs=CxvVariableTypeCode.Real and
            /// DisplayedCase=CxsDisplayedCase.COMPONENTS. These two settings are the only
            /// difference from MMTextBox2_var1_Property below.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox1_var1",
                                                typeof (MMScrollArea1_GridData_ItemTemplate),
                                                new CxvVariableProperty
                                                    {
                                                        ExposeAs=CxvVariableTypeCode.Real,
                                                        DataPath="@main.Input.FEED_LOC.@Col",
                                                        IsEnabledCondition=new CxvLogicalTest
                                                                               {
                                                                                   DataPath="@main.CC Nodes.LCFEEDS"
                                                                               },
                                                        DisplayedCase=CxsDisplayedCase.COMPONENTS
                                                    });
            public object MMTextBox1_var1
            {
                get
                    {
                        return GetValue(MMTextBox1_var1_Property);
                    }
            }
            /// <summary>
            /// Same path and condition as MMTextBox1_var1_Property, without the Real exposure or
            /// the displayed-case setting.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox2_var1",
                                                typeof (MMScrollArea1_GridData_ItemTemplate),
                                                new CxvVariableProperty
                                                    {
                                                        DataPath="@main.Input.FEED_LOC.@Col",
                                                        IsEnabledCondition=new CxvLogicalTest
                                                                               {
                                                                                   DataPath="@main.CC Nodes.LCFEEDS"
                                                                               }
                                                    });
            public object MMTextBox2_var1
            {
                get
                    {
                        return GetValue(MMTextBox2_var1_Property);
                    }
            }
        }
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
            CxvPropertyDeclaration.Register("MMScrollArea1_GridData",
                                            typeof (MMflubed_Input_Config_ViewModel),
                                            new CxvVectorProperty
                                                {
                                                    ItemType=typeof (MMScrollArea1_GridData_ItemTemplate),
                                                    IndexBasis=new CxvChildCountIndexBasis
                                                                   {
                                                                       DataPath="@main.Input.FEED_LOC",
                                                                       Name="Col",
                                                                       UseChildId=true
                                                                   }
                                                });
        #endregion
        #region CLR property declarations for interop
        /// <summary>
        /// The getters in this region mirror the declarations one for one. Each has no setter and
        /// returns, typed as object, GetValue of the declaration whose registered name equals its
        /// own.
        /// </summary>
        public object MMVariableEdit1_var1
        {
            get
                {
                    return GetValue(MMVariableEdit1_var1_Property);
                }
        }
        public object MMVariableEdit2_var1
        {
            get
                {
                    return GetValue(MMVariableEdit2_var1_Property);
                }
        }
        /// <summary>
        /// Returns whatever GetValue yields for the multi-map declaration. The concrete type behind
        /// the object is settled outside this class.
        /// </summary>
        public object cboCossec_MultiMap
        {
            get
                {
                    return GetValue(cboCossec_MultiMap_Property);
                }
        }
        public object ogrDiamet_MultiMap
        {
            get
                {
                    return GetValue(ogrDiamet_MultiMap_Property);
                }
        }
        public object MMVariableEdit3_var1
        {
            get
                {
                    return GetValue(MMVariableEdit3_var1_Property);
                }
        }
        /// <summary>
        /// Group-box state read through the same GetValue path as the data-bound entries, although
        /// its declaration has no DataPath.
        /// </summary>
        public object MMFrame2_State
        {
            get
                {
                    return GetValue(MMFrame2_State_Property);
                }
        }
        public object MMFrame3_State
        {
            get
                {
                    return GetValue(MMFrame3_State_Property);
                }
        }
        public object MMVariableEdit5_var1
        {
            get
                {
                    return GetValue(MMVariableEdit5_var1_Property);
                }
        }
        public object MMVariableEdit6_var1
        {
            get
                {
                    return GetValue(MMVariableEdit6_var1_Property);
                }
        }
        /// <summary>
        /// Exposes the DIA_LOC-indexed row collection as object. Each row is a
        /// grdSubAttr_GridData_ItemTemplate with its own getters.
        /// </summary>
        public object grdSubAttr_GridData
        {
            get
                {
                    return GetValue(grdSubAttr_GridData_Property);
                }
        }
        public object MMLBUText1_var1
        {
            get
                {
                    return GetValue(MMLBUText1_var1_Property);
                }
        }
        /// <summary>
        /// Exposes the FEED_LOC-indexed rows as object, built from
        /// MMScrollArea1_GridData_ItemTemplate.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
                {
                    return GetValue(MMScrollArea1_GridData_Property);
                }
        }
        #endregion
    }
}
