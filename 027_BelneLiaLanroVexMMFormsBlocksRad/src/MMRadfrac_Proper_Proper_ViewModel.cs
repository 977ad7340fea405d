/*
 * Declares the view model for a grid of per-item property settings: one vector property whose
 * items follow a nested template, where each template property links a control to a data path
 * under @main.Input. The vector's index basis is named x and anchored on @main.Input.P_STYPE with
 * UseChildId set, and every data path in the template ends in .@x, so each item addresses its own
 * entry through that shared name. Combo boxes are declared as multi-maps that pair a shown label
 * with a stored string value, while the other controls are plain variable properties, three of
 * them gated by an enable test under @main.CC Nodes that uses the same .@x suffix. All
 * declarations are static readonly fields, built once when their type is initialized, and the
 * instance properties only read them back through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// ViewModel for MMRadfrac_Proper_Proper.
    /// </summary>
    public class MMRadfrac_Proper_Proper_ViewModel : MMTabPageViewModel
    {
        #region Properties

        #region grdprpsecsum_GridData

        /// <summary>
        /// grdprpsecsum_GridData property definition.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdprpsecsum_GridData_Property = 
            CxvPropertyDeclaration.Register(
                "grdprpsecsum_GridData", 
                typeof(MMRadfrac_Proper_Proper_ViewModel), 
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdprpsecsum_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "x",
                        DataPath = "@main.Input.P_STYPE",
                        UseChildId = true,
                    },
                });

        /// <summary>
        /// grdprpsecsum_GridData property.
        /// </summary>
        public object grdprpsecsum_GridData
        {
            // There is no setter, so callers can only read the grid data; its content comes from
            // the registered declaration above, not from assignment on the instance.
            get
            {
                // The key is the static declaration field, qualified with the outer class name, so
                // every instance looks up the same registration and gets its own value back.
                return GetValue(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_Property);
            }
        }

        #region grdprpsecsum_GridData_ItemTemplate

        /// <summary>
        /// grdprpsecsum_GridData_ItemTemplate is the item template for the vector property grdprpsecsum_GridData.
        /// </summary>
        public class grdprpsecsum_GridData_ItemTemplate : MMViewModel
        {
            #region MMComboBox2_1_MultiMap

            /// <summary>
            /// MMComboBox2_1_MultiMap property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_1_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                    "MMComboBox2_1_MultiMap", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvMultiMapProperty()
                    {
                        Variables = 
                        {
                            new CxvMultiMapVariable()
                            {
                                // This name is the key that each Values entry below repeats as a
                                // plain string; renaming it means renaming every Variable =
                                // "MMComboBox2_1_var1" as well, or those options name a variable
                                // that is not declared.
                                Name = "MMComboBox2_1_var1", 
                                DataPath = "@main.Input.P_SSOLU_WAT.@x",
                            },
                        },
                        Options = 
                        {
                            new CxvMultiMapOption()
                            {
                                // Display holds the label text in code, and DisplayResourceKey
                                // names the resource entry for the same label. Value is the
                                // option's own identifier, while the value stored for the variable
                                // is the one given in Values.
                                Display = "0 - Saturated steam table", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table",
                                Value = "MMComboBox2_1_MultiMapOption_1",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // Stored values are strings, not numbers, and the leading
                                        // digit of each label matches its stored value: this first
                                        // option pairs with "0", and "3 - No correction" pairs
                                        // with "3".
                                        Variable = "MMComboBox2_1_var1",
                                        Value = "0",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "1 - Saturated primary package", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package",
                                Value = "MMComboBox2_1_MultiMapOption_2",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // Option identifiers count from _1 to _6 while stored
                                        // values count from 0 to 5, so this option, _2, carries
                                        // "1". Any code matching an option id against a stored
                                        // value must allow for that offset of one.
                                        Variable = "MMComboBox2_1_var1",
                                        Value = "1",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "2 - Unsaturated primary package", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package",
                                Value = "MMComboBox2_1_MultiMapOption_3",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // Option _3 stores "2"; the label's leading digit is the
                                        // stored string, as in every option of this combo.
                                        Variable = "MMComboBox2_1_var1",
                                        Value = "2",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "3 - No correction", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction",
                                Value = "MMComboBox2_1_MultiMapOption_4",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // Option _4 stores "3", the choice labelled as applying no
                                        // correction.
                                        Variable = "MMComboBox2_1_var1",
                                        Value = "3",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "4 - Water solubility is one", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one",
                                Value = "MMComboBox2_1_MultiMapOption_5",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // Option _5 stores "4"; like the rest, it sets only the
                                        // single variable declared at the top of this multi-map.
                                        Variable = "MMComboBox2_1_var1",
                                        Value = "4",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "5 - Unsaturated steam", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam",
                                Value = "MMComboBox2_1_MultiMapOption_6",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // Last of the six options, so a stored value outside "0"
                                        // to "5" has no option in this list to match.
                                        Variable = "MMComboBox2_1_var1",
                                        Value = "5",
                                    },
                                },
                            },
                        },
                    });

            /// <summary>
            /// MMComboBox2_1_MultiMap property.
            /// </summary>
            public object MMComboBox2_1_MultiMap
            {
                // Returns whatever GetValue yields for the multi-map declaration above; the option
                // list itself is fixed in that static declaration.
                get
                {
                    // The declaration is qualified with the item template type, the owner type it
                    // was registered under.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.MMComboBox2_1_MultiMap_Property);
                }
            }
            #endregion

            #region cboP_SFREE_WAT_1_var1

            /// <summary>
            /// cboP_SFREE_WAT_1_var1 property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboP_SFREE_WAT_1_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "cboP_SFREE_WAT_1_var1", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.SubtreeId,
                        DataPath = "@main.Input.P_SFREE_WAT.@x",
                    });

            /// <summary>
            /// cboP_SFREE_WAT_1_var1 property.
            /// </summary>
            public object cboP_SFREE_WAT_1_var1
            {
                // Unlike the multi-maps, this property is declared with ExposeAs set to SubtreeId
                // and a single data path, @main.Input.P_SFREE_WAT.@x, with no option list in this
                // file and no enable condition.
                get
                {
                    // Reads the value of the declaration registered under the name
                    // cboP_SFREE_WAT_1_var1 for the item template.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.cboP_SFREE_WAT_1_var1_Property);
                }
            }
            #endregion

            #region cboP_SCHEMISTRY_0_var1

            /// <summary>
            /// cboP_SCHEMISTRY_0_var1 property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboP_SCHEMISTRY_0_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "cboP_SCHEMISTRY_0_var1", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.SubtreeId,
                        DataPath = "@main.Input.P_SCHEMISTRY.@x",
                    });

            /// <summary>
            /// cboP_SCHEMISTRY_0_var1 property.
            /// </summary>
            public object cboP_SCHEMISTRY_0_var1
            {
                // Same shape as the P_SFREE_WAT property: SubtreeId exposure and a per-item path,
                // here @main.Input.P_SCHEMISTRY.@x, with nothing gating whether it is enabled.
                get
                {
                    // Reads the value of the declaration registered for P_SCHEMISTRY.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.cboP_SCHEMISTRY_0_var1_Property);
                }
            }
            #endregion

            #region cboP_SHENRY_COM_0_var1

            /// <summary>
            /// cboP_SHENRY_COM_0_var1 property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboP_SHENRY_COM_0_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "cboP_SHENRY_COM_0_var1", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.SubtreeId,
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.HENRYL1.@x",
                        },
                        DataPath = "@main.Input.P_SHENRY_COM.@x",
                    });

            /// <summary>
            /// cboP_SHENRY_COM_0_var1 property.
            /// </summary>
            public object cboP_SHENRY_COM_0_var1
            {
                // The only SubtreeId property here with an IsEnabledCondition: its test reads
                // @main.CC Nodes.HENRYL1.@x, a different branch from the @main.Input path it
                // edits, so both paths carry the .@x suffix and refer to the same item.
                get
                {
                    // Reads the value of the declaration registered for P_SHENRY_COM.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.cboP_SHENRY_COM_0_var1_Property);
                }
            }
            #endregion

            #region cboP_SOPSETNAME_1_var1

            /// <summary>
            /// cboP_SOPSETNAME_1_var1 property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboP_SOPSETNAME_1_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "cboP_SOPSETNAME_1_var1", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.SubtreeId,
                        DataPath = "@main.Input.P_SOPSETNAME.@x",
                    });

            /// <summary>
            /// cboP_SOPSETNAME_1_var1 property.
            /// </summary>
            public object cboP_SOPSETNAME_1_var1
            {
                // SubtreeId exposure with the per-item path @main.Input.P_SOPSETNAME.@x and no
                // enable condition, matching the P_SFREE_WAT and P_SCHEMISTRY declarations.
                get
                {
                    // Reads the value of the declaration registered for P_SOPSETNAME.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.cboP_SOPSETNAME_1_var1_Property);
                }
            }
            #endregion

            #region cboPHASE_EQM_1_MultiMap

            /// <summary>
            /// cboPHASE_EQM_1_MultiMap property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboPHASE_EQM_1_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                    "cboPHASE_EQM_1_MultiMap", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvMultiMapProperty()
                    {
                        Variables = 
                        {
                            new CxvMultiMapVariable()
                            {
                                // The same rule as in the first combo applies: every option below
                                // refers to cboPHASE_EQM_1_var1 by this exact string, and the
                                // variable's per-item path is @main.Input.PHASE_EQM.@x.
                                Name = "cboPHASE_EQM_1_var1", 
                                DataPath = "@main.Input.PHASE_EQM.@x",
                            },
                        },
                        Options = 
                        {
                            new CxvMultiMapOption()
                            {
                                // Here the stored values are short codes rather than digits: this
                                // label pairs with VLL, "Vapor-Liquid1" with VL1 and
                                // "Liquid1-Liquid2" with LL.
                                Display = "Vapor-Liquid1-Liquid2", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid1_Liquid2",
                                Value = "cboPHASE_EQM_1_MultiMapOption_1",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // VLL is the string stored in the variable for the
                                        // three-phase choice.
                                        Variable = "cboPHASE_EQM_1_var1",
                                        Value = "VLL",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Vapor-Liquid1", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid1",
                                Value = "cboPHASE_EQM_1_MultiMapOption_2",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // VL1 is stored for the vapor and single liquid choice.
                                        Variable = "cboPHASE_EQM_1_var1",
                                        Value = "VL1",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Liquid1-Liquid2", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Liquid1_Liquid2",
                                Value = "cboPHASE_EQM_1_MultiMapOption_3",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // LL is stored for the two-liquid choice, the last of the
                                        // three options.
                                        Variable = "cboPHASE_EQM_1_var1",
                                        Value = "LL",
                                    },
                                },
                            },
                        },
                    });

            /// <summary>
            /// cboPHASE_EQM_1_MultiMap property.
            /// </summary>
            public object cboPHASE_EQM_1_MultiMap
            {
                // Returns whatever GetValue yields for the phase multi-map declared above.
                get
                {
                    // The lookup key is the static declaration on the item template, shared by all
                    // items.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.cboPHASE_EQM_1_MultiMap_Property);
                }
            }
            #endregion

            #region spnSTAGE2_0_var1

            /// <summary>
            /// spnSTAGE2_0_var1 property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnSTAGE2_0_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "spnSTAGE2_0_var1", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvVariableProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.ENPRPSTG2.@x",
                        },
                        DataPath = "@main.Input.STAGE2.@x",
                    });

            /// <summary>
            /// spnSTAGE2_0_var1 property.
            /// </summary>
            public object spnSTAGE2_0_var1
            {
                // Neither stage property sets ExposeAs, unlike the four variable properties above
                // it. Each stage has its own enable test, ENPRPSTG2 here and ENPRPSTG1 for STAGE1,
                // so within one item the two stage controls can be enabled independently.
                get
                {
                    // Reads the value of the declaration registered for STAGE2.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.spnSTAGE2_0_var1_Property);
                }
            }
            #endregion

            #region spnSTAGE1_0_var1

            /// <summary>
            /// spnSTAGE1_0_var1 property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnSTAGE1_0_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "spnSTAGE1_0_var1", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvVariableProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.ENPRPSTG1.@x",
                        },
                        DataPath = "@main.Input.STAGE1.@x",
                    });

            /// <summary>
            /// spnSTAGE1_0_var1 property.
            /// </summary>
            public object spnSTAGE1_0_var1
            {
                // Gated by @main.CC Nodes.ENPRPSTG1.@x and bound to @main.Input.STAGE1.@x,
                // following the same pattern as the STAGE2 property above.
                get
                {
                    // Reads the value of the declaration registered for STAGE1.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.spnSTAGE1_0_var1_Property);
                }
            }
            #endregion

            #region cboP_STYPE_0_MultiMap

            /// <summary>
            /// cboP_STYPE_0_MultiMap property definition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboP_STYPE_0_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                    "cboP_STYPE_0_MultiMap", 
                    typeof(MMRadfrac_Proper_Proper_ViewModel.grdprpsecsum_GridData_ItemTemplate), 
                    new CxvMultiMapProperty()
                    {
                        Variables = 
                        {
                            new CxvMultiMapVariable()
                            {
                                // This variable's path starts with @main.Input.P_STYPE, the same
                                // input the outer vector names as its index basis DataPath, with
                                // .@x appended to reach this item's entry.
                                Name = "cboP_STYPE_0_var1", 
                                DataPath = "@main.Input.P_STYPE.@x",
                            },
                        },
                        Options = 
                        {
                            new CxvMultiMapOption()
                            {
                                // Three types, each pairing a mixed-case label with an uppercase
                                // code: Segment with SEGMENT, Decanter with DECANTER, Reboiler
                                // with REBOILER. Any comparison against the stored value needs the
                                // uppercase code, not the label.
                                Display = "Segment", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Segment",
                                Value = "cboP_STYPE_0_MultiMapOption_1",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // SEGMENT is the stored code for the first option.
                                        Variable = "cboP_STYPE_0_var1",
                                        Value = "SEGMENT",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Decanter", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Decanter",
                                Value = "cboP_STYPE_0_MultiMapOption_2",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // DECANTER is the stored code for option _2.
                                        Variable = "cboP_STYPE_0_var1",
                                        Value = "DECANTER",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Reboiler", 
                                DisplayResourceKey = "MMRadfrac_Proper_Proper_ViewModel__CxvMultiMapOption_Display_Reboiler",
                                Value = "cboP_STYPE_0_MultiMapOption_3",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    { 
                                        // REBOILER is the stored code for option _3, the last one;
                                        // any other stored string has no option in this list.
                                        Variable = "cboP_STYPE_0_var1",
                                        Value = "REBOILER",
                                    },
                                },
                            },
                        },
                    });

            /// <summary>
            /// cboP_STYPE_0_MultiMap property.
            /// </summary>
            public object cboP_STYPE_0_MultiMap
            {
                // Returns whatever GetValue yields for the type multi-map declared above.
                get
                {
                    // Reads through the item template's static declaration, as every getter in
                    // this template does.
                    return GetValue(grdprpsecsum_GridData_ItemTemplate.cboP_STYPE_0_MultiMap_Property);
                }
            }
            #endregion
        }
        #endregion

        #endregion

        #endregion
    }
}
