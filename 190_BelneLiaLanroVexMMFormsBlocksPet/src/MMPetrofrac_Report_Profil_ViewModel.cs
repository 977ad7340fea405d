/*
 * Declares the view model for a report-options tab. Dropdown choices map onto string codes at
 * paths under @main.Input, two grids get one row per child of an input node, and a derived flag
 * tracks whether the third tray option is chosen. All property declarations are registered once in
 * static constructors, and each public getter only reads its value back through GetValue with the
 * matching declaration. The nested item templates describe a single grid row. Their data paths use
 * the @y placeholder that the owning vector property's index basis names, so row templates and
 * grid declarations must change together.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using System;
    using Microsoft.Practices.Unity;
    using System.Windows;
    
    
    /// <summary>
    /// Every property here is read-only from C#, and values come from the declarations below
    /// through the inherited GetValue. Behaviour changes belong in the registrations, not in the
    /// getters.
    /// </summary>
    public class MMPetrofrac_Report_Profil_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Each field holds the handle returned by Register for one property, and the getters pass
        /// it to GetValue. The static constructor assigns all of them before any instance getter
        /// can run.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboFormat_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboOrder_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTR_Wide_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrTRAY_OPTION_MultiMap_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea2_GridData_Property;
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdPhase_GridData_Property;
        /// <summary>
        /// This is a derived flag rather than stored input data. The logical declaration registered
        /// last in the static constructor computes it from ogrTRAY_OPTION_MultiMap.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration IsGridEnabled_Property;
        
        public object cboFormat_MultiMap {
            get { return this.GetValue(cboFormat_MultiMap_Property); }
        }
        
        public object cboOrder_MultiMap {
            get { return this.GetValue(cboOrder_MultiMap_Property); }
        }
        
        public object cboTR_Wide_MultiMap {
            get { return this.GetValue(cboTR_Wide_MultiMap_Property); }
        }
        
        public object ogrTRAY_OPTION_MultiMap {
            get { return this.GetValue(ogrTRAY_OPTION_MultiMap_Property); }
        }
        
        public object MMScrollArea2_GridData {
            get { return this.GetValue(MMScrollArea2_GridData_Property); }
        }
        
        public object grdPhase_GridData {
            get { return this.GetValue(grdPhase_GridData_Property); }
        }
        
        public object IsGridEnabled {
            get { return this.GetValue(IsGridEnabled_Property); }
        }
        
        public MMPetrofrac_Report_Profil_ViewModel() {
        }
        
        /// <summary>
        /// Runs once before the type is first used, so every declaration exists before any instance
        /// calls GetValue. The name string passed to each Register call matches the C# property
        /// name. IsGridEnabled refers to another property through that string, so a renamed
        /// property must keep its registered name in step.
        /// </summary>
        static MMPetrofrac_Report_Profil_ViewModel() {
            // Three-way choice stored through the cboFormat_display variable at
            // @main.Input.FORMAT. Each option carries an internal Value id, a label with its
            // resource key, and the code it assigns to the variable. For example, picking the
            // second option sets cboFormat_display to STAGE. Other declarations compare against
            // the option ids, not the codes.
            cboFormat_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboFormat_MultiMap",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                        Variables = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="cboFormat_display", DataPath = "@main.Input.FORMAT" },
                        },
                        Options = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "Stagewise profiles for each property", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stagewise_profiles_for_each_property", Value="cboFormat_MultiMapOption_1", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboFormat_display", Value = "PROFILE" },
                                 }
                                },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "Property reports for individual stages", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Property_reports_for_individual_stage", Value="cboFormat_MultiMapOption_2", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboFormat_display", Value = "STAGE" },
                                 }
                                },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "Both stagewise profiles and stage reports", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Both_stagewise_profiles_and_stage_rep", Value="cboFormat_MultiMapOption_3", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboFormat_display", Value = "COMBINED" },
                                 }
                                },
                        },
                }
                );
            // Same pattern with two options, TOP-DOWN or BOTTOM-UP stage numbering, kept at
            // @main.Input.ORDER.
            cboOrder_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboOrder_MultiMap",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                        Variables = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="cboOrder_display", DataPath = "@main.Input.ORDER" },
                        },
                        Options = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "Number the stages from top to bottom", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_top_to_bottom", Value="cboOrder_MultiMapOption_1", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboOrder_display", Value = "TOP-DOWN" },
                                 }
                                },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "Number the stages from bottom to top", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Number_the_stages_from_bottom_to_top", Value="cboOrder_MultiMapOption_2", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboOrder_display", Value = "BOTTOM-UP" },
                                 }
                                },
                        },
                }
                );
            // Report width choice: the 80-column option stores NO and the 132-column option stores
            // YES at @main.Input.TR_WIDE. The stored code is therefore a yes/no flag for wide
            // output, not a width number.
            cboTR_Wide_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboTR_Wide_MultiMap",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                        Variables = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="cboTR_Wide_display", DataPath = "@main.Input.TR_WIDE" },
                        },
                        Options = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "Standard (80 characters)", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Standard__80_columns_", Value="cboTR_Wide_MultiMapOption_1", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboTR_Wide_display", Value = "NO" },
                                 }
                                },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "Wide (132 characters)", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Wide__132_columns_", Value="cboTR_Wide_MultiMapOption_2", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboTR_Wide_display", Value = "YES" },
                                 }
                                },
                        },
                }
                );
            // Tray selection for the report, stored at @main.Input.TRAY_OPTION as BRIEF, ALL-TRAYS
            // or INCL-TRAYS. Only the third option, with id ogrTRAY_OPTION_MultiMapOption_3, makes
            // IsGridEnabled true.
            ogrTRAY_OPTION_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrTRAY_OPTION_MultiMap",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {
                        Variables = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() {Name="ogrTRAY_OPTION_display", DataPath = "@main.Input.TRAY_OPTION" },
                        },
                        Options = {
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "Stages having a feed, product, heater, maximum or minimum flow and adjacent stages", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_Stages_having_a_feed__product__heater", Value="ogrTRAY_OPTION_MultiMapOption_1", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="ogrTRAY_OPTION_display", Value = "BRIEF" },
                                 }
                                },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "All stages", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_All_stages", Value="ogrTRAY_OPTION_MultiMapOption_2", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="ogrTRAY_OPTION_display", Value = "ALL-TRAYS" },
                                 }
                                },
                                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {Display = "User-specified stages", @DisplayResourceKey="MMPetrofrac_Report_Profil_ViewModel__CxvMultiMapOption_Display_User_specified_stages", Value="ogrTRAY_OPTION_MultiMapOption_3", 
                                 Values = {
                                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="ogrTRAY_OPTION_display", Value = "INCL-TRAYS" },
                                 }
                                },
                        },
                }
                );
            // One grid row per child of @main.Input.ST_INC_TRAY1. That node alone fixes the row
            // count, even though each row also reads ST_INC_TRAY2 and ST_INC_STRNO at the same
            // index. The index name y is what the row template's @y placeholders refer to, so
            // renaming it here without updating those paths breaks every row binding.
            MMScrollArea2_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMScrollArea2_GridData",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                        ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
                        IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis()
                            {DataPath = "@main.Input.ST_INC_TRAY1",
                            UseChildId = true,
                            Name = "y"}
                });
            // Second grid, sized by the children of @main.Input.INC_TRAY2 rather than INC_TRAY1.
            // The index name y matches the @y placeholders in grdPhase_GridData_ItemTemplate.
            grdPhase_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdPhase_GridData",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                        ItemType = typeof(grdPhase_GridData_ItemTemplate),
                        IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis()
                            {DataPath = "@main.Input.INC_TRAY2",
                            UseChildId = true,
                            Name = "y"}
                });
            // Compares the selected option id, reached through the path
            // ogrTRAY_OPTION_MultiMap.Value, with ogrTRAY_OPTION_MultiMapOption_3. It checks the
            // option id, not the stored INCL-TRAYS code. For example, choosing All stages gives id
            // ogrTRAY_OPTION_MultiMapOption_2, the Equal test fails and IsGridEnabled is false.
            IsGridEnabled_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("IsGridEnabled",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel),
                new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {
                            PropertyPath = "ogrTRAY_OPTION_MultiMap.Value", Value = "ogrTRAY_OPTION_MultiMapOption_3", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal,
                });
        }
        
        public class MMScrollArea2_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox2_var1_Property;
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox1_var1_Property;
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_var1_Property;
            
            public object MMSpinBox2_var1 {
                get { return this.GetValue(MMSpinBox2_var1_Property); }
            }
            
            public object MMSpinBox1_var1 {
                get { return this.GetValue(MMSpinBox1_var1_Property); }
            }
            
            public object MMComboBox1_var1 {
                get { return this.GetValue(MMComboBox1_var1_Property); }
            }
            
            public MMScrollArea2_GridData_ItemTemplate() {
            }
            
            static MMScrollArea2_GridData_ItemTemplate() {
                // Binds to ST_INC_TRAY2 at the row's index. For example, the row whose y is 3
                // binds to entry 3 of ST_INC_TRAY2. This node does not count rows, so it needs a
                // child at each index ST_INC_TRAY1 has.
                MMSpinBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox2_var1",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                    new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                            DataPath="@main.Input.ST_INC_TRAY2.@y",
                            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.GEINCLTRAY"
                            }
                });
                // Binds the same row to ST_INC_TRAY1, the node whose children create this grid's
                // rows. This cell's entry is therefore the one whose existence produces the row.
                MMSpinBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox1_var1",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                    new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                            DataPath="@main.Input.ST_INC_TRAY1.@y",
                            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.GEINCLTRAY"
                            }
                });
                // ExposeAs Char asks for the ST_INC_STRNO entry to be exposed as character data to
                // the combo cell. It uses the same index and enabling test as the two spin cells.
                MMComboBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_var1",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                    new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                            ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Char, DataPath="@main.Input.ST_INC_STRNO.@y",
                            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.GEINCLTRAY"
                            }
                });
            }
        }
        
        /// <summary>
        /// Row type named as ItemType by grdPhase_GridData. It pairs INC_TRAY1 and INC_TRAY2
        /// entries at the same y under one shared enabling test.
        /// </summary>
        public class grdPhase_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnTRAY1_var1_Property;
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnTRAY2_var1_Property;
            
            public object spnTRAY1_var1 {
                get { return this.GetValue(spnTRAY1_var1_Property); }
            }
            
            public object spnTRAY2_var1 {
                get { return this.GetValue(spnTRAY2_var1_Property); }
            }
            
            public grdPhase_GridData_ItemTemplate() {
            }
            
            /// <summary>
            /// Registers both cell declarations for the row. Each uses the GEINCLTRAY test, so
            /// toggling that node changes whether both cells are editable at once.
            /// </summary>
            static grdPhase_GridData_ItemTemplate() {
                // Reads INC_TRAY1 at y even though rows are counted from INC_TRAY2. The two
                // columns line up only where both lists share an index.
                spnTRAY1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnTRAY1_var1",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel.grdPhase_GridData_ItemTemplate),
                    new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                            DataPath="@main.Input.INC_TRAY1.@y",
                            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.GEINCLTRAY"
                            }
                });
                // Reads INC_TRAY2, the node whose children define this grid's rows. It uses the
                // same GEINCLTRAY enabling test as every other cell in this view model.
                spnTRAY2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnTRAY2_var1",  typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Report_Profil_ViewModel.grdPhase_GridData_ItemTemplate),
                    new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                            DataPath="@main.Input.INC_TRAY2.@y",
                            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.GEINCLTRAY"
                            }
                });
            }
        }
    }
}
