/*
 * Describes the data behind a component grid on a batch-separation tab. The outer view model
 * publishes one vector property whose items are instances of the nested item template, with rows
 * indexed over the children of @main.Input.COMP_GROUP. Each item registers eight properties whose
 * data paths end in .@y, so every row reads the entries of several input lists at that row's own
 * index. All declarations are built once, in static constructors, and read back through getters
 * that call GetValue. The matching tab page selects this class by setting its ViewModelType to it.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Instances hold no fields of their own, so every value read here comes from GetValue on the
    /// inherited base, keyed by the static declaration.
    /// </summary>
    public class MMBatchSep_Blocko_CompList_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Declaration handle for the grid's rows. It is static readonly, so it can be assigned
        /// only in the static constructor below, which runs before any instance can read it.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdFeedProducts_GridData_Property;
        
        /// <summary>
        /// Typed as object, so callers must cast it to use the rows. There is no setter in this
        /// class.
        /// </summary>
        public object grdFeedProducts_GridData
        {
            get
            {
                return this.GetValue(grdFeedProducts_GridData_Property);
            }
        }
        
        /// <summary>
        /// Empty, because all configuration is static and nothing is added per instance.
        /// </summary>
        public MMBatchSep_Blocko_CompList_ViewModel()
        {
        }
        
        /// <summary>
        /// Runs once, before the type is first used, so the declaration field is set before any
        /// getter can pass it to GetValue.
        /// </summary>
        static MMBatchSep_Blocko_CompList_ViewModel()
        {
            // ItemType picks the class built for each row, and the index basis names the index y.
            // That name must match the @y placeholder that ends every DataPath in
            // grdFeedProducts_GridData_ItemTemplate, or the rows lose their tie to COMP_GROUP. For
            // example, on the row whose index is resolved as y, MMComboBox3_var1 reads
            // @main.Input.CL_CHEMISTRY.@y and MMComboBox2_var1 reads @main.Input.CL_HENRYCOMP.@y
            // with that same y.
            CxvPropertyDeclaration argument_Property_3_0 = CxvPropertyDeclaration.Register("grdFeedProducts_GridData", typeof(MMBatchSep_Blocko_CompList_ViewModel), new CxvVectorProperty {
                        ItemType = typeof(grdFeedProducts_GridData_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis {
                                Name = "y", 
                                DataPath = "@main.Input.COMP_GROUP", 
                                UseChildId = true
                            }
                    });
            // Register's result is kept in a local first and then stored, so the static field is
            // written exactly once.
            grdFeedProducts_GridData_Property = argument_Property_3_0;
        }
        
        /// <summary>
        /// One row of the component grid. All eight declarations below share the .@y suffix, so
        /// each instance reads its values at the index supplied for its own row.
        /// </summary>
        public class grdFeedProducts_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Eight static declarations, one per column. Each is set exactly once in the static
            /// constructor below and is read by the getter with the same name.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
            
            public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property;
            
            public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property;
            
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property;
            
            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property;
            
            public static readonly CxvPropertyDeclaration MMComboBox1_3_MultiMap_Property;
            
            public static readonly CxvPropertyDeclaration MMComboBox1_2_var1_Property;
            
            public static readonly CxvPropertyDeclaration MMComboBox1_0_var1_Property;
            
            /// <summary>
            /// Like every getter in this class, it returns the raw value as object and has no
            /// setter. The value comes from the declaration registered under the same name.
            /// </summary>
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
            
            public object MMComboBox5_var1
            {
                get
                {
                    return this.GetValue(MMComboBox5_var1_Property);
                }
            }
            
            public object MMComboBox4_MultiMap
            {
                get
                {
                    return this.GetValue(MMComboBox4_MultiMap_Property);
                }
            }
            
            public object MMComboBox3_var1
            {
                get
                {
                    return this.GetValue(MMComboBox3_var1_Property);
                }
            }
            
            public object MMComboBox2_var1
            {
                get
                {
                    return this.GetValue(MMComboBox2_var1_Property);
                }
            }
            
            public object MMComboBox1_3_MultiMap
            {
                get
                {
                    return this.GetValue(MMComboBox1_3_MultiMap_Property);
                }
            }
            
            public object MMComboBox1_2_var1
            {
                get
                {
                    return this.GetValue(MMComboBox1_2_var1_Property);
                }
            }
            
            public object MMComboBox1_0_var1
            {
                get
                {
                    return this.GetValue(MMComboBox1_0_var1_Property);
                }
            }
            
            public grdFeedProducts_GridData_ItemTemplate()
            {
            }
            
            /// <summary>
            /// The order of registration here only decides the order in which the static fields are
            /// filled. Each field is assigned right after its own Register call, so none is read
            /// before it is set.
            /// </summary>
            static grdFeedProducts_GridData_ItemTemplate()
            {
                // Exposed as a character value and shown in upper case; it reads the same COMP_GROUP
                // child as MMComboBox5_var1, which also exposes it as a character value.
                CxvPropertyDeclaration argument_Property_8_0 = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty {
                            ExposeAs = CxvVariableTypeCode.CompChrValue, 
                            DataPath = "@main.Input.COMP_GROUP.@y", 
                            DisplayedCase = CxsDisplayedCase.Upper
                        });
                MMTextBox1_var1_Property = argument_Property_8_0;
                
                #line 357 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_CompList.xaml"
                // Declared on the same path as MMTextBox1_var1 but without DisplayedCase, so this
                // one carries no upper-case display setting.
                CxvPropertyDeclaration argument_Property_8_1 = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty {
                            ExposeAs = CxvVariableTypeCode.CompChrValue, 
                            DataPath = "@main.Input.COMP_GROUP.@y"
                        });
                
                #line default
                #line hidden
                MMComboBox5_var1_Property = argument_Property_8_1;
                
                #line 406 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_CompList.xaml"
                // A multi-map turns the choice made in the list into values for its declared
                // variables. Here one variable is mapped, and each of the two options gives it a
                // single string. IsEnabledCondition ties the box's enabled state to a logical test
                // on @main.CC Nodes.CLCHEML.@y. That path uses the same row index, so the test is
                // made per row.
                CxvPropertyDeclaration argument_Property_8_2 = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvMultiMapProperty {
                            Variables = {
                                    new CxvMultiMapVariable {
                                        // This Name is the key that each CxvMultiMapValue.Variable
                                        // below refers to. The two must stay identical, or an
                                        // option would name a variable this map does not declare.
                                        Name = "MMComboBox4_var1", 
                                        DataPath = "@main.Input.CL_TRUECOMPS.@y"
                                    }                                }, 
                            Options = {
                                    new CxvMultiMapOption {
                                        // Display holds the shown text and DisplayResourceKey a
                                        // separate resource key for it. Value is the option's own
                                        // identifier, distinct from the "YES" it assigns to
                                        // CL_TRUECOMPS.@y.
                                        Display = "True components", 
                                        DisplayResourceKey = "MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_True_components", 
                                        Value = "MMComboBox4_MultiMapOption_1", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                    // Choosing the first option gives CL_TRUECOMPS.@y
                                                    // the value "YES". Choosing the second gives "NO".
                                                    Variable = "MMComboBox4_var1", 
                                                    Value = "YES"
                                                }                                        }
                                    }, 
                                    new CxvMultiMapOption {
                                        Display = "Apparent components", 
                                        DisplayResourceKey = "MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_Apparent_components", 
                                        Value = "MMComboBox4_MultiMapOption_2", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                    Variable = "MMComboBox4_var1", 
                                                    Value = "NO"
                                                }                                        }
                                    }                                
                            }, 
                            IsEnabledCondition = new CxvLogicalTest {
                                DataPath = "@main.CC Nodes.CLCHEML.@y"
                            }
                        });
                MMComboBox4_MultiMap_Property = argument_Property_8_2;
                
                #line 510 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_CompList.xaml"
                // A plain character value at the row's index in CL_CHEMISTRY. Unlike the two
                // multi-maps, it declares no option list and no enable condition.
                CxvPropertyDeclaration argument_Property_8_3 = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty {
                            ExposeAs = CxvVariableTypeCode.CompChrValue, 
                            DataPath = "@main.Input.CL_CHEMISTRY.@y"
                        });
                
                #line default
                #line hidden
                MMComboBox3_var1_Property = argument_Property_8_3;
                
                #line 563 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_CompList.xaml"
                // Follows the same pattern as MMComboBox3_var1, but reads CL_HENRYCOMP.@y.
                CxvPropertyDeclaration argument_Property_8_4 = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty {
                            ExposeAs = CxvVariableTypeCode.CompChrValue, 
                            DataPath = "@main.Input.CL_HENRYCOMP.@y"
                        });
                
                #line default
                #line hidden
                MMComboBox2_var1_Property = argument_Property_8_4;
                
                #line 615 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_CompList.xaml"
                // Six options map one-to-one onto the strings "0" to "5" in CL_SOLUWATER.@y. No
                // IsEnabledCondition is given, unlike MMComboBox4_MultiMap, so no enable rule is
                // declared for this box.
                CxvPropertyDeclaration argument_Property_8_5 = CxvPropertyDeclaration.Register("MMComboBox1_3_MultiMap", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvMultiMapProperty {
                            Variables = {
                                    new CxvMultiMapVariable {
                                        // Every CxvMultiMapValue below names this variable.
                                        // Renaming it means changing all six of those entries to
                                        // match.
                                        Name = "MMComboBox1_3_var1", 
                                        DataPath = "@main.Input.CL_SOLUWATER.@y"
                                    }                                }, 
                            Options = {
                                    new CxvMultiMapOption {
                                        // Option identifiers run from _1 to _6, while the codes
                                        // they set run from "0" to "5". For example, choosing "2 -
                                        // Unsaturated primary package" selects
                                        // MMComboBox1_3_MultiMapOption_3 and sets "2", so each
                                        // option's suffix is its code plus one.
                                        Display = "0 - Saturated steam table", 
                                        DisplayResourceKey = "MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table", 
                                        Value = "MMComboBox1_3_MultiMapOption_1", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                    // Each option sets just this one variable, which
                                                    // matches the single variable declared above.
                                                    Variable = "MMComboBox1_3_var1", 
                                                    Value = "0"
                                                }                                        }
                                    }, 
                                    new CxvMultiMapOption {
                                        Display = "1 - Saturated primary package", 
                                        DisplayResourceKey = "MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package", 
                                        Value = "MMComboBox1_3_MultiMapOption_2", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                    Variable = "MMComboBox1_3_var1", 
                                                    Value = "1"
                                                }                                        }
                                    }, 
                                    new CxvMultiMapOption {
                                        Display = "2 - Unsaturated primary package", 
                                        DisplayResourceKey = "MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package", 
                                        Value = "MMComboBox1_3_MultiMapOption_3", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                    Variable = "MMComboBox1_3_var1", 
                                                    Value = "2"
                                                }                                        }
                                    }, 
                                    new CxvMultiMapOption {
                                        Display = "3 - No correction", 
                                        DisplayResourceKey = "MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_3___No_correction", 
                                        Value = "MMComboBox1_3_MultiMapOption_4", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                    Variable = "MMComboBox1_3_var1", 
                                                    Value = "3"
                                                }                                        }
                                    }, 
                                    new CxvMultiMapOption {
                                        Display = "4 - Water solubility is one", 
                                        DisplayResourceKey = "MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one", 
                                        Value = "MMComboBox1_3_MultiMapOption_5", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                    Variable = "MMComboBox1_3_var1", 
                                                    Value = "4"
                                                }                                        }
                                    }, 
                                    new CxvMultiMapOption {
                                        Display = "5 - Unsaturated steam", 
                                        DisplayResourceKey = "MMBatchSep_Blocko_CompList_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam", 
                                        Value = "MMComboBox1_3_MultiMapOption_6", 
                                        Values = {
                                                new CxvMultiMapValue {
                                                    Variable = "MMComboBox1_3_var1", 
                                                    Value = "5"
                                                }                                        }
                                    }                                
                            }
                        });
                MMComboBox1_3_MultiMap_Property = argument_Property_8_5;
                
                #line 718 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_CompList.xaml"
                // The row's entry in CL_FREEWATER, exposed as a character value.
                CxvPropertyDeclaration argument_Property_8_6 = CxvPropertyDeclaration.Register("MMComboBox1_2_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty {
                            ExposeAs = CxvVariableTypeCode.CompChrValue, 
                            DataPath = "@main.Input.CL_FREEWATER.@y"
                        });
                
                #line default
                #line hidden
                MMComboBox1_2_var1_Property = argument_Property_8_6;
                
                #line 770 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_CompList.xaml"
                // The last column, reading CL_OPSETNAME.@y. Like the other plain variables, it has
                // no display-case or enable setting.
                CxvPropertyDeclaration argument_Property_8_7 = CxvPropertyDeclaration.Register("MMComboBox1_0_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty {
                            ExposeAs = CxvVariableTypeCode.CompChrValue, 
                            DataPath = "@main.Input.CL_OPSETNAME.@y"
                        });
                
                #line default
                #line hidden
                MMComboBox1_0_var1_Property = argument_Property_8_7;
            }
        }
    }
}
