/*
 * Declares the view model for a tab that edits per-receiver initial conditions in a batch
 * separation form, such as composition basis, total initial charge, an update flag and four
 * composition grids. Every displayed value is a read-only property whose getter calls GetValue
 * with a static declaration registered once in the static constructor. The declarations point at
 * "@main" data paths, and most of them embed the "@SDRecv_id" parameter, which SDRecv_var supplies
 * and which follows the item picked in cboReceiver_var. Each grid's rows come from the children of
 * one data node, and a nested item template reads those rows through an extra "@y" path segment.
 * Each grid is paired with a total text box, and both are shown or hidden by the same "CC Nodes"
 * test.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Holds no instance state of its own: every property reads through GetValue, so values,
    /// enabled states and visibility come from the declarations and the base class.
    /// </summary>
    public class MMBatchSep_InitCon_SideDraw_ViewModel : MMTabPageViewModel
    {
        #region Dependency Properties

        /// <summary>
        /// Keys for GetValue; each is assigned exactly once in the static constructor, and the name
        /// string passed to Register matches the property that reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboBasis_var_Property;
        public static readonly CxvPropertyDeclaration cboReceiver_var_Property;
        public static readonly CxvPropertyDeclaration SDRecv_var_Property;
        public static readonly CxvPropertyDeclaration lbtuTotal_var_Property;
        public static readonly CxvPropertyDeclaration chkUpdate_var_Property;
        public static readonly CxvPropertyDeclaration InitComp_state_Property;
        public static readonly CxvPropertyDeclaration grdMoleComposition_GridData_Property;
        public static readonly CxvPropertyDeclaration grdMassComposition_GridData_Property;
        public static readonly CxvPropertyDeclaration MoleHldupUnit_var_Property;
        public static readonly CxvPropertyDeclaration grdMoleHldupComposition_GridData_Property;
        public static readonly CxvPropertyDeclaration MassHldupUnit_var_Property;
        public static readonly CxvPropertyDeclaration grdMassHldupComposition_GridData_Property;
        public static readonly CxvPropertyDeclaration txtTotal_var1_Property;
        public static readonly CxvPropertyDeclaration txtTotal_var2_Property;
        public static readonly CxvPropertyDeclaration txtTotal_var3_Property;
        public static readonly CxvPropertyDeclaration txtTotal_var4_Property;
        
        #endregion

        #region Properties

        /// <summary>
        /// Only getters are declared on this class; any writing back to the data paths happens
        /// outside the shown properties.
        /// </summary>
        public object cboBasis_var
        {
            get { return GetValue(cboBasis_var_Property); }
        }
        
        public object cboReceiver_var
        {
            get { return GetValue(cboReceiver_var_Property); }
        }
        
        public object SDRecv_var
        {
            get { return GetValue(SDRecv_var_Property); }
        }
        
        public object lbtuTotal_var
        {
            get { return GetValue(lbtuTotal_var_Property); }
        }
        
        public object chkUpdate_var
        {
            get { return GetValue(chkUpdate_var_Property); }
        }
        
        public object InitComp_state
        {
            get { return GetValue(InitComp_state_Property); }
        }
        
        public object grdMoleComposition_GridData
        {
            get { return GetValue(grdMoleComposition_GridData_Property); }
        }
        
        public object grdMassComposition_GridData
        {
            get { return GetValue(grdMassComposition_GridData_Property); }
        }
        
        public object MoleHldupUnit_var
        {
            get { return GetValue(MoleHldupUnit_var_Property); }
        }
        
        public object grdMoleHldupComposition_GridData
        {
            get { return GetValue(grdMoleHldupComposition_GridData_Property); }
        }
        
        public object MassHldupUnit_var
        {
            get { return GetValue(MassHldupUnit_var_Property); }
        }
        
        public object grdMassHldupComposition_GridData
        {
            get { return GetValue(grdMassHldupComposition_GridData_Property); }
        }
        
        public object txtTotal_var1
        {
            get { return GetValue(txtTotal_var1_Property); }
        }
        
        public object txtTotal_var2
        {
            get { return GetValue(txtTotal_var2_Property); }
        }
        
        public object txtTotal_var3
        {
            get { return GetValue(txtTotal_var3_Property); }
        }
        
        public object txtTotal_var4
        {
            get { return GetValue(txtTotal_var4_Property); }
        }
        
        #endregion

        #region Constructor

        /// <summary>
        /// Intentionally empty, because all property setup is static and shared by every instance.
        /// </summary>
        public MMBatchSep_InitCon_SideDraw_ViewModel()
        {

        }

        #endregion

        #region Property Declarations
        
        /// <summary>
        /// Runs once before the first use of this type, so the declarations are in place before any
        /// instance calls GetValue. The nested item template types are only named here through
        /// typeof, which does not run their own static constructors.
        /// </summary>
        static MMBatchSep_InitCon_SideDraw_ViewModel()
        {
            // The composition basis lives at a path with no receiver segment, so it is one value
            // for the whole tab. The lbtuTotal_var choices below test this same path.
            cboBasis_var_Property = CxvPropertyDeclaration.Register(
                "cboBasis_var",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.SDCOMPBASIS",
                    DisplayedCase = CxsDisplayedCase.Display
                }
            );
            // Takes its item list from the SD_UPDATEINI node and pushes the selected item into
            // SDRecv_var through the string "SDRecv_var.Value". Renaming SDRecv_var therefore also
            // requires editing that string, which the compiler will not check.
            cboReceiver_var_Property = CxvPropertyDeclaration.Register(
                "cboReceiver_var",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvAdvCollectionProperty {
                    DataPath = "@main.Input.SD_UPDATEINI",
                    SelectedItemBinding = "SDRecv_var.Value"
                }
            );
            // Only a parameter is declared here, with no data path. Its value comes from the
            // receiver selection above and fills every "@SDRecv_id" segment.
            SDRecv_var_Property = CxvPropertyDeclaration.Register(
                "SDRecv_var",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvParameterProperty {
                    Parameter = "SDRecv_id"
                }
            );
            // Picks one of three property definitions from the value at SDCOMPBASIS. The tests
            // compare a single value against distinct strings, so at most one choice can match.
            // For example, "MASS-FRAC" fails the first test, passes the second, and the field
            // binds to SD_MMINITIAL for the selected receiver.
            lbtuTotal_var_Property = CxvPropertyDeclaration.Register(
                "lbtuTotal_var",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvPropertySelector {
                    Choices = {
                        new CxvPropertyChoice {
                            // A single condition is combined with And, so this choice applies only
                            // when the basis equals "MOLE-FRAC". The total is then read from
                            // SD_MINITIAL under the current receiver.
                            Conditions = {
                                new CxvLogicalTest {
                                    DataPath = "@main.Input.SDCOMPBASIS",
                                    Value = "MOLE-FRAC",
                                    Operator = CxvLogicalOperator.Equals
                                }
                            },
                            Operator = CxvLogicalOperator.And,
                            Property = new CxvVariableProperty {
                                DataPath = "@main.Input.SD_MINITIAL.@SDRecv_id",
                                IsEnabledCondition = new CxvLogicalTest {
                                    Parameter = "SDRecv_id",
                                    Operator = CxvLogicalOperator.IsNotEqualTo
                                },
                                DisabledPrompt = "Total initial charge is not allowed unless Composition basis is Mole-Frac or Mass-Frac and a receiver is selected."
                            }
                        },
                        new CxvPropertyChoice {
                            Conditions = {
                                new CxvLogicalTest {
                                    // Mirrors the mole-fraction choice but reads SD_MMINITIAL. It
                                    // uses the same receiver test and the same disabled prompt, so
                                    // the user sees identical wording for both fraction bases.
                                    DataPath = "@main.Input.SDCOMPBASIS",
                                    Value = "MASS-FRAC",
                                    Operator = CxvLogicalOperator.Equals
                                }
                            },
                            Operator = CxvLogicalOperator.And,
                            Property = new CxvVariableProperty {
                                DataPath = "@main.Input.SD_MMINITIAL.@SDRecv_id",
                                IsEnabledCondition = new CxvLogicalTest {
                                    Parameter = "SDRecv_id",
                                    Operator = CxvLogicalOperator.IsNotEqualTo
                                },
                                DisabledPrompt = "Total initial charge is not allowed unless Composition basis is Mole-Frac or Mass-Frac and a receiver is selected."
                            }
                        },
                        new CxvPropertyChoice {
                            Conditions = {
                                new CxvLogicalTest {
                                    // These two tests are joined with Or, so either holdup basis
                                    // selects this choice. Its property has no DataPath, and its
                                    // enabled state comes from the SDINITCHG node under "CC Nodes"
                                    // rather than from the receiver parameter.
                                    DataPath = "@main.Input.SDCOMPBASIS",
                                    Value = "MOLE-HOLDUP",
                                    Operator = CxvLogicalOperator.Equals
                                },
                                new CxvLogicalTest {
                                    DataPath = "@main.Input.SDCOMPBASIS",
                                    Value = "MASS-HOLDUP",
                                    Operator = CxvLogicalOperator.Equals
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property = new CxvVariableProperty {
                                IsEnabledCondition = new CxvLogicalTest {
                                    DataPath = "@main.CC Nodes.SDINITCHG"
                                }
                            }
                        }
                    }
                }
            );
            // Maps the check state to the strings "1" and "0" stored per receiver under
            // SD_UPDATEINI, which is the same node the receiver list is drawn from. It is enabled
            // by the same SDRecv_id test used by the fraction totals.
            chkUpdate_var_Property = CxvPropertyDeclaration.Register(
                "chkUpdate_var",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvBooleanProperty {
                    DataPath = "@main.Input.SD_UPDATEINI.@SDRecv_id",
                    TrueValue = "1",
                    FalseValue = "0",
                    IsEnabledCondition = new CxvLogicalTest {
                        Parameter = "SDRecv_id",
                        Operator = CxvLogicalOperator.IsNotEqualTo
                    }
                }
            );
            // Has no data path and only carries an enabled condition. It uses the same SDRecv_id
            // test, so the group box follows the same enabled rule as chkUpdate_var.
            InitComp_state_Property = CxvPropertyDeclaration.Register(
                "InitComp_state",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvGroupBoxProperty {
                    IsEnabledCondition = new CxvLogicalTest {
                        Parameter = "SDRecv_id",
                        Operator = CxvLogicalOperator.IsNotEqualTo
                    }
                }
            );
            // Each child of SD_ZINITIAL under the current receiver yields one row. With UseChildId
            // set, the child's id is assigned to the index name "y", which the item template then
            // appends as "@y". Visibility uses GEINIT7, the same test as txtTotal_var1, so the
            // grid and its total appear together.
            grdMoleComposition_GridData_Property = CxvPropertyDeclaration.Register(
                "grdMoleComposition_GridData",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVectorProperty {
                    ItemType = typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMoleComposition_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis{
                        DataPath = "@main.Input.SD_ZINITIAL.@SDRecv_id",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEINIT7"
                    }
                }
            );
            // Has the same row scheme as the mole grid but is built over SD_ZMINITIAL. It is shown
            // by GEINIT8, which it shares with txtTotal_var2.
            grdMassComposition_GridData_Property = CxvPropertyDeclaration.Register(
                "grdMassComposition_GridData",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVectorProperty {
                    ItemType = typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMassComposition_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis{
                        DataPath = "@main.Input.SD_ZMINITIAL.@SDRecv_id",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEINIT8"
                    }
                }
            );
            // Bound to the same node that supplies the rows of the mole holdup grid, so the unit
            // is read from that parent node rather than from one of its children.
            MoleHldupUnit_var_Property = CxvPropertyDeclaration.Register(
                "MoleHldupUnit_var",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.SD_MCINITIAL.@SDRecv_id"
                }
            );
            // Rows are the children of SD_MCINITIAL for the current receiver, keyed by "y". It
            // shares the GEINIT11 visibility test with txtTotal_var3.
            grdMoleHldupComposition_GridData_Property = CxvPropertyDeclaration.Register(
                "grdMoleHldupComposition_GridData",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVectorProperty {
                    ItemType = typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMoleHldupComposition_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis{
                        DataPath = "@main.Input.SD_MCINITIAL.@SDRecv_id",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEINIT11"
                    }
                }
            );
            // Bound to the SD_MMCINIT node that also supplies the rows of the mass holdup grid
            // below.
            MassHldupUnit_var_Property = CxvPropertyDeclaration.Register(
                "MassHldupUnit_var",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.SD_MMCINIT.@SDRecv_id"
                }
            );
            // Rows are the children of SD_MMCINIT for the current receiver. It shares the GEINIT12
            // visibility test with txtTotal_var4.
            grdMassHldupComposition_GridData_Property = CxvPropertyDeclaration.Register(
                "grdMassHldupComposition_GridData",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVectorProperty {
                    ItemType = typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMassHldupComposition_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis{
                        DataPath = "@main.Input.SD_MMCINIT.@SDRecv_id",
                        Name = "y",
                        UseChildId = true
                    },
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEINIT12"
                    }
                }
            );
            // The four totals differ only in the SD_TOTAL node they read and the test they share
            // with one grid: 1 with GEINIT7, 2 with GEINIT8, 3 with GEINIT11, 4 with GEINIT12.
            // Changing one grid's visibility test without its partner would show a total without
            // its rows, or rows without their total.
            txtTotal_var1_Property = CxvPropertyDeclaration.Register(
                "txtTotal_var1",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.SD_TOTAL.@SDRecv_id",
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEINIT7"
                    }
                }
            );
            // Paired with the mass composition grid through GEINIT8.
            txtTotal_var2_Property = CxvPropertyDeclaration.Register(
                "txtTotal_var2",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.SD_TOTAL2.@SDRecv_id",
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEINIT8"
                    }
                }
            );
            // Paired with the mole holdup grid through GEINIT11.
            txtTotal_var3_Property = CxvPropertyDeclaration.Register(
                "txtTotal_var3",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.SD_TOTAL3.@SDRecv_id",
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEINIT11"
                    }
                }
            );
            // Paired with the mass holdup grid through GEINIT12, which completes the four grid and
            // total pairs.
            txtTotal_var4_Property = CxvPropertyDeclaration.Register(
                "txtTotal_var4",
                typeof(MMBatchSep_InitCon_SideDraw_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Input.SD_TOTAL4.@SDRecv_id",
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEINIT12"
                    }
                }
            );
        }

        public class grdMoleComposition_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            #region Dependency Properties

            public static readonly CxvPropertyDeclaration txtMoleComp_var_Property;
            public static readonly CxvPropertyDeclaration txtMoleValue_var_Property;
            
            #endregion

            #region Properties

            public object txtMoleComp_var
            {
                get { return GetValue(txtMoleComp_var_Property); }
            }
            
            public object txtMoleValue_var
            {
                get { return GetValue(txtMoleValue_var_Property); }
            }
            
            #endregion

            #region Property Declarations
            
            /// <summary>
            /// Runs before this template's fields are first accessed, so the row getters never see
            /// unassigned declarations.
            /// </summary>
            static grdMoleComposition_GridData_ItemTemplate()
            {
                // Points at the same row path as txtMoleValue_var but sets ExposeAs to
                // LocalString. Only the exposure differs between the two cells of a row.
                txtMoleComp_var_Property = CxvPropertyDeclaration.Register(
                    "txtMoleComp_var",
                    typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMoleComposition_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.LocalString,
                        DataPath = "@main.Input.SD_ZINITIAL.@SDRecv_id.@y"
                    }
                );
                // Leaves ExposeAs unset, so the row entry is exposed by whatever default the
                // variable property uses.
                txtMoleValue_var_Property = CxvPropertyDeclaration.Register(
                    "txtMoleValue_var",
                    typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMoleComposition_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        DataPath = "@main.Input.SD_ZINITIAL.@SDRecv_id.@y"
                    }
                );
            }
            #endregion
        }

        /// <summary>
        /// Row view model for the mass composition grid, built with the same two-cell pattern over
        /// SD_ZMINITIAL.
        /// </summary>
        public class grdMassComposition_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            #region Dependency Properties

            public static readonly CxvPropertyDeclaration txtMassComp_var_Property;
            public static readonly CxvPropertyDeclaration txtMassValue_var_Property;
            
            #endregion

            #region Properties

            public object txtMassComp_var
            {
                get { return GetValue(txtMassComp_var_Property); }
            }
            
            public object txtMassValue_var
            {
                get { return GetValue(txtMassValue_var_Property); }
            }
            
            #endregion

            #region Property Declarations
            
            /// <summary>
            /// Registers both row cells against the same SD_ZMINITIAL child path. Only the first
            /// cell sets ExposeAs.
            /// </summary>
            static grdMassComposition_GridData_ItemTemplate()
            {
                txtMassComp_var_Property = CxvPropertyDeclaration.Register(
                    "txtMassComp_var",
                    typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMassComposition_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.LocalString,
                        DataPath = "@main.Input.SD_ZMINITIAL.@SDRecv_id.@y"
                    }
                );
                txtMassValue_var_Property = CxvPropertyDeclaration.Register(
                    "txtMassValue_var",
                    typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMassComposition_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        DataPath = "@main.Input.SD_ZMINITIAL.@SDRecv_id.@y"
                    }
                );
            }
            #endregion
        }

        public class grdMoleHldupComposition_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            #region Dependency Properties

            public static readonly CxvPropertyDeclaration txtMoleHldupComp_var_Property;
            public static readonly CxvPropertyDeclaration txtMoleHldupValue_var_Property;
            
            #endregion

            #region Properties

            public object txtMoleHldupComp_var
            {
                get { return GetValue(txtMoleHldupComp_var_Property); }
            }
            
            public object txtMoleHldupValue_var
            {
                get { return GetValue(txtMoleHldupValue_var_Property); }
            }
            
            #endregion

            #region Property Declarations
            
            /// <summary>
            /// As in the other templates, only the first cell is exposed as LocalString, and both
            /// cells use the identical path.
            /// </summary>
            static grdMoleHldupComposition_GridData_ItemTemplate()
            {
                txtMoleHldupComp_var_Property = CxvPropertyDeclaration.Register(
                    "txtMoleHldupComp_var",
                    typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMoleHldupComposition_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.LocalString,
                        DataPath = "@main.Input.SD_MCINITIAL.@SDRecv_id.@y"
                    }
                );
                txtMoleHldupValue_var_Property = CxvPropertyDeclaration.Register(
                    "txtMoleHldupValue_var",
                    typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMoleHldupComposition_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        DataPath = "@main.Input.SD_MCINITIAL.@SDRecv_id.@y"
                    }
                );
            }
            #endregion
        }

        public class grdMassHldupComposition_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            #region Dependency Properties

            public static readonly CxvPropertyDeclaration txtMassHldupComp_var_Property;
            public static readonly CxvPropertyDeclaration txtMassHldupValue_var_Property;
            
            #endregion

            #region Properties

            public object txtMassHldupComp_var
            {
                get { return GetValue(txtMassHldupComp_var_Property); }
            }
            
            public object txtMassHldupValue_var
            {
                get { return GetValue(txtMassHldupValue_var_Property); }
            }
            
            #endregion

            #region Property Declarations
            
            /// <summary>
            /// The path here must stay in step with the grid's IndexBasis path, or the row ids
            /// would not address this node's children.
            /// </summary>
            static grdMassHldupComposition_GridData_ItemTemplate()
            {
                txtMassHldupComp_var_Property = CxvPropertyDeclaration.Register(
                    "txtMassHldupComp_var",
                    typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMassHldupComposition_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.LocalString,
                        DataPath = "@main.Input.SD_MMCINIT.@SDRecv_id.@y"
                    }
                );
                txtMassHldupValue_var_Property = CxvPropertyDeclaration.Register(
                    "txtMassHldupValue_var",
                    typeof(MMBatchSep_InitCon_SideDraw_ViewModel.grdMassHldupComposition_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        DataPath = "@main.Input.SD_MMCINIT.@SDRecv_id.@y"
                    }
                );
            }
            #endregion
        }
        #endregion

    }
}
