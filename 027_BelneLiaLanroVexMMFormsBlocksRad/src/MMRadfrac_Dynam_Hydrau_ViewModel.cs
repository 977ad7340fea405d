/*
 * Declares the view-model for a tab page. Its properties are not computed in code but described
 * once, in static constructors, as bindings from XAML property names to data paths under
 * @main.Input. Visibility and enabled state come from flag nodes under @main.CC Nodes. The outer
 * class registers group boxes, three option lists, a yes/no check box, scalar fields and two stage
 * grids, and each grid names a nested row class that registers per-stage columns. Every getter
 * hands its static declaration to the inherited GetValue. Because the declarations are static
 * readonly fields set in static constructors, C# assigns them before any instance exists.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.LanroVex.Localization;
    
    /// <summary>
    /// Class representing the view-model for the Dynam Hydrau tab page
    /// </summary>
    public class MMRadfrac_Dynam_Hydrau_ViewModel : MMTabPageViewModel
    {
        #region Constructors

        /// <summary>
        /// Construct MMRadfrac_Dynam_Hydrau_ViewModel
        /// </summary>
        public MMRadfrac_Dynam_Hydrau_ViewModel()
        {
            // Instance set-up is left entirely to the MMTabPageViewModel base constructor, which
            // C# calls implicitly before this empty body, so per-instance state belongs there or
            // in a new statement here.
            return;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Class MMRadfrac_Dynam_Hydrau_ViewModel static constructor
        /// </summary>
        static MMRadfrac_Dynam_Hydrau_ViewModel()
        {
            // Group-box declarations carry no DataPath and only describe state. This one is shown
            // or hidden by the CCSIMPLE flag node. Unlike the three stage group boxes registered
            // further down, it sets no DisabledPrompt.
            frmFlooding_state_Property = CxvPropertyDeclaration.Register(
                nameof(frmFlooding_state), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCSIMPLE",},
                });

            // A multi-map ties a combo box to one or more named variables, each with its own data
            // path. Each option then lists the value it writes to each variable. Here there is one
            // variable and two options. This combo is enabled by CCFLOOD and shown by SHT5F2, the
            // same visibility node as the tray group box registered below.
            cboTrayFloodMeth_0_MultiMap_Property = CxvPropertyDeclaration.Register(
                nameof(cboTrayFloodMeth_0_MultiMap), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Each option's Values entry below refers to this variable by this
                            // exact Name string. Renaming it therefore means renaming every
                            // Variable that points at it, or the options would reference nothing.
                            Name = @"cboTrayFloodMeth_0_d_tr_fl_meth",
                            DataPath = @"@main.Input.D_TR_FL_METH",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display is the fallback text and DisplayResourceKey selects the
                            // localized text. Value is the option's own identifier inside this
                            // combo, numbered _1 and _2, and it must stay distinct from the other
                            // option's identifier.
                            Display = "Fair",
                            DisplayResourceKey = "MMRadfrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Fair",
                            Value = @"cboTrayFloodMeth_0_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // This is the data value paired with the Fair option. For
                                    // example, picking Fair pairs FAIR with the variable whose
                                    // DataPath is @main.Input.D_TR_FL_METH.
                                    Variable = @"cboTrayFloodMeth_0_d_tr_fl_meth",
                                    Value = @"FAIR",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Kister-Haas",
                            DisplayResourceKey = "MMRadfrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Haas",
                            Value = @"cboTrayFloodMeth_0_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Kister-Haas pairs the same single variable with KISTER-HAAS.
                                    // The two options differ only in the string stored at
                                    // D_TR_FL_METH.
                                    Variable = @"cboTrayFloodMeth_0_d_tr_fl_meth",
                                    Value = @"KISTER-HAAS",
                                },
                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCFLOOD",},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.SHT5F2",},
                });

            // The check box maps its two states onto text at @main.Input.DYN_FLOOD: checked pairs
            // with YES and unchecked with NO. No visibility or enabled condition is attached, so
            // it is not gated by the CC Nodes flags.
            chkFlood_dyn_tr_flood_Property = CxvPropertyDeclaration.Register(
                nameof(chkFlood_dyn_tr_flood), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = @"@main.Input.DYN_FLOOD",
                    TrueValue = @"YES",
                    FalseValue = @"NO",
                });

            // This mirrors the tray flood combo for packing. It has its own variable, bound to
            // D_PK_FL_METH, and the same CCFLOOD enable flag, but it is shown by SHT5F3, which
            // also controls the packing group box below.
            cboPackFloodMeth_1_MultiMap_Property = CxvPropertyDeclaration.Register(
                nameof(cboPackFloodMeth_1_MultiMap), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This Name is referenced by both options' Values entries in this
                            // combo only. It is separate from the tray combo's variable name, so
                            // the two combos never write each other's data path.
                            Name = @"cboPackFloodMeth_1_d_pk_fl_meth",
                            DataPath = @"@main.Input.D_PK_FL_METH",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The option identifiers follow the same _1, _2 numbering pattern as
                            // the tray combo but carry this combo's prefix, so they stay unique
                            // across the page.
                            Display = "Eckert",
                            DisplayResourceKey = "MMRadfrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Eckert",
                            Value = @"cboPackFloodMeth_1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // This is the stored string for the Eckert option, written to
                                    // the variable bound to @main.Input.D_PK_FL_METH.
                                    Variable = @"cboPackFloodMeth_1_d_pk_fl_meth",
                                    Value = @"ECKERT",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Kister-Gill",
                            DisplayResourceKey = "MMRadfrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Gill",
                            Value = @"cboPackFloodMeth_1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Kister-Gill pairs the single packing variable with
                                    // KISTER-GILL.
                                    Variable = @"cboPackFloodMeth_1_d_pk_fl_meth",
                                    Value = @"KISTER-GILL",
                                },
                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCFLOOD",},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.SHT5F3",},
                });

            // This option list has four entries. It sets no IsEnabledCondition or
            // IsVisibleCondition, so unlike the two flood-method combos it does not depend on any
            // CC Nodes flag.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                nameof(MMComboBox1_MultiMap), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This is the only variable of this combo. All four options below
                            // write to @main.Input.TPSAR_DYN through this name.
                            Name = @"MMComboBox1_tpsar_dyn",
                            DataPath = @"@main.Input.TPSAR_DYN",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The display text and the stored string differ in form. For example,
                            // "Simple tray" stores SIMPLE-TRAY.
                            Display = "Simple tray",
                            DisplayResourceKey = "MMRadfrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_tray",
                            Value = @"MMComboBox1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // SIMPLE-TRAY is the stored value for the first of the four
                                    // options.
                                    Variable = @"MMComboBox1_tpsar_dyn",
                                    Value = @"SIMPLE-TRAY",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Simple packing",
                            DisplayResourceKey = "MMRadfrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_packing",
                            Value = @"MMComboBox1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Simple packing stores SIMPLE-PACKING.
                                    Variable = @"MMComboBox1_tpsar_dyn",
                                    Value = @"SIMPLE-PACKING",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Mixed simple tray/simple packing",
                            DisplayResourceKey = "MMRadfrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_tray_packing",
                            Value = @"MMComboBox1_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // The display text "Mixed simple tray/simple packing" stores
                                    // the shorter TRAY-PACKING, and its resource key is shortened
                                    // in the same way.
                                    Variable = @"MMComboBox1_tpsar_dyn",
                                    Value = @"TRAY-PACKING",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Rigorous",
                            DisplayResourceKey = "MMRadfrac_Dynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Rigorous",
                            Value = @"MMComboBox1_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Rigorous stores RIGOROUS and is the last of the four
                                    // options.
                                    Variable = @"MMComboBox1_tpsar_dyn",
                                    Value = @"RIGOROUS",
                                },
                            },
                        },
                    },
                });

            // The tray group box shares its visibility node, SHT5F2, with the tray flood-method
            // combo, so both appear together. Its DisabledPrompt text comes from the localization
            // resources rather than a literal string.
            fraDynHydTray_state_Property = CxvPropertyDeclaration.Register(
                nameof(fraDynHydTray_state), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.SHT5F2",},
                    DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_Dynam_Hydrau_ViewModel_fraDynHydTray_state_DisabledPrompt,
                });

            // This scalar field binds to DYN_H_DIA with no stage segment. The tray grid rows bind
            // DYN_H_DIA.@stage, so the page shows one value at the node and one value per row
            // beneath it.
            lbtuHoleDia_var1_Property = CxvPropertyDeclaration.Register(
                nameof(lbtuHoleDia_var1), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.DYN_H_DIA",
                });

            // This binds the weir height node DYN_TR_WEIRH without a stage. The grid column
            // MMTextBox10 uses the same node with @stage appended.
            MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
                nameof(MMLBUText7_var1), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.DYN_TR_WEIRH",
                });

            // This binds DYN_TR_SPAC at node level. Its per-stage counterpart is the grid column
            // MMTextBox9.
            MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
                nameof(MMLBUText6_var1), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.DYN_TR_SPAC",
                });

            // This binds DYN_TR_DIAM at node level. Its per-stage counterpart is the grid column
            // MMTextBox8.
            MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
                nameof(MMLBUText5_var1), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.DYN_TR_DIAM",
                });

            // A vector property describes the tray grid. ItemType names the nested row class whose
            // declarations form the columns. The index basis is named stage, and every row
            // DataPath ends in the same @stage segment. The index basis reads its children from
            // DYN_TR_STG1, the same node that the row column MMTextBox6 displays.
            grdDynHydTray_GridData_Property = CxvPropertyDeclaration.Register(
                nameof(grdDynHydTray_GridData), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdDynHydTray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = @"stage",
                        DataPath = @"@main.Input.DYN_TR_STG1",
                        UseChildId = true,
                    },
                });

            // The packing group box is shown by SHT5F3, matching the packing flood-method combo.
            // Like the tray group box, its disabled prompt comes from the localization resources.
            fraDynHydPack_state_Property = CxvPropertyDeclaration.Register(
                nameof(fraDynHydPack_state), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.SHT5F3",},
                    DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_Dynam_Hydrau_ViewModel_fraDynHydPack_state_DisabledPrompt,
                });

            // This binds DYN_PK_FAC at node level. Per stage, the same node is edited through the
            // grid column txtPackFac.
            lbtuPFac_var1_Property = CxvPropertyDeclaration.Register(
                nameof(lbtuPFac_var1), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.DYN_PK_FAC",
                });

            // This binds DYN_PK_HETP at node level. Per stage, the same node is edited through the
            // grid column MMTextBox4.
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
                nameof(MMLBUText3_var1), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.DYN_PK_HETP",
                });

            // This binds DYN_PK_DIAM at node level. Per stage, the same node is edited through the
            // grid column MMTextBox3.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
                nameof(MMLBUText1_var1), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = @"@main.Input.DYN_PK_DIAM",
                });

            // The packing grid follows the same pattern as the tray grid. Its index basis is also
            // named stage but counts the children of DYN_PK_STG1, so the two grids can have
            // different row counts.
            grdDynHydPack_GridData_Property = CxvPropertyDeclaration.Register(
                nameof(grdDynHydPack_GridData), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdDynHydPack_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = @"stage",
                        DataPath = @"@main.Input.DYN_PK_STG1",
                        UseChildId = true,
                    },
                });

            // The third group box is shown by SHT5F4. It has no grid or fields registered for it
            // in this class, only its visibility and a localized disabled prompt.
            fraDynHydTrayPack_state_Property = CxvPropertyDeclaration.Register(
                nameof(fraDynHydTrayPack_state), typeof(MMRadfrac_Dynam_Hydrau_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.SHT5F4",},
                    DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_Dynam_Hydrau_ViewModel_fraDynHydTrayPack_state_DisabledPrompt,
                });

            // Static readonly fields can be assigned only in this constructor or in their
            // initializers. Every declaration used by a getter must therefore be registered above
            // this point.
            return;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Declaration of XAML property frmFlooding_state
        /// </summary>
        public static readonly CxvPropertyDeclaration frmFlooding_state_Property;

        /// <summary>
        /// Gets the value of XAML property frmFlooding_state
        /// </summary>
        public object frmFlooding_state
        {
            get
            {
                // Getters are read-only and typed as object. The view receives exactly what the
                // inherited GetValue returns for the static declaration, and this class adds no
                // caching or conversion.
                return this.GetValue(frmFlooding_state_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property cboTrayFloodMeth_0_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTrayFloodMeth_0_MultiMap_Property;

        /// <summary>
        /// Gets the value of XAML property cboTrayFloodMeth_0_MultiMap
        /// </summary>
        public object cboTrayFloodMeth_0_MultiMap
        {
            get
            {
                // The multi-map declaration is read the same way as the plain fields. Selection
                // handling lives in whatever GetValue returns, not in this class.
                return this.GetValue(cboTrayFloodMeth_0_MultiMap_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property chkFlood_dyn_tr_flood
        /// </summary>
        public static readonly CxvPropertyDeclaration chkFlood_dyn_tr_flood_Property;

        /// <summary>
        /// Gets the value of XAML property chkFlood_dyn_tr_flood
        /// </summary>
        public object chkFlood_dyn_tr_flood
        {
            get
            {
                // The YES/NO mapping is part of the declaration, so this getter needs no
                // conversion of its own.
                return this.GetValue(chkFlood_dyn_tr_flood_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property cboPackFloodMeth_1_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPackFloodMeth_1_MultiMap_Property;

        /// <summary>
        /// Gets the value of XAML property cboPackFloodMeth_1_MultiMap
        /// </summary>
        public object cboPackFloodMeth_1_MultiMap
        {
            get
            {
                return this.GetValue(cboPackFloodMeth_1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property MMComboBox1_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

        /// <summary>
        /// Gets the value of XAML property MMComboBox1_MultiMap
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property fraDynHydTray_state
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynHydTray_state_Property;

        /// <summary>
        /// Gets the value of XAML property fraDynHydTray_state
        /// </summary>
        public object fraDynHydTray_state
        {
            get
            {
                // Each group-box getter exposes the declared visibility and prompt state rather
                // than any data value.
                return this.GetValue(fraDynHydTray_state_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property lbtuHoleDia_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHoleDia_var1_Property;

        /// <summary>
        /// Gets the value of XAML property lbtuHoleDia_var1
        /// </summary>
        public object lbtuHoleDia_var1
        {
            get
            {
                // This getter returns the value for the node-level DYN_H_DIA declaration, which
                // has no stage segment.
                return this.GetValue(lbtuHoleDia_var1_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property MMLBUText7_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;

        /// <summary>
        /// Gets the value of XAML property MMLBUText7_var1
        /// </summary>
        public object MMLBUText7_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property MMLBUText6_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;

        /// <summary>
        /// Gets the value of XAML property MMLBUText6_var1
        /// </summary>
        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property MMLBUText5_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;

        /// <summary>
        /// Gets the value of XAML property MMLBUText5_var1
        /// </summary>
        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property grdDynHydTray_GridData
        /// </summary>
        public static readonly CxvPropertyDeclaration grdDynHydTray_GridData_Property;

        /// <summary>
        /// Gets the value of XAML property grdDynHydTray_GridData
        /// </summary>
        public object grdDynHydTray_GridData
        {
            get
            {
                // The grid getter returns the vector built from the declaration. Its item type is
                // the nested tray row class below.
                return this.GetValue(grdDynHydTray_GridData_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property fraDynHydPack_state
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynHydPack_state_Property;

        /// <summary>
        /// Gets the value of XAML property fraDynHydPack_state
        /// </summary>
        public object fraDynHydPack_state
        {
            get
            {
                return this.GetValue(fraDynHydPack_state_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property lbtuPFac_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPFac_var1_Property;

        /// <summary>
        /// Gets the value of XAML property lbtuPFac_var1
        /// </summary>
        public object lbtuPFac_var1
        {
            get
            {
                return this.GetValue(lbtuPFac_var1_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property MMLBUText3_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;

        /// <summary>
        /// Gets the value of XAML property MMLBUText3_var1
        /// </summary>
        public object MMLBUText3_var1
        {
            get
            {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property MMLBUText1_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

        /// <summary>
        /// Gets the value of XAML property MMLBUText1_var1
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property grdDynHydPack_GridData
        /// </summary>
        public static readonly CxvPropertyDeclaration grdDynHydPack_GridData_Property;

        /// <summary>
        /// Gets the value of XAML property grdDynHydPack_GridData
        /// </summary>
        public object grdDynHydPack_GridData
        {
            get
            {
                // The packing grid getter is read the same way, and its item type is the nested
                // packing row class.
                return this.GetValue(grdDynHydPack_GridData_Property);
            }
        }

        /// <summary>
        /// Declaration of XAML property fraDynHydTrayPack_state
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynHydTrayPack_state_Property;

        /// <summary>
        /// Gets the value of XAML property fraDynHydTrayPack_state
        /// </summary>
        public object fraDynHydTrayPack_state
        {
            get
            {
                // This is the last getter of the outer class. Adding a new XAML property requires
                // a static field, a registration in the static constructor, and a getter like this
                // one.
                return this.GetValue(fraDynHydTrayPack_state_Property);
            }
        }
        #endregion

        /// <summary>
        /// Class representing the item template for the grdDynHydTray_GridData rows
        /// </summary>
        public class grdDynHydTray_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Declaration of XAML property txtHDia_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHDia_var1_Property;

            /// <summary>
            /// Gets the value of XAML property txtHDia_var1
            /// </summary>
            public object txtHDia_var1
            {
                get
                {
                    // Each row column uses the same declare-and-get pattern as the outer class.
                    // Its declarations are static, so all rows of the tray grid share them, and
                    // their DataPaths differ only through the @stage segment.
                    return this.GetValue(txtHDia_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property txtDCE_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDCE_var1_Property;

            /// <summary>
            /// Gets the value of XAML property txtDCE_var1
            /// </summary>
            public object txtDCE_var1
            {
                get
                {
                    return this.GetValue(txtDCE_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox14_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox14_var1
            /// </summary>
            public object MMTextBox14_var1
            {
                get
                {
                    return this.GetValue(MMTextBox14_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox13_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox13_var1
            /// </summary>
            public object MMTextBox13_var1
            {
                get
                {
                    return this.GetValue(MMTextBox13_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property txtEff_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration txtEff_var1_Property;

            /// <summary>
            /// Gets the value of XAML property txtEff_var1
            /// </summary>
            public object txtEff_var1
            {
                get
                {
                    return this.GetValue(txtEff_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox12_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox12_var1
            /// </summary>
            public object MMTextBox12_var1
            {
                get
                {
                    return this.GetValue(MMTextBox12_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox11_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox11_var1
            /// </summary>
            public object MMTextBox11_var1
            {
                get
                {
                    return this.GetValue(MMTextBox11_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox10_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox10_var1
            /// </summary>
            public object MMTextBox10_var1
            {
                get
                {
                    return this.GetValue(MMTextBox10_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox9_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox9_var1
            /// </summary>
            public object MMTextBox9_var1
            {
                get
                {
                    return this.GetValue(MMTextBox9_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox8_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox8_var1
            /// </summary>
            public object MMTextBox8_var1
            {
                get
                {
                    return this.GetValue(MMTextBox8_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox7_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox7_var1
            /// </summary>
            public object MMTextBox7_var1
            {
                get
                {
                    return this.GetValue(MMTextBox7_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox6_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox6_var1
            /// </summary>
            public object MMTextBox6_var1
            {
                get
                {
                    return this.GetValue(MMTextBox6_var1_Property);
                }
            }

            /// <summary>
            /// Construct grdDynHydTray_GridData_ItemTemplate
            /// </summary>
            public grdDynHydTray_GridData_ItemTemplate()
            {
                // Rows are created with no per-instance set-up of their own. Any row-level state
                // comes from the MMViewModel base constructor.
                return;
            }

            /// <summary>
            /// Class grdDynHydTray_GridData_ItemTemplate static constructor
            /// </summary>
            static grdDynHydTray_GridData_ItemTemplate()
            {
                // Row declarations are registered when this nested type is first initialized.
                // Naming it through typeof in the outer static constructor does not by itself run
                // this constructor. Hole diameter is per stage here and is editable only while
                // CCTFLOOD holds.
                txtHDia_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtHDia_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_H_DIA.@stage",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCTFLOOD",},
                    });

                // The first four tray columns share the CCTFLOOD enable test. Turning that flag
                // off disables them together, while the remaining columns stay editable.
                txtDCE_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtDCE_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_PDE.@stage",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCTFLOOD",},
                    });

                // DYN_TR_SYSF per stage is the third column gated by CCTFLOOD.
                MMTextBox14_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox14_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_SYSF.@stage",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCTFLOOD",},
                    });

                // DYN_TR_PHA per stage is the last of the four CCTFLOOD-gated columns.
                MMTextBox13_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox13_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_PHA.@stage",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCTFLOOD",},
                    });

                // Beginning with DYN_TR_EFF, columns carry no enable condition, so their
                // availability is not tied to any CC Nodes flag.
                txtEff_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtEff_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_EFF.@stage",
                    });

                // DYN_TR_PAA per stage has no condition of its own.
                MMTextBox12_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox12_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_PAA.@stage",
                    });

                // DYN_TR_LWD per stage has no condition of its own.
                MMTextBox11_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox11_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_LWD.@stage",
                    });

                // This is the per-stage weir height that matches the outer MMLBUText7 field at
                // node level.
                MMTextBox10_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox10_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_WEIRH.@stage",
                    });

                // This is the per-stage tray spacing that matches the outer MMLBUText6 field.
                MMTextBox9_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox9_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_SPAC.@stage",
                    });

                // This is the per-stage tray diameter that matches the outer MMLBUText5 field.
                MMTextBox8_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox8_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_DIAM.@stage",
                    });

                // DYN_TR_STG2 is shown per row, but only STG1 serves as the grid's index basis.
                MMTextBox7_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox7_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_STG2.@stage",
                    });

                // This column displays DYN_TR_STG1 per stage, the node whose children define the
                // tray grid's rows.
                MMTextBox6_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox6_var1), typeof(grdDynHydTray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_TR_STG1.@stage",
                    });

                // All eleven tray-row declarations must be assigned by this point for the same
                // static readonly reason as in the outer class.
                return;
            }
        }

        /// <summary>
        /// Class representing the item template for the grdDynHydPack_GridData rows
        /// </summary>
        public class grdDynHydPack_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Declaration of XAML property txtFoamFac_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFoamFac_var1_Property;

            /// <summary>
            /// Gets the value of XAML property txtFoamFac_var1
            /// </summary>
            public object txtFoamFac_var1
            {
                get
                {
                    // The packing row mirrors the tray row pattern with its own static
                    // declarations, which all packing-grid rows share.
                    return this.GetValue(txtFoamFac_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property txtPackFac_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPackFac_var1_Property;

            /// <summary>
            /// Gets the value of XAML property txtPackFac_var1
            /// </summary>
            public object txtPackFac_var1
            {
                get
                {
                    return this.GetValue(txtPackFac_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox5_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox5_var1
            /// </summary>
            public object MMTextBox5_var1
            {
                get
                {
                    return this.GetValue(MMTextBox5_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox4_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox4_var1
            /// </summary>
            public object MMTextBox4_var1
            {
                get
                {
                    return this.GetValue(MMTextBox4_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox3_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox3_var1
            /// </summary>
            public object MMTextBox3_var1
            {
                get
                {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox2_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox2_var1
            /// </summary>
            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }

            /// <summary>
            /// Declaration of XAML property MMTextBox1_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;

            /// <summary>
            /// Gets the value of XAML property MMTextBox1_var1
            /// </summary>
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }

            /// <summary>
            /// Construct grdDynHydPack_GridData_ItemTemplate
            /// </summary>
            public grdDynHydPack_GridData_ItemTemplate()
            {
                // As with the tray row, the instance constructor does nothing beyond the implicit
                // MMViewModel base call.
                return;
            }

            /// <summary>
            /// Class grdDynHydPack_GridData_ItemTemplate static constructor
            /// </summary>
            static grdDynHydPack_GridData_ItemTemplate()
            {
                // Only the first two packing columns are gated, both by CCPFLOOD, which is a
                // different flag from the CCTFLOOD test used by the tray columns.
                txtFoamFac_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtFoamFac_var1), typeof(grdDynHydPack_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_PK_SYSF.@stage",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCPFLOOD",},
                    });

                // This is the per-stage DYN_PK_FAC that matches the outer lbtuPFac field, and it
                // is also gated by CCPFLOOD.
                txtPackFac_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtPackFac_var1), typeof(grdDynHydPack_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_PK_FAC.@stage",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.CCPFLOOD",},
                    });

                // DYN_PK_LFRAC per stage has no enable condition.
                MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox5_var1), typeof(grdDynHydPack_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_PK_LFRAC.@stage",
                    });

                // This is the per-stage HETP that matches the outer MMLBUText3 field.
                MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox4_var1), typeof(grdDynHydPack_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_PK_HETP.@stage",
                    });

                // This is the per-stage packing diameter that matches the outer MMLBUText1 field.
                MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox3_var1), typeof(grdDynHydPack_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_PK_DIAM.@Stage",
                    });

                // DYN_PK_STG2 is shown per row, while STG1 drives the grid's row count.
                MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox2_var1), typeof(grdDynHydPack_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_PK_STG2.@stage",
                    });

                // This column shows DYN_PK_STG1, the same node the packing grid's index basis
                // counts.
                MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox1_var1), typeof(grdDynHydPack_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = @"@main.Input.DYN_PK_STG1.@stage",
                    });

                // The seven packing-row declarations are all assigned before this point,
                // completing the row type's static set-up.
                return;
            }
        }
    }
}
