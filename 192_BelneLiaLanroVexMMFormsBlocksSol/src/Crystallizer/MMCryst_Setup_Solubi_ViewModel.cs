/*
 * Declares the view model for a crystallizer solubility tab page, binding each control to a path
 * under @main.Input and tying some controls' enabled or visible state to flags under @main.CC
 * Nodes. Every member is a static CxvPropertyDeclaration registered against its class, paired with
 * a read-only wrapper property that fetches its value through GetValue. Three multi-map properties
 * translate between displayed choices and stored codes, and single-variable properties each bind
 * one path. Two vector properties drive grids whose rows are described by the nested item-template
 * classes. Both grids and two text fields use SOLUB_TEMP, so that path is state shared across
 * several controls.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    //
    // Dependency Properties
    // ------------------------------
    // Name                             Data Path
    // ------------------------------
    // MMOptionGroup1_MultiMap          @main.Input.SOL_BASIS
    // MMComboBox2_var1                 @main.Input.SOLVENT_CID
    // MMComboBox1_MultiMap             @main.Input.SOL_TYPE
    // MMLBUText3_3_var1                @main.Input.SOLUB_TEMP
    // MMLBUText3_2_var1                @main.Input.SOLUB_CONCEN
    // MMScrollArea1_1_GridData         @main.Input.SOLUB_TEMP
    // MMLBUText3_0_var1                @main.Input.SOLUB_TEMP
    // MMScrollArea1_0_GridData         @main.Input.SOLUB_TEMP
    // CombBoxSoulbFun_MultiMap         @main.Input.SOLUB
    // CombBoxTempUnit_var1             @main.Input.TEMP_UNIT
    // CombBoxConcUnit_var1             @main.Input.CONC_UNITS
    // lbtuSolubA_var1                  @main.Input.SOLUB_A
    // lbtuSolubB_var1                  @main.Input.SOLUB_B
    // lbtuSolubC_var1                  @main.Input.SOLUB_C
    // lbtuSolubD_var1                  @main.Input.SOLUB_D
    //
    public class MMCryst_Setup_Solubi_ViewModel : MMTabPageViewModel
    {
        #region Dependency Properties

        /// <summary>
        /// Two-way choice between Solvent and Solution for SOL_BASIS. The multi-map pairs each
        /// displayed option with the code written into its variable, so picking "Solution"
        /// corresponds to storing SOLUTION in SOL_BASIS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "MMOptionGroup1_MultiMap",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Each option's CxvMultiMapValue refers back to this name through its
                            // Variable field. Renaming it here without renaming those entries
                            // leaves the options pointing at no declared variable.
                            Name = "MMOptionGroup1_var1",
                            DataPath = "@main.Input.SOL_BASIS",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display is the plain label and DisplayResourceKey names the
                            // localized one. Value is an option identifier, not the stored data;
                            // the stored code comes from the Values list below.
                            Display = "Solvent",
                            DisplayResourceKey = "MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Solvent",
                            Value = "MMOptionGroup1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Must match the variable Name declared above so that the code
                                    // SOLVENT is tied to SOL_BASIS.
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "SOLVENT",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Solution",
                            DisplayResourceKey = "MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Solution",
                            Value = "MMOptionGroup1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "SOLUTION",
                                },
                            },
                        },
                    },
                }
            );

        /// <summary>
        /// Solvent component selector bound to SOLVENT_CID and exposed as an integer. Its enabled
        /// state follows the SOLVENT flag under CC Nodes, while the binding itself stays in place
        /// whatever that flag says.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMComboBox2_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        // Condition:
                        //      @main.CC Nodes.SOLVENT
                        //
                        DataPath = "@main.CC Nodes.SOLVENT",
                    },
                    ExposeAs = CxvVariableTypeCode.Integer,
                    DataPath = "@main.Input.SOLVENT_CID",
                }
                
            );

        /// <summary>
        /// Chooses how solubility data is entered by writing CONCEN or RATIO to SOL_TYPE. The
        /// similar selector further down writes CONC, not CONCEN, to a different path, so the two
        /// concentration codes are not interchangeable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "MMComboBox1_MultiMap",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.SOL_TYPE",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Shares its resource key with the Concentration option of
                            // CombBoxSoulbFun, so both selectors show the same localized label;
                            // changing the key here affects only this selector.
                            Display = "Concentration",
                            DisplayResourceKey = "MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Concentration",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "CONCEN",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ratio",
                            DisplayResourceKey = "MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Ratio",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "RATIO",
                                },
                            },
                        },
                    },
                }
            );

        /// <summary>
        /// Binds SOLUB_TEMP directly. The same path also backs MMLBUText3_0_var1 and the row basis
        /// of both grids, so all of these point at the same data.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_3_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText3_3_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SOLUB_TEMP",
                }
            );

        /// <summary>
        /// Binds the whole SOLUB_CONCEN path, whose per-point entries are also reached through the
        /// concentration grid's item template.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_2_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText3_2_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SOLUB_CONCEN",
                }
            );

        /// <summary>
        /// Concentration grid, visible only while the SOLCON flag holds. The index basis Name
        /// "point" is the token the item template uses in paths ending in ".@point", and its
        /// DataPath ties the row set to SOLUB_TEMP. Each row therefore reads SOLUB_TEMP.@point and
        /// SOLUB_CONCEN.@point with the same point, keeping a temperature and its concentration
        /// paired row by row.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_1_GridData_Property =
            CxvPropertyDeclaration.Register(
                "MMScrollArea1_1_GridData",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVectorProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        // Condition:
                        //      @main.CC Nodes.SOLCON
                        //
                        DataPath = "@main.CC Nodes.SOLCON",
                    },
                    ItemType = typeof(MMScrollArea1_1_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "point",
                        DataPath = "@main.Input.SOLUB_TEMP",
                        UseChildId = true,
                    },
                }
            );

        /// <summary>
        /// Second binding on SOLUB_TEMP alongside MMLBUText3_3_var1. Each has its own declaration,
        /// but both point at the same data.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_0_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText3_0_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SOLUB_TEMP",
                }
            );

        /// <summary>
        /// Ratio grid, the counterpart of the concentration grid. It is visible under SOLRAT
        /// instead of SOLCON and uses the same "point" basis over SOLUB_TEMP, but its item template
        /// pairs temperature with SOLUB_RATIO. Because both grids take their basis from SOLUB_TEMP,
        /// the row set of each follows that one path. The UseChildId setting should stay matched
        /// between the two grids.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_0_GridData_Property =
            CxvPropertyDeclaration.Register(
                "MMScrollArea1_0_GridData",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVectorProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        // Condition:
                        //      @main.CC Nodes.SOLRAT
                        //
                        DataPath = "@main.CC Nodes.SOLRAT",
                    },
                    ItemType = typeof(MMScrollArea1_0_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "point",
                        DataPath = "@main.Input.SOLUB_TEMP",
                        UseChildId = true,
                    },
                }
            );

        /// <summary>
        /// Selects between Concentration and Ratio by writing CONC or RATIO to SOLUB. Its option
        /// identifiers reuse the _MultiMapOption_N numbering of the other selectors, but their
        /// distinct prefix keeps them from clashing.
        /// </summary>
        public static readonly CxvPropertyDeclaration CombBoxSoulbFun_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "CombBoxSoulbFun_MultiMap",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "CombBoxSoulbFun_var1",
                            DataPath = "@main.Input.SOLUB",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = "Concentration",
                            DisplayResourceKey = "MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Concentration",
                            Value = "CombBoxSoulbFun_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Stores CONC rather than the CONCEN used by MMComboBox1 for
                                    // SOL_TYPE; keep each code matched to its own path.
                                    Variable = "CombBoxSoulbFun_var1",
                                    Value = "CONC",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Ratio",
                            DisplayResourceKey = "MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Ratio",
                            Value = "CombBoxSoulbFun_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // RATIO is the one code both Concentration/Ratio selectors
                                    // share, although it is written to different paths, SOLUB here
                                    // and SOL_TYPE there.
                                    Variable = "CombBoxSoulbFun_var1",
                                    Value = "RATIO",
                                },
                            },
                        },
                    },
                }
            );

        /// <summary>
        /// Temperature unit selector; no enable or visibility condition is attached to it here.
        /// </summary>
        public static readonly CxvPropertyDeclaration CombBoxTempUnit_var1_Property =
            CxvPropertyDeclaration.Register(
                "CombBoxTempUnit_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TEMP_UNIT",
                }
            );

        /// <summary>
        /// Concentration units are enabled under SOLCON2, a flag separate from the SOLCON flag that
        /// shows the concentration grid. The units field can therefore be disabled while that grid
        /// is visible, or the reverse.
        /// </summary>
        public static readonly CxvPropertyDeclaration CombBoxConcUnit_var1_Property =
            CxvPropertyDeclaration.Register(
                "CombBoxConcUnit_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        // Condition:
                        //      @main.CC Nodes.SOLCON2
                        //
                        DataPath = "@main.CC Nodes.SOLCON2",
                    },
                    DataPath = "@main.Input.CONC_UNITS",
                }
            );

        /// <summary>
        /// First of four coefficient bindings covering SOLUB_A through SOLUB_D. Each is a plain
        /// binding with no enable or visibility condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSolubA_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuSolubA_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SOLUB_A",
                }
            );

        public static readonly CxvPropertyDeclaration lbtuSolubB_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuSolubB_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SOLUB_B",
                }
            );

        public static readonly CxvPropertyDeclaration lbtuSolubC_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuSolubC_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SOLUB_C",
                }
            );

        public static readonly CxvPropertyDeclaration lbtuSolubD_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuSolubD_var1",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SOLUB_D",
                }
            );

        /// <summary>
        /// Group boxes carry no data path, only a visibility test. This one follows SOLUBI, and the
        /// next one follows SOLFUN.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_1_state_Property =
            CxvPropertyDeclaration.Register(
                "MMGroupBox_1_state",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        // Condition:
                        //      @main.CC Nodes.SOLUBI
                        //
                        DataPath = "@main.CC Nodes.SOLUBI",
                    },
                }
            );

        /// <summary>
        /// SOLFUN is tested independently of SOLUBI, so the two group boxes can appear together,
        /// alone, or not at all.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_2_state_Property =
            CxvPropertyDeclaration.Register(
                "MMGroupBox_2_state",
                typeof(MMCryst_Setup_Solubi_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        // Condition:
                        //      @main.CC Nodes.SOLFUN
                        //
                        DataPath = "@main.CC Nodes.SOLFUN",
                    },
                }
            );

        /// <summary>
        /// Each wrapper below returns GetValue for its matching declaration and has no setter. A
        /// wrapper's name repeats the registered string and the entry in the header table, so a
        /// rename must update all three together.
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }
        public object MMComboBox2_var1
        {
            get { return GetValue(MMComboBox2_var1_Property); }
        }
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        public object MMLBUText3_3_var1
        {
            get { return GetValue(MMLBUText3_3_var1_Property); }
        }
        public object MMLBUText3_2_var1
        {
            get { return GetValue(MMLBUText3_2_var1_Property); }
        }
        /// <summary>
        /// Returns the vector value of the concentration grid, whose rows are instances of
        /// MMScrollArea1_1_GridData_ItemTemplate.
        /// </summary>
        public object MMScrollArea1_1_GridData
        {
            get { return GetValue(MMScrollArea1_1_GridData_Property); }
        }
        public object MMLBUText3_0_var1
        {
            get { return GetValue(MMLBUText3_0_var1_Property); }
        }
        /// <summary>
        /// Returns the vector value of the ratio grid, whose rows are instances of
        /// MMScrollArea1_0_GridData_ItemTemplate.
        /// </summary>
        public object MMScrollArea1_0_GridData
        {
            get { return GetValue(MMScrollArea1_0_GridData_Property); }
        }
        public object CombBoxSoulbFun_MultiMap
        {
            get { return GetValue(CombBoxSoulbFun_MultiMap_Property); }
        }
        public object CombBoxTempUnit_var1
        {
            get { return GetValue(CombBoxTempUnit_var1_Property); }
        }
        public object CombBoxConcUnit_var1
        {
            get { return GetValue(CombBoxConcUnit_var1_Property); }
        }
        public object lbtuSolubA_var1
        {
            get { return GetValue(lbtuSolubA_var1_Property); }
        }
        public object lbtuSolubB_var1
        {
            get { return GetValue(lbtuSolubB_var1_Property); }
        }
        public object lbtuSolubC_var1
        {
            get { return GetValue(lbtuSolubC_var1_Property); }
        }
        public object lbtuSolubD_var1
        {
            get { return GetValue(lbtuSolubD_var1_Property); }
        }
        /// <summary>
        /// Returns whatever GetValue yields for the SOLUBI group-box declaration; there is no
        /// underlying data path.
        /// </summary>
        public object MMGroupBox_1_state
        {
            get { return GetValue(MMGroupBox_1_state_Property); }
        }
        public object MMGroupBox_2_state
        {
            get { return GetValue(MMGroupBox_2_state_Property); }
        }
        #endregion // Dependency Properties

        #region Complex Properties

        public class MMScrollArea1_1_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// The trailing .@point must match the Name "point" given in the grid's index basis. If
            /// the basis name changes, this suffix must change with it.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_1_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox2_1_var1",
                    typeof(MMScrollArea1_1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.SOLUB_CONCEN.@point",
                    }
                );
            /// <summary>
            /// Uses the same point as the concentration column, keeping one temperature and one
            /// concentration aligned in each row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox1_1_var1",
                    typeof(MMScrollArea1_1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.SOLUB_TEMP.@point",
                    }
                );
            public object MMTextBox2_1_var1
            {
                get { return GetValue(MMTextBox2_1_var1_Property); }
            }
            public object MMTextBox1_1_var1
            {
                get { return GetValue(MMTextBox1_1_var1_Property); }
            }
        }
        /// <summary>
        /// Row view model for the ratio grid, shaped like the concentration row except that its
        /// second column binds SOLUB_RATIO instead of SOLUB_CONCEN.
        /// </summary>
        public class MMScrollArea1_0_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Same SOLUB_TEMP.@point path as the concentration row's temperature column. Both
            /// grids therefore show the same temperature values.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_0_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox1_0_var1",
                    typeof(MMScrollArea1_0_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.SOLUB_TEMP.@point",
                    }
                );
            /// <summary>
            /// SOLUB_RATIO is reached only through this row template; no top-level property of the
            /// outer class binds it.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_0_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox2_0_var1",
                    typeof(MMScrollArea1_0_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.SOLUB_RATIO.@point",
                    }
                );
            /// <summary>
            /// Row wrappers follow the outer pattern, reading each row's value through GetValue
            /// with no setter.
            /// </summary>
            public object MMTextBox1_0_var1
            {
                get { return GetValue(MMTextBox1_0_var1_Property); }
            }
            public object MMTextBox2_0_var1
            {
                get { return GetValue(MMTextBox2_0_var1_Property); }
            }
        }

        #endregion // Complex Properties
    }
}
