/*
 * Provides a stage specification tab page whose view model binds two views to the same
 * "@main.Input" vectors: a grid of per-stage rows and a detail panel for a single stage. Grid rows
 * are built from BASIS_LSPEC, and each row reaches its own element through the index name "y". The
 * detail panel reaches its element through the "stgid" parameter, which MBSTAGE_var1's selection
 * is bound to through MBSTAGE_var2. The cmdSpec and cmdSummary commands set the SpecEnable and
 * SummEnable parameters to opposite values of "1" and "0". SpecEnable_var1 and SummEnable_var1
 * test those parameters. OnUpdateData makes the specification view the default on the first
 * update.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_Runbac_LRunba")]
    public partial class MMPetrofrac_Runbac_LRunba : MMTabPage
    {
        public MMPetrofrac_Runbac_LRunba()
        {
            // The view model type is set before InitializeComponent so it is in place when the
            // generated initialization runs.
            this.ViewModelType = typeof(MMPetrofrac_Runbac_LRunba_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMPetrofrac_Runbac_LRunba_ViewModel : MMTabPageViewModel
    {
        #region Group fraSummary
        #region Array grdPseudo
        #region Group _unnamed_0
        #region grdPseudo_GridData
        public object grdPseudo_GridData
        {
            get { return this.GetValue(grdPseudo_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration grdPseudo_GridData_Property =
            CxvPropertyDeclaration.Register("grdPseudo_GridData", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                        {
                            Name = "y",
                            DataPath = "@main.Input.BASIS_LSPEC",
                            UseChildId = true,
                        },
                    ItemType = typeof(grdPseudo_GridData_ItemTemplate),
                });
        #endregion // grdPseudo_GridData

        #region Group grdPseudo_GridData_ItemTemplate
        public class grdPseudo_GridData_ItemTemplate : MMViewModel
        {
            #region MMSpinBox1_var1
            public object MMSpinBox1_var1
            {
                get { return this.GetValue(MMSpinBox1_var1_Property); }
            }
            /// <summary>
            /// Exposes the row's BASIS_LSPEC element as an Integer for the spin box. lbtuFlow_var1
            /// reads the same element without this conversion.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(grdPseudo_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.BASIS_LSPEC.@y",
                        ExposeAs = CxvVariableTypeCode.Integer,
                    });
            #endregion // MMSpinBox1_var1

            #region MMComboBox3_var1
            public object MMComboBox3_var1
            {
                get { return this.GetValue(MMComboBox3_var1_Property); }
            }
            /// <summary>
            /// Binds the row's L_SPEC_PA element as a bound string. It is enabled only by the
            /// OPTLSPECPA flag at the same index, so it is controlled separately for each row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(grdPseudo_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.L_SPEC_PA.@y",
                        ExposeAs = CxvVariableTypeCode.BoundString,
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.OPTLSPECPA.@y",
                        },
                    });
            #endregion // MMComboBox3_var1

            #region spnL_SPEC_QSTAG_1_var1
            public object spnL_SPEC_QSTAG_1_var1
            {
                get { return this.GetValue(spnL_SPEC_QSTAG_1_var1_Property); }
            }
            /// <summary>
            /// Binds the row's L_SPEC_QSTAG element, enabled by the OPTLSPECSTG flag at the same
            /// index. spnL_SPEC_QSTAG_2_var1 declares the same binding for the detail panel through
            /// stgid.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnL_SPEC_QSTAG_1_var1_Property =
                CxvPropertyDeclaration.Register("spnL_SPEC_QSTAG_1_var1", typeof(grdPseudo_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.L_SPEC_QSTAG.@y",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.OPTLSPECSTG.@y",
                        },
                    });
            #endregion // spnL_SPEC_QSTAG_1_var1

            #region lbtuFlow_var1
            public object lbtuFlow_var1
            {
                get { return this.GetValue(lbtuFlow_var1_Property); }
            }
            /// <summary>
            /// Uses the same DataPath as MMSpinBox1_var1 but adds BasisPath, which takes the row's
            /// LSPEC_BASIS element as the basis for this value.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuFlow_var1_Property =
                CxvPropertyDeclaration.Register("lbtuFlow_var1", typeof(grdPseudo_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.BASIS_LSPEC.@y",
                        BasisPath = "@main.Input.LSPEC_BASIS.@y",
                    });
            #endregion // lbtuFlow_var1

            #region MMComboBox1_MultiMap
            public object MMComboBox1_MultiMap
            {
                get { return this.GetValue(MMComboBox1_MultiMap_Property); }
            }
            /// <summary>
            /// Maps the row's combo box choices onto OPT_LSPEC at index y. Choosing the first
            /// option writes "STAGE" and choosing the second writes "PA", so the stored value
            /// selects the option that is shown.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
                CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(grdPseudo_GridData_ItemTemplate),
                    new CxvMultiMapProperty
                    {
                        Variables = 
                        {
                            new CxvMultiMapVariable
                            {
                                // Each CxvMultiMapValue below names this variable in its Variable
                                // field, so renaming it requires changing those entries as well.
                                Name = "MMComboBox1_var1",
                                DataPath = "@main.Input.OPT_LSPEC.@y",
                            },
                        },
                        Options =
                        {
                            new CxvMultiMapOption
                            {
                                // These resource keys end in "_1" so they differ from the keys of
                                // the matching options in ogrPseudostream_MultiMap, which carry
                                // the same Display texts.
                                Display = "Stage duty",
                                DisplayResourceKey = "MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Stage_duty_1",
                                Value = "MMComboBox1_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue
                                    {
                                        Variable = "MMComboBox1_var1",
                                        Value = "STAGE",
                                    },
                                },
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Pumparound flow ",
                                DisplayResourceKey = "MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Pumparound_flow_1",
                                Value = "MMComboBox1_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue
                                    {
                                        Variable = "MMComboBox1_var1",
                                        Value = "PA",
                                    },
                                },
                            },
                        },
                    });

            #endregion // MMComboBox1_MultiMap
        }
        #endregion // grdPseudo_GridData_ItemTemplate
        #endregion // Group _unnamed_0
        #endregion // Array grdPseudo
        #endregion // Group fraSummary

        #region Group fraSpec
        #region fraSpec_stgid
        public object fraSpec_stgid
        {
            get { return this.GetValue(fraSpec_stgid_Property); }
        }
        /// <summary>
        /// Exposes the stgid parameter to the fraSpec group. MBSTAGE_var2 exposes the same
        /// parameter, so the two always report one stage.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSpec_stgid_Property =
            CxvPropertyDeclaration.Register("fraSpec_stgid", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "stgid"
                });
        #endregion // fraSpec_stgid
        #region Array _unnamed_1
        #region MBSTAGE_var2
        public object MBSTAGE_var2
        {
            get { return this.GetValue(MBSTAGE_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MBSTAGE_var2_Property =
            CxvPropertyDeclaration.Register("MBSTAGE_var2", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "stgid",
                });
        #endregion // MBSTAGE_var2

        #region MBSTAGE_var1
        public object MBSTAGE_var1
        {
            get { return this.GetValue(MBSTAGE_var1_Property); }
        }
        /// <summary>
        /// Lists the elements of BASIS_LSPEC, the same vector that feeds the grid rows. "Stage:" is
        /// the prompt text for creating a new entry, paired with its resource key. CompletePaths
        /// names CPLSPEC, the property name that the Runbac tab view model also uses for its
        /// complete state.
        /// </summary>
        public static readonly CxvPropertyDeclaration MBSTAGE_var1_Property =
            CxvPropertyDeclaration.Register("MBSTAGE_var1", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.BASIS_LSPEC",
                    SelectedItemBinding = "MBSTAGE_var2.Value",
                    CreateNewPrompt = "Stage:",
                    CreateNewPromptResourceKey = "MMPetrofrac_Runbac_LRunba_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_",
                    CompletePaths = 
                    {
                        "CPLSPEC",
                    },
                });
        #endregion // MBSTAGE_var1
        #endregion // Array _unnamed_1

        #region Group fraFlow_Rate
        #region lbtuP_MOLE_FLOW_var1
        public object lbtuP_MOLE_FLOW_var1
        {
            get { return this.GetValue(lbtuP_MOLE_FLOW_var1_Property); }
        }
        /// <summary>
        /// Detail counterpart of lbtuFlow_var1: it reads the BASIS_LSPEC element at stgid, with the
        /// LSPEC_BASIS element at stgid as its basis. Enablement comes from an IsNotEquivalentTo
        /// test on the stgid parameter with no comparison Value given. ogrPseudostream_MultiMap
        /// repeats this exact test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuP_MOLE_FLOW_var1_Property =
            CxvPropertyDeclaration.Register("lbtuP_MOLE_FLOW_var1", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.BASIS_LSPEC.@stgid",
                    BasisPath = "@main.Input.LSPEC_BASIS.@stgid",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "stgid",
                        Operator = CxvLogicalOperator.IsNotEquivalentTo,
                    },
                });
        #endregion // lbtuP_MOLE_FLOW_var1

        #region Group ogrPseudostream
        #region ogrPseudostream_MultiMap
        public object ogrPseudostream_MultiMap
        {
            get { return this.GetValue(ogrPseudostream_MultiMap_Property); }
        }
        /// <summary>
        /// Provides the same two options as MMComboBox1_MultiMap but writes OPT_LSPEC at stgid. For
        /// example, choosing "Stage duty" here stores "STAGE" in the selected stage's element. That
        /// is the same element the matching grid row's combo box displays.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrPseudostream_MultiMap_Property =
            CxvPropertyDeclaration.Register("ogrPseudostream_MultiMap", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // The Variable fields in the option values below refer to this name.
                            // It differs from MMComboBox1_var1 because each multi-map keeps its
                            // own variable names.
                            Name = "ogrPseudostream_var1",
                            DataPath = "@main.Input.OPT_LSPEC.@stgid",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // These keys have no "_1" suffix, which keeps them apart from the grid
                            // combo box's keys for the same texts.
                            Display = "Stage duty",
                            DisplayResourceKey = "MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Stage_duty",
                            Value = "ogrPseudostream_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "ogrPseudostream_var1",
                                    Value = "STAGE",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Pumparound flow ",
                            DisplayResourceKey = "MMPetrofrac_Runbac_LRunba_ViewModel__CxvMultiMapOption_Display_Pumparound_flow",
                            Value = "ogrPseudostream_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "ogrPseudostream_var1",
                                    Value = "PA",
                                },
                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest
                        {
                            Parameter = "stgid",
                            Operator = CxvLogicalOperator.IsNotEquivalentTo,
                        },
                });
        #endregion // ogrPseudostream_MultiMap

        #region spnL_SPEC_QSTAG_2_var1
        public object spnL_SPEC_QSTAG_2_var1
        {
            get { return this.GetValue(spnL_SPEC_QSTAG_2_var1_Property); }
        }
        /// <summary>
        /// Detail counterpart of spnL_SPEC_QSTAG_1_var1: it binds L_SPEC_QSTAG at stgid and is
        /// enabled by the OPTLSPECSTG flag for that same stage.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnL_SPEC_QSTAG_2_var1_Property =
            CxvPropertyDeclaration.Register("spnL_SPEC_QSTAG_2_var1", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.L_SPEC_QSTAG.@stgid",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.OPTLSPECSTG.@stgid",
                    },
                });
        #endregion // spnL_SPEC_QSTAG_2_var1

        #region MMComboBox2_var1
        public object MMComboBox2_var1
        {
            get { return this.GetValue(MMComboBox2_var1_Property); }
        }
        /// <summary>
        /// Detail counterpart of MMComboBox3_var1: it binds L_SPEC_PA at stgid as a bound string
        /// and is enabled by the OPTLSPECPA flag for that stage.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.L_SPEC_PA.@stgid",
                    ExposeAs = CxvVariableTypeCode.BoundString,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.OPTLSPECPA.@stgid",
                    },
                });
        #endregion // MMComboBox2_var1
        #endregion // Group ogrPseudostream
        #endregion // Group fraFlow_Rate
        #endregion // Group fraSpec

        #region SummEnable_var1
        public object SummEnable_var1
        {
            get { return this.GetValue(SummEnable_var1_Property); }
        }
        /// <summary>
        /// Holds the logical property that the single test below decides. The test passes when the
        /// SummEnable parameter equals "1". For example, after cmdSummary runs, SummEnable is "1",
        /// so the test "1" IsEqualTo "1" passes; after cmdSpec runs it is "0", and the test fails.
        /// </summary>
        public static readonly CxvPropertyDeclaration SummEnable_var1_Property =
            CxvPropertyDeclaration.Register("SummEnable_var1", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvLogicalProperty
                {
                    Value = true,
                    Tests =
                    {
                        new CxvLogicalTest
                        {
                            Parameter = "SummEnable",
                            Value = "1",
                            Operator = CxvLogicalOperator.IsEqualTo,
                        },
                    },
                });
        #endregion // SummEnable_var1
        #region SpecEnable_var1
        public object SpecEnable_var1
        {
            get { return this.GetValue(SpecEnable_var1_Property); }
        }
        /// <summary>
        /// Mirrors SummEnable_var1 for the SpecEnable parameter. Because the commands always set
        /// the two parameters to opposite values, at most one of the two tests passes after either
        /// command.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecEnable_var1_Property =
            CxvPropertyDeclaration.Register("SpecEnable_var1", typeof(MMPetrofrac_Runbac_LRunba_ViewModel),
                new CxvLogicalProperty
                {
                    Value = true,
                    Tests =
                    {
                        new CxvLogicalTest
                        {
                            Parameter = "SpecEnable",
                            Value = "1",
                            Operator = CxvLogicalOperator.IsEqualTo,
                        },
                    },
                });
        #endregion // SpecEnable_var1
        #region cmdSpec
        /// <summary>
        /// Creates the command on first access and keeps it in _cmdSpec_Command, so each later read
        /// returns the same instance.
        /// </summary>
        public System.Windows.Input.ICommand cmdSpec_Command
        {
            get
            {
                if (_cmdSpec_Command == null)
                {
                    _cmdSpec_Command = new CxvDelegateCommand<object>(cmdSpec_CommandExecute);
                }
                return _cmdSpec_Command;
            }
        }
        private System.Windows.Input.ICommand _cmdSpec_Command;
        /// <summary>
        /// Sets SpecEnable to "1" and SummEnable to "0" together, which switches on the
        /// specification view and switches off the summary view in one action. Changing only one
        /// parameter would let both views test as enabled, or neither.
        /// </summary>
        private void cmdSpec_CommandExecute(object parameter)
        {
            this.ResolveUpdateParameter("SpecEnable", "1");
            this.ResolveUpdateParameter("SummEnable", "0");
        }
        #endregion // cmdSpec
        #region cmdSummary
        /// <summary>
        /// Uses the same create-once caching as cmdSpec_Command, backed by _cmdSummary_Command.
        /// </summary>
        public System.Windows.Input.ICommand cmdSummary_Command
        {
            get
            {
                if (_cmdSummary_Command == null)
                {
                    _cmdSummary_Command = new CxvDelegateCommand<object>(cmdSummary_CommandExecute);
                }
                return _cmdSummary_Command;
            }
        }
        private System.Windows.Input.ICommand _cmdSummary_Command;
        /// <summary>
        /// Reverses cmdSpec_CommandExecute: SpecEnable becomes "0" and SummEnable becomes "1", so
        /// SummEnable_var1's test passes and SpecEnable_var1's test fails.
        /// </summary>
        private void cmdSummary_CommandExecute(object parameter)
        {
            this.ResolveUpdateParameter("SpecEnable", "0");
            this.ResolveUpdateParameter("SummEnable", "1");
        }
        #endregion // cmdSummary
        /// <summary>
        /// Sets the same parameter values as cmdSpec only when IsInitialUpdate is true, so later
        /// updates keep whatever a command last chose. The values are set before base.OnUpdateData
        /// runs, so the base update already sees them.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateParameter("SpecEnable", "1");
                this.ResolveUpdateParameter("SummEnable", "0");
            }

            base.OnUpdateData();
        }
    }
}
