/*
 * Declares the data bindings for a report tab that shows pseudostream entries in two ways: as a
 * single entry picked through the rep_id parameter, and as a grid with one row per child of the
 * PS2_STAGE input node. The static constructors register each property once per type, and the
 * instance getters read values back through GetValue using those declarations, so values, enabling
 * and option lists all come from the registered data paths. Enable conditions test nodes under CC
 * Nodes, using the same index token as the value they gate. Two parameters, ParamSpecVisible and
 * ParamSummaryVisible, are seeded on the first update and then flipped together by two commands.
 * Those two parameters drive both the visibility properties and whether each command can run.
 */
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Tab page view model whose state lives in registered property declarations. Its only instance
    /// fields are the two cached command objects.
    /// </summary>
    public class MMPetrofrac_Report_Pseudo_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Runs once before the type is first used, so every declaration field below is assigned
        /// before any getter can pass it to GetValue. Registering under nameof keeps each
        /// declaration's name equal to the getter that reads it.
        /// </summary>
        static MMPetrofrac_Report_Pseudo_ViewModel()
        {
            // Vector property behind the grid. Each item is a grdPseudo_GridData_ItemTemplate, and
            // the index basis is built from the children of PS2_STAGE with UseChildId set. The
            // index is named y, which is the token the row template's data paths use as @y, so
            // renaming it here means renaming every @y path in the nested class as well.
            grdPseudo_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdPseudo_GridData), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdPseudo_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = @"@main.Input.PS2_STAGE",
                    UseChildId = true,
                }
            });
            // Option group tied to OPT_PSEUDO at the current rep_id. Its three options pair the
            // labels with the stored codes MAINCOL, PA and STRIPPER. It is the only multimap in
            // this file without an IsEnabledCondition.
            ogrPseudostream_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrPseudostream_MultiMap), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        // Every CxvMultiMapValue in this property names this variable, so those
                        // strings must match this name exactly.
                        Name = "ogrPseudostream_var1",
                        DataPath = @"@main.Input.OPT_PSEUDO.@rep_id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Display holds the English label next to its resource key. Value
                        // identifies the option within this property and is separate from the
                        // stored code MAINCOL listed under Values.
                        Display = "Main column internal flow",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Main_column_internal_flow",
                        Value = "ogrPseudostream_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrPseudostream_var1",
                                Value = "MAINCOL"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Pumparound flow",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Pumparound_flow",
                        Value = "ogrPseudostream_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrPseudostream_var1",
                                Value = "PA"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Stripper flow",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stripper_flow",
                        Value = "ogrPseudostream_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrPseudostream_var1",
                                Value = "STRIPPER"
                            }
                        }
                    },
                }
            });
            // Phase combo for the selected entry, pairing Liquid, Vapor, Total vapor and Total
            // liquid with L, V, TV and TL in PS2_PHASE. It is gated by SHPS2A at the same rep_id,
            // the node that also gates spnPSTRM_STAGE_var1, so phase and stage are enabled
            // together.
            cboPseudo_Phase_0_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboPseudo_Phase_0_MultiMap), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvMultiMapProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2A.@rep_id"},
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "cboPseudo_Phase_0_display",
                        DataPath = @"@main.Input.PS2_PHASE.@rep_id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // These resource keys have no suffix. The same four labels recur in three
                        // other phase combos with keys ending _1, _2 and _3, which keeps every key
                        // in the file distinct.
                        Display = "Liquid",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid",
                        Value = "cboPseudo_Phase_0_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPseudo_Phase_0_display",
                                Value = "L"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor",
                        Value = "cboPseudo_Phase_0_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPseudo_Phase_0_display",
                                Value = "V"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Total vapor",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor",
                        Value = "cboPseudo_Phase_0_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPseudo_Phase_0_display",
                                Value = "TV"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Total liquid",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid",
                        Value = "cboPseudo_Phase_0_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPseudo_Phase_0_display",
                                Value = "TL"
                            }
                        }
                    },
                }
            });
            // String variable for PS2_STATE at rep_id, gated by SHPS2B together with
            // cboPumparound_0_var1. Sentence casing is set here, but the row version
            // cboP_state_1_display has no DisplayedCase.
            cboP_state_0_display_Property = CxvPropertyDeclaration.Register(nameof(cboP_state_0_display), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2B.@rep_id"},
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = @"@main.Input.PS2_STATE.@rep_id",
                DisplayedCase = CxsDisplayedCase.Sentence
            });
            // Source combo for PS2_SOURCE, gated by SHPS2C like the stream number in cboID_0_var1.
            // OVERHEAD, FEED, STAGE-FLOW and L-RETURN are the stored codes, written with their
            // hyphens; the option Value strings only identify options.
            cboP_state1_0_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboP_state1_0_MultiMap), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvMultiMapProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2C.@rep_id"},
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "cboP_state1_0_display",
                        DataPath = @"@main.Input.PS2_SOURCE.@rep_id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // The header source keys have no suffix, while the row copy in the nested
                        // class uses the same keys ending in _1.
                        Display = "Vapor overhead",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_overhead",
                        Value = "cboP_state1_0_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboP_state1_0_display",
                                Value = "OVERHEAD"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Top feed",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Top_feed",
                        Value = "cboP_state1_0_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboP_state1_0_display",
                                Value = "FEED"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Stage liquid / Vapor",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stage_liquid___Vapor",
                        Value = "cboP_state1_0_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboP_state1_0_display",
                                Value = "STAGE-FLOW"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Bottom liquid return",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Bottom_liquid_return",
                        Value = "cboP_state1_0_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboP_state1_0_display",
                                Value = "L-RETURN"
                            }
                        }
                    },
                }
            });
            // String variable for PS2_S_STATE, the only header field gated by SHPS2STATE. Its row
            // counterpart cboConditions_1_display tests the same node at @y and leaves out the
            // Sentence casing.
            cboConditions_0_display_Property = CxvPropertyDeclaration.Register(nameof(cboConditions_0_display), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2STATE.@rep_id"},
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = @"@main.Input.PS2_S_STATE.@rep_id",
                DisplayedCase = CxsDisplayedCase.Sentence
            });
            // Exposes the rep_id parameter itself. The @rep_id token in the header data paths and
            // enable conditions has this same name, and MMMenuButton1_var1 binds its selected item
            // to this property's Value.
            MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_var2), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvParameterProperty()
            {
                Parameter = "rep_id"
            });
            // Collection over PS2_STAGE whose SelectedItemBinding points at
            // MMMenuButton1_var2.Value, which ties the chosen item to the rep_id parameter exposed
            // above. The binding string must equal that property's registered name plus .Value.
            // The View: prompt carries its own resource key, and the CompletePaths and
            // EnteredPaths lists are handed to the collection as written.
            MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMMenuButton1_var1), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvAdvCollectionProperty()
            {
                DataPath = @"@main.Input.PS2_STAGE",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                CompletePaths =
				{
				@"CPDMPSEUDO",
				@"CPDMPSEUDO2",
				@"CPDMPSEUDO3",
				@"CPDMPSEUDO4",
				@"THEMEFF13",
				@"THEMEFF14"
				},
				EnteredPaths =
				{
				@"EXPSEUDO"
				}
            });
            // Second header phase combo, for PS2_S_PHASE rather than PS2_PHASE, and gated by
            // SHPS2STGPH like spnPSTRS_STAGE_var1. It uses the same L, V, TV and TL codes as
            // cboPseudo_Phase_0_MultiMap, but its resource keys end in _1.
            cboPhase_0_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboPhase_0_MultiMap), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvMultiMapProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2STGPH.@rep_id"},
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "cboPhase_0_display",
                        DataPath = @"@main.Input.PS2_S_PHASE.@rep_id"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // The _1 suffix keeps this key apart from the unsuffixed Liquid key of
                        // cboPseudo_Phase_0_MultiMap, even though the displayed text is identical.
                        Display = "Liquid",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                        Value = "cboPhase_0_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPhase_0_display",
                                Value = "L"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1",
                        Value = "cboPhase_0_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPhase_0_display",
                                Value = "V"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Total vapor",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_1",
                        Value = "cboPhase_0_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPhase_0_display",
                                Value = "TV"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Total liquid",
                        DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_1",
                        Value = "cboPhase_0_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "cboPhase_0_display",
                                Value = "TL"
                            }
                        }
                    },
                }
            });
            // Stage value for PS2_STAGE at rep_id, gated by SHPS2A alongside the pseudo phase
            // combo. It sets no ExposeAs, unlike the string fields.
            spnPSTRM_STAGE_var1_Property = CxvPropertyDeclaration.Register(nameof(spnPSTRM_STAGE_var1), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2A.@rep_id"},
                DataPath = @"@main.Input.PS2_STAGE.@rep_id"
            });
            // Stage value for PS2_S_STAGE, gated by SHPS2STGPH, the same node as
            // cboPhase_0_MultiMap.
            spnPSTRS_STAGE_var1_Property = CxvPropertyDeclaration.Register(nameof(spnPSTRS_STAGE_var1), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2STGPH.@rep_id"},
                DataPath = @"@main.Input.PS2_S_STAGE.@rep_id"
            });
            // PS2_PANO exposed as a string, gated by SHPS2B, so it is enabled or disabled together
            // with cboP_state_0_display.
            cboPumparound_0_var1_Property = CxvPropertyDeclaration.Register(nameof(cboPumparound_0_var1), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2B.@rep_id"},
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = @"@main.Input.PS2_PANO.@rep_id"
            });
            // PS2_STRNO exposed as a string, gated by SHPS2C together with the source combo
            // cboP_state1_0_MultiMap.
            cboID_0_var1_Property = CxvPropertyDeclaration.Register(nameof(cboID_0_var1), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2C.@rep_id"},
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = @"@main.Input.PS2_STRNO.@rep_id"
            });
            // Pairs the value true with one test that compares the ParamSummaryVisible parameter
            // to the string "1". The comparison is against text. The first update sets this
            // parameter to "0", so this test fails at the start, while SpecVisibility's test
            // passes.
            SummaryVisibility_Property = CxvPropertyDeclaration.Register(nameof(SummaryVisibility), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvLogicalProperty()
            {
                Value = true,
                Tests = 
                {
                    new CxvLogicalTest()
                    {
                        // The parameter name must match exactly the one written by OnUpdateData
                        // and the two command handlers.
                        Parameter = "ParamSummaryVisible",
                        Value = "1",
                        Operator = CxvLogicalOperator.Equal,
                    }
                }
            });
            // Same shape as SummaryVisibility but tests ParamSpecVisible. After the initial seed
            // of "1", this is the view whose test passes.
            SpecVisibility_Property = CxvPropertyDeclaration.Register(nameof(SpecVisibility), typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvLogicalProperty()
            {
                Value = true,
                Tests = 
                {
                    new CxvLogicalTest()
                    {
                        Parameter = "ParamSpecVisible",
                        Value = "1",
                        Operator = CxvLogicalOperator.Equal,
                    }
                }
            });
            // Registered under a literal name instead of nameof. cmdExchanger_Command builds its
            // binding from this declaration's Name plus .Value, and the getter named
            // cmdExchangerCanExecute exposes the value. The test is ParamSpecVisible equal to "0",
            // the reverse of SpecVisibility, so the exchanger command can run only while the spec
            // test fails.
            cmdExchangerCanExecuteProperty = CxvPropertyDeclaration.Register("cmdExchangerCanExecute", typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvLogicalProperty()
            {
                Parameter = "ParamSpecVisible",
                Value = "0",
                Operator = CxvLogicalOperator.Equal,
            });
            // Mirror of cmdExchangerCanExecute for the summary side: the summary command can run
            // only while ParamSummaryVisible is "0", that is, while the summary test fails.
            cmdSummaryCanExecuteProperty = CxvPropertyDeclaration.Register("cmdSummaryCanExecute", typeof(MMPetrofrac_Report_Pseudo_ViewModel), new CxvLogicalProperty()
            {
                Parameter = "ParamSummaryVisible",
                Value = "0",
                Operator = CxvLogicalOperator.Equal,
            });
        }
        /// <summary>
        /// Like every declaration field in this class, it is assigned only in the static
        /// constructor. The getter next to it passes it to GetValue and returns the result as
        /// object.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPseudo_GridData_Property;
        public object grdPseudo_GridData
        {
            get
            {
                return GetValue(grdPseudo_GridData_Property);
            }
        }
        public static readonly CxvPropertyDeclaration ogrPseudostream_MultiMap_Property;
        public object ogrPseudostream_MultiMap
        {
            get
            {
                return GetValue(ogrPseudostream_MultiMap_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboPseudo_Phase_0_MultiMap_Property;
        public object cboPseudo_Phase_0_MultiMap
        {
            get
            {
                return GetValue(cboPseudo_Phase_0_MultiMap_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboP_state_0_display_Property;
        public object cboP_state_0_display
        {
            get
            {
                return GetValue(cboP_state_0_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboP_state1_0_MultiMap_Property;
        public object cboP_state1_0_MultiMap
        {
            get
            {
                return GetValue(cboP_state1_0_MultiMap_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboConditions_0_display_Property;
        public object cboConditions_0_display
        {
            get
            {
                return GetValue(cboConditions_0_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property;
        /// <summary>
        /// Reads the rep_id parameter value, the target of MMMenuButton1_var1's selected item
        /// binding.
        /// </summary>
        public object MMMenuButton1_var2
        {
            get
            {
                return GetValue(MMMenuButton1_var2_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property;
        /// <summary>
        /// Reads the collection over PS2_STAGE whose selection feeds MMMenuButton1_var2.
        /// </summary>
        public object MMMenuButton1_var1
        {
            get
            {
                return GetValue(MMMenuButton1_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboPhase_0_MultiMap_Property;
        public object cboPhase_0_MultiMap
        {
            get
            {
                return GetValue(cboPhase_0_MultiMap_Property);
            }
        }
        public static readonly CxvPropertyDeclaration spnPSTRM_STAGE_var1_Property;
        public object spnPSTRM_STAGE_var1
        {
            get
            {
                return GetValue(spnPSTRM_STAGE_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration spnPSTRS_STAGE_var1_Property;
        public object spnPSTRS_STAGE_var1
        {
            get
            {
                return GetValue(spnPSTRS_STAGE_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboPumparound_0_var1_Property;
        public object cboPumparound_0_var1
        {
            get
            {
                return GetValue(cboPumparound_0_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboID_0_var1_Property;
        public object cboID_0_var1
        {
            get
            {
                return GetValue(cboID_0_var1_Property);
            }
        }
        /// <summary>
        /// The getter comes before its declaration field here. Member order does not matter,
        /// because the static constructor assigns the field before any instance exists.
        /// </summary>
        public object SummaryVisibility
        {
            get
            {
                return GetValue(SummaryVisibility_Property);
            }
        }
        public static readonly CxvPropertyDeclaration SummaryVisibility_Property;
        public object SpecVisibility
        {
            get
            {
                return GetValue(SpecVisibility_Property);
            }
        }
        public static readonly CxvPropertyDeclaration SpecVisibility_Property;
        public class grdPseudo_GridData_ItemTemplate : MMViewModel
        {
            static grdPseudo_GridData_ItemTemplate()
            {
                // Row version of cboConditions_0_display. It reads PS2_S_STATE and tests
                // SHPS2STATE, both at the row's index.
                cboConditions_1_display_Property = CxvPropertyDeclaration.Register(nameof(cboConditions_1_display), typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2STATE.@y"},
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.PS2_S_STATE.@y"
                });
                // Row phase combo for PS2_S_PHASE, gated by SHPS2STGPH at @y. It uses the same
                // four codes as the header version, with resource keys ending in _2.
                cboPhase_1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboPhase_1_MultiMap), typeof(grdPseudo_GridData_ItemTemplate), new CxvMultiMapProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2STGPH.@y"},
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboPhase_1_display",
                            DataPath = @"@main.Input.PS2_S_PHASE.@y"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // The _2 suffix separates this key from the header copies, which end
                            // in _1 or have no suffix.
                            Display = "Liquid",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                            Value = "cboPhase_1_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPhase_1_display",
                                    Value = "L"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_2",
                            Value = "cboPhase_1_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPhase_1_display",
                                    Value = "V"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Total vapor",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_2",
                            Value = "cboPhase_1_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPhase_1_display",
                                    Value = "TV"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Total liquid",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_2",
                            Value = "cboPhase_1_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPhase_1_display",
                                    Value = "TL"
                                }
                            }
                        },
                    }
                });
                // Row stage value for PS2_S_STAGE. It is gated by the same SHPS2STGPH node as
                // cboPhase_1_MultiMap, so both controls of a row switch on and off together.
                MMSpinBox1_0_var1_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox1_0_var1), typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2STGPH.@y"},
                    DataPath = @"@main.Input.PS2_S_STAGE.@y"
                });
                // Row source combo for PS2_SOURCE, gated by SHPS2C at @y. It uses the same four
                // stored codes as the header combo, with resource keys ending in _1.
                cboP_state1_1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboP_state1_1_MultiMap), typeof(grdPseudo_GridData_ItemTemplate), new CxvMultiMapProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2C.@y"},
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboP_state1_1_display",
                            DataPath = @"@main.Input.PS2_SOURCE.@y"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor overhead",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_overhead_1",
                            Value = "cboP_state1_1_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboP_state1_1_display",
                                    Value = "OVERHEAD"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Top feed",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Top_feed_1",
                            Value = "cboP_state1_1_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboP_state1_1_display",
                                    Value = "FEED"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Stage liquid / Vapor",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Stage_liquid___Vapor_1",
                            Value = "cboP_state1_1_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboP_state1_1_display",
                                    Value = "STAGE-FLOW"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Bottom liquid return",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Bottom_liquid_return_1",
                            Value = "cboP_state1_1_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboP_state1_1_display",
                                    Value = "L-RETURN"
                                }
                            }
                        },
                    }
                });
                // Row stream number for PS2_STRNO as a string, gated by SHPS2C like the row source
                // combo.
                cboID_1_var1_Property = CxvPropertyDeclaration.Register(nameof(cboID_1_var1), typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2C.@y"},
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.PS2_STRNO.@y"
                });
                // Row state for PS2_STATE, gated by SHPS2B. Unlike cboP_state_0_display, it sets
                // no DisplayedCase.
                cboP_state_1_display_Property = CxvPropertyDeclaration.Register(nameof(cboP_state_1_display), typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2B.@y"},
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.PS2_STATE.@y"
                });
                // Row pumparound number for PS2_PANO, sharing the SHPS2B gate with the row state
                // field.
                cboPumparound_1_var1_Property = CxvPropertyDeclaration.Register(nameof(cboPumparound_1_var1), typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2B.@y"},
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.PS2_PANO.@y"
                });
                // Row pseudo phase combo for PS2_PHASE, gated by SHPS2A at @y. Its resource keys
                // end in _3, the last of the four phase label sets.
                cboPseudo_Phase_1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboPseudo_Phase_1_MultiMap), typeof(grdPseudo_GridData_ItemTemplate), new CxvMultiMapProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2A.@y"},
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboPseudo_Phase_1_display",
                            DataPath = @"@main.Input.PS2_PHASE.@y"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Same Liquid label as the other three phase combos; only the _3
                            // suffix keeps the key distinct.
                            Display = "Liquid",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_3",
                            Value = "cboPseudo_Phase_1_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPseudo_Phase_1_display",
                                    Value = "L"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_3",
                            Value = "cboPseudo_Phase_1_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPseudo_Phase_1_display",
                                    Value = "V"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Total vapor",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_3",
                            Value = "cboPseudo_Phase_1_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPseudo_Phase_1_display",
                                    Value = "TV"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Total liquid",
                            DisplayResourceKey = "MMPetrofrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_3",
                            Value = "cboPseudo_Phase_1_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "cboPseudo_Phase_1_display",
                                    Value = "TL"
                                }
                            }
                        },
                    }
                });
                // The only variable property in this file exposed as an integer, and the only one
                // with no enable condition. It reads the row's own PS2_STAGE entry with
                // DisplayedCase Unknown.
                txtPS2_STAGE_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPS2_STAGE_var1), typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Integer,
                    DataPath = @"@main.Input.PS2_STAGE.@y",
                    DisplayedCase = CxsDisplayedCase.Unknown
                });
                // Binds the same PS2_STAGE.@y entry as txtPS2_STAGE_var1, but is gated by SHPS2A
                // and sets no exposed type.
                spnPSEUDO_STAGE_var1_Property = CxvPropertyDeclaration.Register(nameof(spnPSEUDO_STAGE_var1), typeof(grdPseudo_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.SHPS2A.@y"},
                    DataPath = @"@main.Input.PS2_STAGE.@y"
                });
            }
            /// <summary>
            /// Row declaration fields follow the same pattern as the outer ones: assigned in the
            /// nested static constructor and read through GetValue on the row instance.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboConditions_1_display_Property;
            public object cboConditions_1_display
            {
                get
                {
                    return GetValue(cboConditions_1_display_Property);
                }
            }
            public static readonly CxvPropertyDeclaration cboPhase_1_MultiMap_Property;
            public object cboPhase_1_MultiMap
            {
                get
                {
                    return GetValue(cboPhase_1_MultiMap_Property);
                }
            }
            public static readonly CxvPropertyDeclaration MMSpinBox1_0_var1_Property;
            public object MMSpinBox1_0_var1
            {
                get
                {
                    return GetValue(MMSpinBox1_0_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration cboP_state1_1_MultiMap_Property;
            public object cboP_state1_1_MultiMap
            {
                get
                {
                    return GetValue(cboP_state1_1_MultiMap_Property);
                }
            }
            public static readonly CxvPropertyDeclaration cboID_1_var1_Property;
            public object cboID_1_var1
            {
                get
                {
                    return GetValue(cboID_1_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration cboP_state_1_display_Property;
            public object cboP_state_1_display
            {
                get
                {
                    return GetValue(cboP_state_1_display_Property);
                }
            }
            public static readonly CxvPropertyDeclaration cboPumparound_1_var1_Property;
            public object cboPumparound_1_var1
            {
                get
                {
                    return GetValue(cboPumparound_1_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration cboPseudo_Phase_1_MultiMap_Property;
            public object cboPseudo_Phase_1_MultiMap
            {
                get
                {
                    return GetValue(cboPseudo_Phase_1_MultiMap_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtPS2_STAGE_var1_Property;
            public object txtPS2_STAGE_var1
            {
                get
                {
                    return GetValue(txtPS2_STAGE_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration spnPSEUDO_STAGE_var1_Property;
            public object spnPSEUDO_STAGE_var1
            {
                get
                {
                    return GetValue(spnPSEUDO_STAGE_var1_Property);
                }
            }
        }
        /// <summary>
        /// On the initial update only, seeds the spec view as shown and the summary as hidden,
        /// before the base update runs. Later updates leave both parameters to the commands. Traced
        /// through: SpecVisibility compares "1" with "1" and passes, SummaryVisibility fails,
        /// cmdExchangerCanExecute's test against "0" fails and cmdSummaryCanExecute's passes, so
        /// only the summary command is available.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("ParamSpecVisible", "1");
                ResolveUpdateParameter("ParamSummaryVisible", "0");
            }
            // Called on every update, after the optional seeding, so the base update always sees
            // both parameters set on the first pass.
            base.OnUpdateData();
        }
        /// <summary>
        /// Sets the same pair of values as the initial seed, returning the page to its starting
        /// state. Both parameters are written so that exactly one of them holds "1". The command
        /// parameter is ignored.
        /// </summary>
        private void cmdExchanger_CommandExecute(object parameter)
        {
            ResolveUpdateParameter("ParamSpecVisible", "1");
            ResolveUpdateParameter("ParamSummaryVisible", "0");
        }
        /// <summary>
        /// Mirror of cmdExchanger_CommandExecute. From the seed, ParamSpecVisible becomes "0" and
        /// ParamSummaryVisible becomes "1". The summary test then passes and the spec test fails,
        /// so the exchanger command becomes runnable and this one does not.
        /// </summary>
        private void cmdSummary_CommandExecute(object parameter)
        {
            ResolveUpdateParameter("ParamSpecVisible", "0");
            ResolveUpdateParameter("ParamSummaryVisible", "1");
        }
        /// <summary>
        /// Built on first read and cached, so every binding shares one command instance. The
        /// can-execute path is the registered declaration name plus .Value, evaluated against this
        /// view model.
        /// </summary>
        public ICommand cmdExchanger_Command
        {
            get
            {
                if (_cmdExchanger_Command == null)
                {
                    _cmdExchanger_Command = new CxvDelegateCommand<object>(cmdExchanger_CommandExecute, 
                                                                           this, 
                                                                           cmdExchangerCanExecuteProperty.Name + ".Value");
                }
                return _cmdExchanger_Command;
            }
        }
        /// <summary>
        /// Stays null until cmdExchanger_Command is first read.
        /// </summary>
        private ICommand _cmdExchanger_Command = null;
        /// <summary>
        /// Same lazy pattern as cmdExchanger_Command, binding its can-execute state to
        /// cmdSummaryCanExecute.Value.
        /// </summary>
        public ICommand cmdSummary_Command
        {
            get
            {
                if (_cmdSummary_Command == null)
                {
                    _cmdSummary_Command = new CxvDelegateCommand<object>(cmdSummary_CommandExecute, 
                                                                           this, 
                                                                           cmdSummaryCanExecuteProperty.Name + ".Value");
                }
                return _cmdSummary_Command;
            }
        }
        /// <summary>
        /// Stays null until cmdSummary_Command is first read.
        /// </summary>
        private ICommand _cmdSummary_Command = null;
        /// <summary>
        /// Its Name is read when cmdExchanger_Command builds the command. Any instance access
        /// happens after the static constructor has assigned it.
        /// </summary>
        public static CxvPropertyDeclaration cmdExchangerCanExecuteProperty;
        /// <summary>
        /// Uses an as cast, so this returns null rather than throwing when the stored value is not
        /// a CxvLogicalPropertyData.
        /// </summary>
        public CxvLogicalPropertyData cmdExchangerCanExecute
        {
            get
            {
                return GetValue(cmdExchangerCanExecuteProperty) as CxvLogicalPropertyData;
            }
        }
        /// <summary>
        /// Read for its Name when cmdSummary_Command is first built.
        /// </summary>
        public static CxvPropertyDeclaration cmdSummaryCanExecuteProperty;
        /// <summary>
        /// Same as-cast read as cmdExchangerCanExecute; a value of another type yields null.
        /// </summary>
        public CxvLogicalPropertyData cmdSummaryCanExecute
        {
            get
            {
                return GetValue(cmdSummaryCanExecuteProperty) as CxvLogicalPropertyData;
            }
        }
    }
}
