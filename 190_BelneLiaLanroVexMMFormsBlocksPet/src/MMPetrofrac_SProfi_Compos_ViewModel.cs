/*
 * Declares the view model behind the Compos tab page: a set of registered, read-only properties
 * that choose a phase view and expose the chosen output data as a two-level grid. ADV3 tests
 * whether @main.Output.X5 has any children and ADV2 is derived from ADV3; together they pick which
 * item list advcbo1_AdvCollection offers. The user's pick lands in Views_Selected, compoutp maps
 * that pick to one output data path, and grdX5_GridData builds one row per child of that path and
 * one inner item per grandchild. Each property's value comes from GetValue on its static
 * declaration, so the declarations carry all the logic and the getters only read it.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    
    
    /// <summary>
    /// MMPetrofrac_SProfi_Compos_ViewModel
    /// </summary>
    public class MMPetrofrac_SProfi_Compos_ViewModel : MMTabPageViewModel {
        
        #region Static fields
        
        /// <summary>
        /// advcbo1_var1_Property property
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvParameterProperty() {
                    Parameter = "_3comp",
                });
        
        /// <summary>
        /// advcbo2_var1_Property property
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvParameterProperty() {
                    Parameter = "_2comp",
                });
        
        /// <summary>
        /// advcbo2_AdvCollection_Property property
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvAdvCollectionProperty() {
                    UseItemsCollection = true,
                    Items = {
                        new CxvAdvCollectionItem() {
                            // Each item pairs literal text with a resource key. These keys end in
                            // _1, which keeps them apart from the keys used by the advcbo1 lists
                            // below even though the words are the same.
                            Display = "Vapor",
                            DisplayResourceKey = "MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1",
                        },
                        new CxvAdvCollectionItem() {
                            Display = "Liquid",
                            DisplayResourceKey = "MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1",
                        },
                    },
                    SelectedItemBinding = "advcbo2_var1.Value",
                    CreateNewPrompt = "View:",
                    CreateNewPromptResourceKey = "MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1",
                });
        
        /// <summary>
        /// ADV3_Property property
        /// </summary>
        public static CxvPropertyDeclaration ADV3_Property = CxvPropertyDeclaration.Register("ADV3", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvLogicalProperty() {
                    DataPath = "@main.Output.X5",
                    DataAttribute = "child_count",
                    Operator = CxvLogicalOperator.NotEqual,
                    Value = 0,
                });
        
        /// <summary>
        /// ADV2_Property property
        /// </summary>
        public static CxvPropertyDeclaration ADV2_Property = CxvPropertyDeclaration.Register("ADV2", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvLogicalProperty() {
                    PropertyPath = "ADV3.Value",
                    Operator = CxvLogicalOperator.Equal,
                    Value = "False",
                });
        
        /// <summary>
        /// Views_SelectedProperty property
        /// </summary>
        public static CxvPropertyDeclaration Views_SelectedProperty = CxvPropertyDeclaration.Register("Views_Selected", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvParameterProperty() {
                    Parameter = "3comp",
                });
        
        /// <summary>
        /// advcbo1_AdvCollection_Property property
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvPropertySelector() {
                    Choices = {
                        new CxvPropertyChoice() {
                            // First choice: applies when X5 has at least one child. It is the only
                            // list that offers Organic, and the only one marked IsCalculated.
                            PropertyPath = "ADV3.Value",
                            Operator = CxvLogicalOperator.Equal,
                            Value = true,
                            Property = new CxvAdvCollectionProperty() {
                                UseItemsCollection = true,
                                Items = {
                                    new CxvAdvCollectionItem() {
                                        // Vapor, Liquid and Organic are the same three words
                                        // compoutp tests Views_Selected.Value against, so keep the
                                        // two sets aligned when renaming or adding an item.
                                        Display = "Vapor",
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor",
                                    },
                                    new CxvAdvCollectionItem() {
                                        Display = "Liquid",
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid",
                                    },
                                    new CxvAdvCollectionItem() {
                                        Display = "Organic",
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic",
                                    },
                                },
                                SelectedItemBinding = "Views_Selected.Value",
                                IsCalculated = true,
                            },
                        },
                        new CxvPropertyChoice() {
                            PropertyPath = "ADV2.Value",
                            Operator = CxvLogicalOperator.Equal,
                            Value = true,
                            Property = new CxvAdvCollectionProperty() {
                                UseItemsCollection = true,
                                Items = {
                                    new CxvAdvCollectionItem() {
                                        // Second choice: applies through ADV2, which tests ADV3's
                                        // value against the text "False". Organic is left out
                                        // here, so when X5 has no children the Organic branch of
                                        // compoutp, which reads X5, cannot be picked from this
                                        // list.
                                        Display = "Vapor",
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor",
                                    },
                                    new CxvAdvCollectionItem() {
                                        Display = "Liquid",
                                        DisplayResourceKey = "MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid",
                                    },
                                },
                                SelectedItemBinding = "Views_Selected.Value",
                            },
                        },
                    },
                });
        
        /// <summary>
        /// compoutp_Property property
        /// </summary>
        public static readonly CxvPropertyDeclaration compoutp_Property = CxvPropertyDeclaration.Register("compoutp", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvPropertySelector() {
                    Choices = {
                        new CxvPropertyChoice() {
                            // Each choice holds a single test of Views_Selected.Value; the Equal
                            // operator is set on the choice rather than on the test, and the
                            // choice's Property supplies the data path that compoutp resolves to.
                            Conditions = {
                                new CxvLogicalTest() {
                                    // Example: with Vapor selected, compoutp resolves to
                                    // @main.Output.Y4, and every grid path that starts with
                                    // @compoutp.@id then reads beneath Y4.
                                    PropertyPath = "Views_Selected.Value",
                                    Value = "Vapor",
                                },
                            },
                            Operator = CxvLogicalOperator.Equal,
                            Property = new CxvVariableProperty() {
                                DataPath = "@main.Output.Y4",
                            },
                        },
                        new CxvPropertyChoice() {
                            Conditions = {
                                new CxvLogicalTest() {
                                    // Example: with Liquid selected, compoutp resolves to
                                    // @main.Output.X4, so the grid rows are built from the
                                    // children of X4.
                                    PropertyPath = "Views_Selected.Value",
                                    Value = "Liquid",
                                },
                            },
                            Operator = CxvLogicalOperator.Equal,
                            Property = new CxvVariableProperty() {
                                DataPath = "@main.Output.X4",
                            },
                        },
                        new CxvPropertyChoice() {
                            Conditions = {
                                new CxvLogicalTest() {
                                    // Organic maps to X5, the same node whose child count drives
                                    // ADV3. This branch can only be reached through the three-item
                                    // list, which is offered when X5 has children.
                                    PropertyPath = "Views_Selected.Value",
                                    Value = "Organic",
                                },
                            },
                            Operator = CxvLogicalOperator.Equal,
                            Property = new CxvVariableProperty() {
                                DataPath = "@main.Output.X5",
                            },
                        },
                    },
                });
        
        /// <summary>
        /// grdX5_GridData_Property property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdX5_GridData_Property = CxvPropertyDeclaration.Register("grdX5_GridData", typeof(MMPetrofrac_SProfi_Compos_ViewModel), new CxvVectorProperty() {
                    ItemType = typeof(grdX5_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis() {
                        Name = "y",
                        DataPath = "@compoutp.@id",
                        UseChildId = true,
                    },
                });
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets advcbo1_var1
        /// </summary>
        public object advcbo1_var1 {
            // Each getter below has no setter and no backing field; every read goes through
            // GetValue with the declaration registered above.
            get {
                return this.GetValue(MMPetrofrac_SProfi_Compos_ViewModel.advcbo1_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets advcbo2_var1
        /// </summary>
        public object advcbo2_var1 {
            // Holds the _2comp parameter, which advcbo2_AdvCollection uses as its selected item
            // through the advcbo2_var1.Value binding.
            get {
                return this.GetValue(MMPetrofrac_SProfi_Compos_ViewModel.advcbo2_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets advcbo2_AdvCollection
        /// </summary>
        public object advcbo2_AdvCollection {
            // Returns the fixed two-item Vapor and Liquid collection. Unlike
            // advcbo1_AdvCollection, it does not depend on ADV3.
            get {
                return this.GetValue(MMPetrofrac_SProfi_Compos_ViewModel.advcbo2_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// Gets ADV3
        /// </summary>
        public object ADV3 {
            // Returns the result of the child-count comparison on X5, not the X5 data itself.
            get {
                return this.GetValue(ADV3_Property);
            }
        }
        
        /// <summary>
        /// Gets ADV2
        /// </summary>
        public object ADV2 {
            // Follows ADV3, because ADV2's declaration reads ADV3.Value.
            get {
                return this.GetValue(ADV2_Property);
            }
        }
        
        /// <summary>
        /// Gets Views_Selected
        /// </summary>
        public object Views_Selected {
            // Both advcbo1 lists write their selection here, and compoutp reads it. The starting
            // value comes from the 3comp parameter.
            get {
                return this.GetValue(Views_SelectedProperty);
            }
        }
        
        /// <summary>
        /// Gets advcbo1_AdvCollection
        /// </summary>
        public object advcbo1_AdvCollection {
            // Returns whichever collection the selector chose: the three-item list when ADV3 is
            // true, or the two-item list when ADV2 is true.
            get {
                return this.GetValue(MMPetrofrac_SProfi_Compos_ViewModel.advcbo1_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// Gets compoutp
        /// </summary>
        public object compoutp {
            // Returns the variable whose test matched Views_Selected. If the selection is none of
            // the three words, no choice matches.
            get {
                return this.GetValue(MMPetrofrac_SProfi_Compos_ViewModel.compoutp_Property);
            }
        }
        
        /// <summary>
        /// Gets grdX5_GridData
        /// </summary>
        public object grdX5_GridData {
            // Returns the row vector. Its length follows the child count of the node that compoutp
            // resolves to, and each entry is a grdX5_GridData_ItemTemplate.
            get {
                return this.GetValue(MMPetrofrac_SProfi_Compos_ViewModel.grdX5_GridData_Property);
            }
        }
        
        #endregion
        
        
        public class grdX5_GridData_ItemTemplate : MMViewModel {
            
            #region Static fields
            
            /// <summary>
            /// txtX5_2_var1_Property property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register("txtX5_2_var1", typeof(grdX5_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Variant,
                        DataPath = "@compoutp.@id.@y",
                    });
            
            /// <summary>
            /// inner_Property property
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdX5_GridData_ItemTemplate), new CxvVectorProperty() {
                        ItemType = typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis() {
                            Name = "x",
                            DataPath = "@compoutp.@id.@y",
                            UseChildId = true,
                        },
                    });
            #endregion
            
            #region Properties
            
            /// <summary>
            /// Gets txtX5_2_var1
            /// </summary>
            public object txtX5_2_var1 {
                // Reads the row's own node at @compoutp.@id.@y, exposed as a Variant rather than a
                // typed value.
                get {
                    return this.GetValue(grdX5_GridData_ItemTemplate.txtX5_2_var1_Property);
                }
            }
            
            /// <summary>
            /// Gets inner
            /// </summary>
            public object inner {
                // Returns the inner vector. It nests a second child-count index named "x" under
                // this row's node, so @x is only meaningful inside an inner item. Example: a row
                // node with four children yields four inner items.
                get {
                    return this.GetValue(grdX5_GridData_ItemTemplate.inner_Property);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// One cell inside a row. It sees both index names: y from the enclosing row and x from its
        /// own position.
        /// </summary>
        public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
            
            #region Static fields
            
            /// <summary>
            /// txtX5_0_var1_Property property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() {
                        Parameter = "x",
                    });
            
            /// <summary>
            /// txtX5_1_var1_Property property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@compoutp.@id.@y.@x",
                    });
            #endregion
            
            #region Properties
            
            /// <summary>
            /// Gets txtX5_0_var1
            /// </summary>
            public object txtX5_0_var1 {
                // Reads the "x" parameter set by the inner vector's index basis. Because
                // UseChildId is set, this is the child's identifier rather than a positional
                // count.
                get {
                    return this.GetValue(grdX5_GridData_ItemTemplate_inner_ItemTemplate.txtX5_0_var1_Property);
                }
            }
            
            /// <summary>
            /// Gets txtX5_1_var1
            /// </summary>
            public object txtX5_1_var1 {
                // Reads the grandchild value at @compoutp.@id.@y.@x, so changing the selection
                // re-targets every cell through compoutp.
                get {
                    return this.GetValue(grdX5_GridData_ItemTemplate_inner_ItemTemplate.txtX5_1_var1_Property);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Declares the same pair of properties as grdX5_GridData_ItemTemplate_inner_ItemTemplate,
        /// but registered against this type, so its getters resolve this class's own declarations.
        /// </summary>
        public class grdX5_GridData_ItemTemplate_inner_ItemTemplate_1 : MMViewModel {
            
            #region Static fields
            
            /// <summary>
            /// txtX5_0_var1_Property property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate_1), new CxvParameterProperty() {
                        Parameter = "x",
                    });
            
            /// <summary>
            /// txtX5_1_var1_Property property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate_1), new CxvVariableProperty() {
                        DataPath = "@compoutp.@id.@y.@x",
                    });
            #endregion
            
            #region Properties
            
            /// <summary>
            /// Gets txtX5_0_var1
            /// </summary>
            public object txtX5_0_var1 {
                // Returns the "x" parameter, as in the inner template above.
                get {
                    return this.GetValue(grdX5_GridData_ItemTemplate_inner_ItemTemplate_1.txtX5_0_var1_Property);
                }
            }
            
            /// <summary>
            /// Gets txtX5_1_var1
            /// </summary>
            public object txtX5_1_var1 {
                // Reads @compoutp.@id.@y.@x, so it depends on both the y and x index names being
                // in scope when it is evaluated.
                get {
                    return this.GetValue(grdX5_GridData_ItemTemplate_inner_ItemTemplate_1.txtX5_1_var1_Property);
                }
            }
            #endregion
        }
    }
}


#pragma warning restore 1591
