/*
 * Declares the view model for a tab page of stage, section and component efficiency inputs. It
 * holds group-box frames whose visibility is tested against paths under @main.CC Nodes, three
 * combo maps over the single @main.Input.EFF value, and grids whose rows and cells read paths
 * under @main.Input. The static constructor registers each outer declaration once into a static
 * readonly field, and each read-only property passes that field to the inherited GetValue. Grid
 * properties are vectors whose index basis names y or x, and nested item templates resolve their
 * data paths through those names, so @y and @x in a template must match the names the enclosing
 * vectors declare. The component grid nests a vector inside each row, giving a y by x layout whose
 * column headers come from a separate header vector.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using System.Windows;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Adds no instance state of its own and exposes only getters: each one reads through GetValue
    /// of the MMTabPageViewModel base, using one of the static declarations below.
    /// </summary>
    public class MMPetrofrac_SEffic_Stage_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// These ten declaration fields stay null until the static constructor assigns them. C#
        /// runs that constructor before the first static member access or instance creation, so the
        /// getters below never see an unassigned field. An exception from any Register call
        /// surfaces as TypeInitializationException.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraType1_state_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboEFF_0_MultiMap_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdStage_GridData_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraSecEff_state_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboEFF_1_MultiMap_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdPressure_Drop_GridData_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboEFF_2_MultiMap_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraType2_state_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdVapor_Comp_GridData_Property;
        
        /// <summary>
        /// The registered string repeats this field name's lower-case comp, which differs from the
        /// Comp in grdVapor_Comp_GridData, so each name has to be spelled exactly as registered.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdVapor_comp_GridHeader_Property;
        
        /// <summary>
        /// Like every getter here, it adds no conversion and returns the stored value typed as
        /// object, so consumers cast or bind to it themselves.
        /// </summary>
        public object fraType1_state {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.fraType1_state_Property);
            }
        }
        
        public object cboEFF_0_MultiMap {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.cboEFF_0_MultiMap_Property);
            }
        }
        
        public object grdStage_GridData {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.grdStage_GridData_Property);
            }
        }
        
        public object fraSecEff_state {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.fraSecEff_state_Property);
            }
        }
        
        public object cboEFF_1_MultiMap {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.cboEFF_1_MultiMap_Property);
            }
        }
        
        public object grdPressure_Drop_GridData {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.grdPressure_Drop_GridData_Property);
            }
        }
        
        public object cboEFF_2_MultiMap {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.cboEFF_2_MultiMap_Property);
            }
        }
        
        public object fraType2_state {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.fraType2_state_Property);
            }
        }
        
        public object grdVapor_Comp_GridData {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_Property);
            }
        }
        
        public object grdVapor_comp_GridHeader {
            get {
                return this.GetValue(MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_comp_GridHeader_Property);
            }
        }
        
        /// <summary>
        /// Registration follows the field list. No declaration refers to another through these
        /// fields, so order matters only in that each field is written exactly once here. Each call
        /// passes this class as the owner type, tying the declaration to the view model whose
        /// getters read it.
        /// </summary>
        static MMPetrofrac_SEffic_Stage_ViewModel() {
            // Frame visibility is one test on the GSEFFSTG node's @id with no operator or value
            // given, so what counts as a pass is left to the CxvLogicalTest defaults.
            MMPetrofrac_SEffic_Stage_ViewModel.fraType1_state_Property = CxvPropertyDeclaration.Register("fraType1_state", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvGroupBoxProperty() {
                        IsVisibleCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.GSEFFSTG.@id",
                            },
                    });
            // Maps the combo selection onto the variable cboEFF_0_EFF, which is bound to
            // @main.Input.EFF. The Vaporization option pairs that variable with VAPOR and Murphree
            // pairs it with MURPHREE. The option Value strings only name the options and are not
            // the values placed on the variable.
            MMPetrofrac_SEffic_Stage_ViewModel.cboEFF_0_MultiMap_Property = CxvPropertyDeclaration.Register("cboEFF_0_MultiMap", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                // The variable name is local to this multi-map and each
                                // CxvMultiMapValue below names it in Variable, so renaming it here
                                // means renaming the Variable entry in both options.
                                Name = "cboEFF_0_EFF",
                                DataPath = "@main.Input.EFF",
                            },
                        },
                        Options = {
                            new CxvMultiMapOption() {
                                // Each option's resource key is unique across the three combos,
                                // with _1 and _2 added for the later ones, even though all three
                                // show the same two labels.
                                Display = "Vaporization",
                                DisplayResourceKey = "MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization",
                                Value = "cboEFF_0_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue() {
                                        // VAPOR is the value tied to this option, so the entry in
                                        // @main.Input.EFF is compared against it when the combo's
                                        // current option is chosen.
                                        Variable = "cboEFF_0_EFF",
                                        Value = "VAPOR",
                                    },
                                },
                            },
                            new CxvMultiMapOption() {
                                Display = "Murphree",
                                DisplayResourceKey = "MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree",
                                Value = "cboEFF_0_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboEFF_0_EFF",
                                        Value = "MURPHREE",
                                    },
                                },
                            },
                        },
                    });
            // Row count comes from a child-count index basis over STR_STAGE_EF.@id. The name y
            // declared here is what @y in the item template's paths refers to. UseChildId is
            // false, as in every vector in this file.
            MMPetrofrac_SEffic_Stage_ViewModel.grdStage_GridData_Property = CxvPropertyDeclaration.Register("grdStage_GridData", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdStage_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis() {
                                Name = "y",
                                DataPath = "@main.Input.STR_STAGE_EF.@id",
                                UseChildId = false,
                            },
                    });
            // The secondary-efficiency frame tests the GSEFFSEC node alone. fraType2 below tests
            // the same node with NotEquals 1, so one value takes part in both frames' visibility.
            MMPetrofrac_SEffic_Stage_ViewModel.fraSecEff_state_Property = CxvPropertyDeclaration.Register("fraSecEff_state", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvGroupBoxProperty() {
                        IsVisibleCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.GSEFFSEC.@id",
                            },
                    });
            // Has the same two options and the same EFF path as cboEFF_0 under separately indexed
            // variable and option names, so the three combos present one underlying value.
            MMPetrofrac_SEffic_Stage_ViewModel.cboEFF_1_MultiMap_Property = CxvPropertyDeclaration.Register("cboEFF_1_MultiMap", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                Name = "cboEFF_1_EFF",
                                DataPath = "@main.Input.EFF",
                            },
                        },
                        Options = {
                            new CxvMultiMapOption() {
                                Display = "Vaporization",
                                DisplayResourceKey = "MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_1",
                                Value = "cboEFF_1_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboEFF_1_EFF",
                                        Value = "VAPOR",
                                    },
                                },
                            },
                            new CxvMultiMapOption() {
                                Display = "Murphree",
                                DisplayResourceKey = "MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_1",
                                Value = "cboEFF_1_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboEFF_1_EFF",
                                        Value = "MURPHREE",
                                    },
                                },
                            },
                        },
                    });
            // The pressure-drop grid takes its row count from STR_E3_STG1 only. Its item template
            // also reads STR_E3_SEC and STR_E3_STG2 at the same @y, so the y used for those
            // vectors comes from STG1's count, not from theirs.
            MMPetrofrac_SEffic_Stage_ViewModel.grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.Register("grdPressure_Drop_GridData", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis() {
                                Name = "y",
                                DataPath = "@main.Input.STR_E3_STG1.@id",
                                UseChildId = false,
                            },
                    });
            // Third copy of the EFF combo map, with variable and option names carrying the _2
            // index. Because all three combos bind @main.Input.EFF, their VAPOR and MURPHREE
            // values have to stay the same across the three if the options are edited.
            MMPetrofrac_SEffic_Stage_ViewModel.cboEFF_2_MultiMap_Property = CxvPropertyDeclaration.Register("cboEFF_2_MultiMap", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvMultiMapProperty() {
                        Variables = {
                            new CxvMultiMapVariable() {
                                Name = "cboEFF_2_EFF",
                                DataPath = "@main.Input.EFF",
                            },
                        },
                        Options = {
                            new CxvMultiMapOption() {
                                Display = "Vaporization",
                                DisplayResourceKey = "MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_2",
                                Value = "cboEFF_2_MultiMapOption_1",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboEFF_2_EFF",
                                        Value = "VAPOR",
                                    },
                                },
                            },
                            new CxvMultiMapOption() {
                                Display = "Murphree",
                                DisplayResourceKey = "MMPetrofrac_SEffic_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_2",
                                Value = "cboEFF_2_MultiMapOption_2",
                                Values = {
                                    new CxvMultiMapValue() {
                                        Variable = "cboEFF_2_EFF",
                                        Value = "MURPHREE",
                                    },
                                },
                            },
                        },
                    });
            // Visible only when both sub-tests pass under And: the GSEFFCMP node test, and
            // GSEFFSEC NotEquals 1. With GSEFFSEC at 1 the second test fails and the frame stays
            // hidden whatever GSEFFCMP holds. With GSEFFSEC at 0, visibility rests on the GSEFFCMP
            // test alone.
            MMPetrofrac_SEffic_Stage_ViewModel.fraType2_state_Property = CxvPropertyDeclaration.Register("fraType2_state", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvGroupBoxProperty() {
                        IsVisibleCondition = new CxvLogicalTest() {
                                Operator = CxvLogicalOperator.And,
                                SubConditions = {
                                    new CxvLogicalTest() {
                                        // Like the top-level frame tests, this sub-test gives only
                                        // a path and leaves operator and value to the defaults,
                                        // whereas its sibling states both.
                                        DataPath = "@main.CC Nodes.GSEFFCMP.@id",
                                    },
                                    new CxvLogicalTest() {
                                        DataPath = "@main.CC Nodes.GSEFFSEC.@id",
                                        Operator = CxvLogicalOperator.NotEquals,
                                        Value = 1,
                                    },
                                },
                            },
                    });
            // Outer vector of the component grid: y counts the children of STR_COMP_EFF.@id. Each
            // row's item template then declares an inner vector, named x, over that row's own
            // children.
            MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_Property = CxvPropertyDeclaration.Register("grdVapor_Comp_GridData", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis() {
                                Name = "y",
                                DataPath = "@main.Input.STR_COMP_EFF.@id",
                                UseChildId = false,
                            },
                    });
            // Column headers count only the children of row #0, under the name x, while each row's
            // inner vector counts its own row's children. Header and cell columns line up only
            // while every row has as many children as row #0.
            MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_comp_GridHeader_Property = CxvPropertyDeclaration.Register("grdVapor_comp_GridHeader", typeof(MMPetrofrac_SEffic_Stage_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_comp_HeaderTemplate),
                        IndexBasis = new CxvChildCountIndexBasis() {
                                Name = "x",
                                DataPath = "@main.Input.STR_COMP_EFF.@id.#0",
                                UseChildId = false,
                            },
                    });
        }
        
        /// <summary>
        /// One stage-efficiency row. Both of its properties bind the same STR_STAGE_EF.@id.@y path,
        /// one plain and one exposed as a slider, so the text box and the spinner show one value.
        /// </summary>
        public class grdStage_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// Declarations in the nested templates are set by field initializers, which C# runs in
            /// text order before the type is first used, so these types need no static constructor.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtSTAGE_EFF_var1_Property = CxvPropertyDeclaration.Register("txtSTAGE_EFF_var1", typeof(grdStage_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Input.STR_STAGE_EF.@id.@y",
                    });
            
            /// <summary>
            /// ExposeAs Slider is the only difference from txtSTAGE_EFF_var1. The data path must
            /// stay identical for the two controls to share a value.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnSTAGE_EFF_var1_Property = CxvPropertyDeclaration.Register("spnSTAGE_EFF_var1", typeof(grdStage_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Slider,
                        DataPath = "@main.Input.STR_STAGE_EF.@id.@y",
                    });
            
            /// <summary>
            /// Getters in the nested templates use fully qualified names but work like the outer
            /// ones, passing the template's own declaration to GetValue.
            /// </summary>
            public object txtSTAGE_EFF_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdStage_GridData_ItemTemplate.txtSTAGE_EFF_var1_Property);
                }
            }
            
            public object spnSTAGE_EFF_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdStage_GridData_ItemTemplate.spnSTAGE_EFF_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// A pressure-drop row bound at one y to three vectors: STR_E3_STG1 twice, then STR_E3_SEC
        /// and STR_E3_STG2 once each.
        /// </summary>
        public class grdPressure_Drop_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// spnPRES_STAGE1_1 and spnPRES_STAGE1_0 share the STG1 path, and only this one is
            /// exposed as a slider.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_1_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Slider,
                        DataPath = "@main.Input.STR_E3_STG1.@id.@y",
                    });
            
            /// <summary>
            /// Reads the section vector at the row's y. That y comes from the enclosing vector's
            /// STG1 count, not from any count of SEC.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register("txtPDROP_SECNO_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Input.STR_E3_SEC.@id.@y",
                    });
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_0_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Input.STR_E3_STG1.@id.@y",
                    });
            
            /// <summary>
            /// Uses the same y as the STG1 and SEC cells, so the STG2 entry shown on a row is the
            /// one at STG1's row index.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnPRES_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE2_var1", typeof(grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Input.STR_E3_STG2.@id.@y",
                    });
            
            public object spnPRES_STAGE1_1_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate.spnPRES_STAGE1_1_var1_Property);
                }
            }
            
            public object txtPDROP_SECNO_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate.txtPDROP_SECNO_var1_Property);
                }
            }
            
            public object spnPRES_STAGE1_0_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate.spnPRES_STAGE1_0_var1_Property);
                }
            }
            
            public object spnPRES_STAGE2_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate.spnPRES_STAGE2_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// A component grid row: a slider over the row's own STR_COMP_EFF.@id.@y node, plus an
        /// inner vector that spreads that node's children across columns.
        /// </summary>
        public class grdVapor_Comp_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// Binds the whole row path, the same node whose children the inner vector counts, so
            /// the slider and the cells below sit on one node at different depths.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register("spnCOMP_EFF_var1", typeof(grdVapor_Comp_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Slider,
                        DataPath = "@main.Input.STR_COMP_EFF.@id.@y",
                    });
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdVapor_Comp_GridData_ItemTemplate), new CxvVectorProperty() {
                        ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis() {
                                Name = "x",
                                DataPath = "@main.Input.STR_COMP_EFF.@id.@y",
                                UseChildId = false,
                            },
                    });
            
            public object spnCOMP_EFF_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate.spnCOMP_EFF_var1_Property);
                }
            }
            
            public object inner {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate.inner_Property);
                }
            }
        }
        
        /// <summary>
        /// One cell at row y and column x. It relies on y from the outer vector and x from the
        /// row's inner vector being in scope together.
        /// </summary>
        public class grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// A parameter property rather than a variable: it exposes the parameter named x
            /// instead of reading a data path.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register("cboCOMP_EFF_var1", typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() {
                        Parameter = "x",
                    });
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register("txtCOMP_EFF_var1", typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Input.STR_COMP_EFF.@id.@y.@x",
                    });
            
            public object cboCOMP_EFF_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate.cboCOMP_EFF_var1_Property);
                }
            }
            
            public object txtCOMP_EFF_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate.txtCOMP_EFF_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// Template for each header column; it holds a single slider declaration over the row #0
        /// path.
        /// </summary>
        public class grdVapor_comp_HeaderTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// Header cell reads row #0 at column x, so headers always reflect the first row's
            /// entries.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(grdVapor_comp_HeaderTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Slider,
                        DataPath = "@main.Input.STR_COMP_EFF.@id.#0.@x",
                    });
            
            public object var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_comp_HeaderTemplate.var1_Property);
                }
            }
        }
        
        public class grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate_1 : BelneLia.LanroVex.MMControls.MMViewModel {
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register("cboCOMP_EFF_var1", typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate_1), new CxvParameterProperty() {
                        Parameter = "x",
                    });
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register("txtCOMP_EFF_var1", typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate_1), new CxvVariableProperty() {
                        DataPath = "@main.Input.STR_COMP_EFF.@id.@y.@x",
                    });
            
            public object cboCOMP_EFF_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate_1.cboCOMP_EFF_var1_Property);
                }
            }
            
            public object txtCOMP_EFF_var1 {
                get {
                    return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SEffic_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate_1.txtCOMP_EFF_var1_Property);
                }
            }
        }
    }
}
