/*
 * Declares the view model for a step-growth reaction tab page. Each static CxvPropertyDeclaration
 * ties one control's value to a path in the '@main' data tree, and each instance getter reads that
 * value back through GetValue. At the top level, a two-option group writes OPT_ASSIGN, two group
 * boxes show or hide on 'CC Nodes' flags, and six label bindings point at whole input nodes. Two
 * grids follow. One is sized by the children of PRE_EXP and the other by the children of PRE_EXP1,
 * and their nested row templates resolve '@Reac' to each row's child id. All declarations are made
 * in static constructors, so they exist before any getter reads them.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    /// <summary>
    /// The tab page's code-behind names this type as its ViewModelType. The empty instance
    /// constructor adds no state of its own beyond what the base class and the static declarations
    /// provide.
    /// </summary>
    public class MMStepgrow_React_Usumtop_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each field is assigned exactly once, in the static constructor below. The string passed
        /// to Register is the field name without the _Property suffix, so rename the field and the
        /// string together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration FraUsum_state_Property;
        public static readonly CxvPropertyDeclaration lbtuUpreex_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuActenrg_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuTref_var1_Property;
        public static readonly CxvPropertyDeclaration grdRCEach_GridData_Property;
        public static readonly CxvPropertyDeclaration fraUAssign_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public static readonly CxvPropertyDeclaration grdURcSets_GridData_Property;
        /// <summary>
        /// Getters return object, not a typed value, so callers receive whatever GetValue yields
        /// for the declaration and must cast it themselves.
        /// </summary>
        public object MMOptionGroup1_MultiMap => GetValue(MMOptionGroup1_MultiMap_Property);
        public object FraUsum_state => GetValue(FraUsum_state_Property);
        public object lbtuUpreex_var1 => GetValue(lbtuUpreex_var1_Property);
        public object lbtuActenrg_var1 => GetValue(lbtuActenrg_var1_Property);
        public object lbtuTref_var1 => GetValue(lbtuTref_var1_Property);
        public object grdRCEach_GridData => GetValue(grdRCEach_GridData_Property);
        public object fraUAssign_state => GetValue(fraUAssign_state_Property);
        public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);
        public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);
        public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);
        public object grdURcSets_GridData => GetValue(grdURcSets_GridData_Property);
        public MMStepgrow_React_Usumtop_ViewModel()
        {
        }

        /// <summary>
        /// C# runs this once, before the first instance is created or any static field is read, so
        /// the getters above never see an unassigned declaration.
        /// </summary>
        static MMStepgrow_React_Usumtop_ViewModel()
        {
            // Maps the radio group onto a single stored code. Picking the first option writes
            // "RCEACH" into OPT_ASSIGN, and picking the second writes "ASSIGN". In reverse, a
            // stored "ASSIGN" matches the option valued "MMOptionGroup1_MultiMapOption_2", so the
            // second button shows as selected.
            MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvMultiMapProperty
            {
                Variables = {
                    new CxvMultiMapVariable
                    {
                        // Both options' CxvMultiMapValue entries refer back to this Name through
                        // their Variable, so all three strings must match exactly for either
                        // option to read or write OPT_ASSIGN.
                        Name = "_MMOptionGroup1_opt_assign",
                        DataPath = "@main.Input.OPT_ASSIGN",
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "One RC set for each reaction",
                        DisplayResourceKey = "MMStepgrow_React_Usumtop_ViewModel__CxvMultiMapOption_Display_One_RC_set_for_each_reaction",
                        Value = "MMOptionGroup1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "_MMOptionGroup1_opt_assign",
                                Value = "RCEACH"
                            },
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Use Assign to link RC sets to reactions",
                        DisplayResourceKey = "MMStepgrow_React_Usumtop_ViewModel__CxvMultiMapOption_Display_Use_Assign_to_link_RC_sets_to_reaction",
                        Value = "MMOptionGroup1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "_MMOptionGroup1_opt_assign",
                                Value = "ASSIGN"
                            },
                        }
                    }
                }
            });

            // The frame is visible only while the logical test on '@main.CC Nodes.RCEACH' holds.
            // The space in 'CC Nodes' is part of the path as written.
            FraUsum_state_Property = CxvPropertyDeclaration.Register("FraUsum_state", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.RCEACH",
                }
            });

            // Binds the whole PRE_EXP node, not one child of it, unlike the grid cells, which
            // append '.@Reac' to reach a single entry.
            lbtuUpreex_var1_Property = CxvPropertyDeclaration.Register("lbtuUpreex_var1", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PRE_EXP",
            });

            lbtuActenrg_var1_Property = CxvPropertyDeclaration.Register("lbtuActenrg_var1", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.ACT_ENERGY",
            });

            lbtuTref_var1_Property = CxvPropertyDeclaration.Register("lbtuTref_var1", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.T_REF",
            });

            // Row count comes from the number of children under PRE_EXP, and "Reac" names the row
            // key that item paths use as '@Reac'. For example, if PRE_EXP has three children, the
            // grid shows three rows. An ACT_ENERGY or T_EXP child with no PRE_EXP counterpart gets
            // no row of its own.
            grdRCEach_GridData_Property = CxvPropertyDeclaration.Register("grdRCEach_GridData", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdRCEach_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.PRE_EXP",
                    Name = "Reac",
                    UseChildId = true,
                },
            });

            // Follows the same pattern as FraUsum_state but tests UASSIGN, so each grid's frame
            // has its own visibility flag and the two are shown or hidden by separate nodes.
            fraUAssign_state_Property = CxvPropertyDeclaration.Register("fraUAssign_state", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.UASSIGN",
                }
            });

            // These three bindings mirror the three label bindings above, for the second node
            // series (names ending in 1) that the assign grid reads.
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.T_REF1",
            });

            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.ACT_ENERGY1",
            });

            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.PRE_EXP1",
            });

            // Rows here are counted from PRE_EXP1's children, as in the per-reaction grid. A set
            // that has values but no catalyst child still gets a row.
            grdURcSets_GridData_Property = CxvPropertyDeclaration.Register("grdURcSets_GridData", typeof(MMStepgrow_React_Usumtop_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdURcSets_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.PRE_EXP1",
                    Name = "Reac",
                    UseChildId = true,
                },
            });
        }

        /// <summary>
        /// Row view model for the per-reaction grid. One instance exists per child of PRE_EXP.
        /// Every path below ends in '.@Reac', so a single row reads CAT_ORDER, CATALYST, PRE_EXP,
        /// ACT_ENERGY, T_EXP, T_REF and RC_URATECO under the same child id.
        /// </summary>
        public class grdRCEach_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtCatOrder_var1_Property;
            public static readonly CxvPropertyDeclaration cboCatalyst_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;
            public static readonly CxvPropertyDeclaration txtSPrex_var1_Property;
            public static readonly CxvPropertyDeclaration txtSActen_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;
            public object txtCatOrder_var1 => GetValue(txtCatOrder_var1_Property);
            public object cboCatalyst_var1 => GetValue(cboCatalyst_var1_Property);
            public object MMTextBox4_var1 => GetValue(MMTextBox4_var1_Property);
            public object txtSPrex_var1 => GetValue(txtSPrex_var1_Property);
            public object txtSActen_var1 => GetValue(txtSActen_var1_Property);
            public object MMTextBox1_var1 => GetValue(MMTextBox1_var1_Property);
            public object MMTextBox2_var1 => GetValue(MMTextBox2_var1_Property);
            public object MMTextBox3_var1 => GetValue(MMTextBox3_var1_Property);
            public grdRCEach_GridData_ItemTemplate()
            {
            }

            /// <summary>
            /// Runs once per type, like the outer static constructor, before any row instance reads
            /// a cell.
            /// </summary>
            static grdRCEach_GridData_ItemTemplate()
            {
                txtCatOrder_var1_Property = CxvPropertyDeclaration.Register("txtCatOrder_var1", typeof(grdRCEach_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CAT_ORDER.@Reac",
                });

                // The same CATALYST entry is declared twice. Here it is exposed as a stream
                // reference list, and in the next declaration as a single stream reference, so
                // both controls reflect the one catalyst value of the row.
                cboCatalyst_var1_Property = CxvPropertyDeclaration.Register("cboCatalyst_var1", typeof(grdRCEach_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.StreamReferenceList,
                    DataPath = "@main.Input.CATALYST.@Reac",
                });

                MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdRCEach_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.StreamReference,
                    DataPath = "@main.Input.CATALYST.@Reac",
                });

                txtSPrex_var1_Property = CxvPropertyDeclaration.Register("txtSPrex_var1", typeof(grdRCEach_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PRE_EXP.@Reac",
                });

                txtSActen_var1_Property = CxvPropertyDeclaration.Register("txtSActen_var1", typeof(grdRCEach_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.ACT_ENERGY.@Reac",
                });

                MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdRCEach_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.T_EXP.@Reac",
                });

                MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdRCEach_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.T_REF.@Reac",
                });

                // This cell is the only one in the row with an enabling condition. It accepts
                // input only while the test on '@main.CC Nodes.UFLAG' holds, and otherwise it
                // shows its value disabled.
                MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(grdRCEach_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.RC_URATECO.@Reac",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.UFLAG",
                    }
                });
            }
        }

        /// <summary>
        /// Row view model for the assign grid. It has the same shape as the per-reaction template
        /// but points at the nodes suffixed 1, and its fields are listed in a different order. Each
        /// cell still pairs with its namesake: CAT_ORDER1, RC_URATECO1, T_REF1, T_EXP1,
        /// ACT_ENERGY1, PRE_EXP1 and CATALYST1.
        /// </summary>
        public class grdURcSets_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtCatOrder1_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property;
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
            public object txtCatOrder1_var1 => GetValue(txtCatOrder1_var1_Property);
            public object MMTextBox10_var1 => GetValue(MMTextBox10_var1_Property);
            public object MMTextBox9_var1 => GetValue(MMTextBox9_var1_Property);
            public object MMTextBox8_var1 => GetValue(MMTextBox8_var1_Property);
            public object MMTextBox7_var1 => GetValue(MMTextBox7_var1_Property);
            public object MMTextBox6_var1 => GetValue(MMTextBox6_var1_Property);
            public object MMTextBox5_var1 => GetValue(MMTextBox5_var1_Property);
            public object MMComboBox1_var1 => GetValue(MMComboBox1_var1_Property);
            public grdURcSets_GridData_ItemTemplate()
            {
            }

            static grdURcSets_GridData_ItemTemplate()
            {
                txtCatOrder1_var1_Property = CxvPropertyDeclaration.Register("txtCatOrder1_var1", typeof(grdURcSets_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CAT_ORDER1.@Reac",
                });

                // Like RC_URATECO in the per-reaction grid, this cell is enabled only while CC
                // Nodes.UFLAG holds. Both grids test the same flag, so switching it affects both
                // at once.
                MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(grdURcSets_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.RC_URATECO1.@Reac",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.UFLAG",
                    }
                });

                MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(grdURcSets_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.T_REF1.@Reac",
                });

                MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(grdURcSets_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.T_EXP1.@Reac",
                });

                MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(grdURcSets_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.ACT_ENERGY1.@Reac",
                });

                // PRE_EXP1 is also the node whose children count these rows, so this cell always
                // has a matching child. The other nodes suffixed 1 may lack an entry for the same
                // id.
                MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(grdURcSets_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PRE_EXP1.@Reac",
                });

                // Both this text box and MMComboBox1 bind to CATALYST1, under the child id of the
                // row. Catalyst edits therefore act on the same set that the row shows.
                MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(grdURcSets_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.StreamReference,
                    DataPath = "@main.Input.CATALYST1.@Reac",
                });

                // This combo box exposes CATALYST1 as a stream reference list, while MMTextBox5
                // above exposes the same entry as a single stream reference, matching the catalyst
                // pair in the per-reaction grid.
                MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(grdURcSets_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.StreamReferenceList,
                    DataPath = "@main.Input.CATALYST1.@Reac",
                });
            }
        }
    }
}
