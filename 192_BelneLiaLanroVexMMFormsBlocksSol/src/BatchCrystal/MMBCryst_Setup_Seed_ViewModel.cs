/*
 * Declares the view model behind the seed setup tab. Each public static declaration binds one
 * control to a path under @main.Input, and the matching read-only property returns its current
 * value through GetValue. The static constructor registers every declaration before any getter can
 * run. Two grids list seed size points, one row per child of SEED_LENGTH, and a nested item
 * template serves each row, with paths that use the row's point id. A combo box maps two display
 * options to the values written to SEED_GR_TYPE.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal {
    using BelneLia.LanroVex.MMForms;
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    public class MMBCryst_Setup_Seed_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Registered on the same SEED_LENGTH path as MMLBUText3_3_varl_Property, so the two
        /// properties read one underlying value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_5_varl_Property;
        
        /// <summary>
        /// Grid of seed numbers per length point, shown only when the SEEDGP2 test under CC Nodes
        /// passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration SGPNUM_0_GridData_Property;
        
        public static readonly CxvPropertyDeclaration cboType_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_2_varm_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_3_varl_Property;
        
        public static readonly CxvPropertyDeclaration SGPMASS_1_GridData_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_1_seeddense_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_0_seedtime_Property;
        
        public static readonly CxvPropertyDeclaration Btime_shapefactor_Property;

        /// <summary>
        /// Every getter in this class returns the untyped object that GetValue yields for its
        /// declaration, so a consumer must cast it; these wrappers have no setters.
        /// </summary>
        public object MMLBUText3_5_varl {
            get {
                return this.GetValue(MMLBUText3_5_varl_Property);
            }
        }
        
        public object SGPNUM_0_GridData {
            get {
                return this.GetValue(SGPNUM_0_GridData_Property);
            }
        }
        
        public object cboType_MultiMap {
            get {
                return this.GetValue(cboType_MultiMap_Property);
            }
        }
        
        public object MMLBUText3_2_varm {
            get {
                return this.GetValue(MMLBUText3_2_varm_Property);
            }
        }
        
        public object MMLBUText3_3_varl {
            get {
                return this.GetValue(MMLBUText3_3_varl_Property);
            }
        }
        
        public object SGPMASS_1_GridData {
            get {
                return this.GetValue(SGPMASS_1_GridData_Property);
            }
        }
        
        public object MMLBUText3_1_seeddense {
            get {
                return this.GetValue(MMLBUText3_1_seeddense_Property);
            }
        }
        
        public object MMLBUText3_0_seedtime {
            get {
                return this.GetValue(MMLBUText3_0_seedtime_Property);
            }
        }
        
        public object Btime_shapefactor {
            get {
                return this.GetValue(Btime_shapefactor_Property);
            }
        }
        
        public MMBCryst_Setup_Seed_ViewModel() {
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static field is read, so every
        /// declaration field is assigned before a getter passes it to GetValue. Each Register call
        /// uses only literals and new objects, so the calls do not depend on one another's order.
        /// </summary>
        static MMBCryst_Setup_Seed_ViewModel() {
            MMLBUText3_5_varl_Property = CxvPropertyDeclaration.Register("MMLBUText3_5_varl", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.SEED_LENGTH"});
            // Rows come from the children of SEED_LENGTH. With UseChildId, each row takes its
            // child's id under the name "point", which the item template paths reference as
            // @point. For example, three children with ids 1, 2 and 3 give three rows, and the
            // second row reads SEED_NUMBER.2 and SEED_LENGTH.2.
            SGPNUM_0_GridData_Property = CxvPropertyDeclaration.Register("SGPNUM_0_GridData", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(SGPNUM_0_GridData_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis() {
                                DataPath = "@main.Input.SEED_LENGTH", 
                                UseChildId = true, 
                                Name = "point"}, 
                        IsVisibleCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.SEEDGP2"}});
            // The combo box writes through the single variable cboType_seedflag, which is bound to
            // SEED_GR_TYPE. Choosing the first option stores MASS-GROUP and choosing the second
            // stores NUMBER-GROUP. The cboType_MultiMapOption_n strings name the options
            // themselves and differ from the stored values.
            cboType_MultiMap_Property = CxvPropertyDeclaration.Register("cboType_MultiMap", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvMultiMapProperty() {
                        Variables = {
                                new CxvMultiMapVariable() {
                                    Name = "cboType_seedflag", 
                                    DataPath = "@main.Input.SEED_GR_TYPE"}}, 
                        Options = {
                                new CxvMultiMapOption() {
                                    // Each option carries both literal display text and a resource
                                    // key for the same label.
                                    Display = "Mass-group", 
                                    DisplayResourceKey = "MMBCryst_Setup_Seed_ViewModel__CxvMultiMapOption_Display_Mass_group", 
                                    Value = "cboType_MultiMapOption_1", 
                                    Values = {
                                            new CxvMultiMapValue() {
                                                Variable = "cboType_seedflag", 
                                                Value = "MASS-GROUP"}}}, 
                                new CxvMultiMapOption() {
                                    Display = "Number-group", 
                                    DisplayResourceKey = "MMBCryst_Setup_Seed_ViewModel__CxvMultiMapOption_Display_Number_group", 
                                    Value = "cboType_MultiMapOption_2", 
                                    Values = {
                                            new CxvMultiMapValue() {
                                                Variable = "cboType_seedflag", 
                                                Value = "NUMBER-GROUP"}}}}});
            // Bound to SEED_MASS itself. The mass grid rows read its children by point id, but
            // those rows are counted from SEED_LENGTH.
            MMLBUText3_2_varm_Property = CxvPropertyDeclaration.Register("MMLBUText3_2_varm", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.SEED_MASS"});
            MMLBUText3_3_varl_Property = CxvPropertyDeclaration.Register("MMLBUText3_3_varl", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.SEED_LENGTH"});
            // Uses the same SEED_LENGTH index basis as SGPNUM_0_GridData, so both grids have
            // identical rows. Only the visibility test differs, here SEEDGP1.
            SGPMASS_1_GridData_Property = CxvPropertyDeclaration.Register("SGPMASS_1_GridData", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(SGPMASS_1_GridData_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis() {
                                DataPath = "@main.Input.SEED_LENGTH", 
                                UseChildId = true, 
                                Name = "point"}, 
                        IsVisibleCondition = new CxvLogicalTest() {
                                DataPath = "@main.CC Nodes.SEEDGP1"}});
            // Seed density comes from CRYSTDENSE rather than from a SEED_ path.
            MMLBUText3_1_seeddense_Property = CxvPropertyDeclaration.Register("MMLBUText3_1_seeddense", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.CRYSTDENSE"});
            MMLBUText3_0_seedtime_Property = CxvPropertyDeclaration.Register("MMLBUText3_0_seedtime", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.SEED_TIME"});
            Btime_shapefactor_Property = CxvPropertyDeclaration.Register("Btime_shapefactor", typeof(MMBCryst_Setup_Seed_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.SHAPE_FACTOR"});
        }
        
        public class SGPNUM_0_GridData_ItemTemplate : MMViewModel {
            
            public static readonly CxvPropertyDeclaration MMTextBox1_5_var1_Property;
            
            public static readonly CxvPropertyDeclaration MMTextBox1_4_seednumber_Property;
            
            public static readonly CxvPropertyDeclaration MMTextBox1_3_seedlength_Property;

            public object MMTextBox1_5_var1 {
                get {
                    return this.GetValue(MMTextBox1_5_var1_Property);
                }
            }
            
            public object MMTextBox1_4_seednumber {
                get {
                    return this.GetValue(MMTextBox1_4_seednumber_Property);
                }
            }
            
            public object MMTextBox1_3_seedlength {
                get {
                    return this.GetValue(MMTextBox1_3_seedlength_Property);
                }
            }
            
            public SGPNUM_0_GridData_ItemTemplate() {
            }

            static SGPNUM_0_GridData_ItemTemplate() {
                // Reads the row's SEED_LENGTH element with ExposeAs Int, while
                // MMTextBox1_3_seedlength reads the same element without that setting.
                MMTextBox1_5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_5_var1", typeof(SGPNUM_0_GridData_ItemTemplate), new CxvVariableProperty() {
                            ExposeAs = CxvVariableTypeCode.Int, 
                            DataPath = "@main.Input.SEED_LENGTH.@point"});
                // Seed number for the row's point, and the only column of the number grid that
                // reads outside SEED_LENGTH.
                MMTextBox1_4_seednumber_Property = CxvPropertyDeclaration.Register("MMTextBox1_4_seednumber", typeof(SGPNUM_0_GridData_ItemTemplate), new CxvVariableProperty() {
                            DataPath = "@main.Input.SEED_NUMBER.@point"});
                MMTextBox1_3_seedlength_Property = CxvPropertyDeclaration.Register("MMTextBox1_3_seedlength", typeof(SGPNUM_0_GridData_ItemTemplate), new CxvVariableProperty() {
                            DataPath = "@main.Input.SEED_LENGTH.@point"});
            }
        }
        
        /// <summary>
        /// Row model for the seed mass grid. It is laid out like SGPNUM_0_GridData_ItemTemplate but
        /// reads SEED_MASS in place of SEED_NUMBER.
        /// </summary>
        public class SGPMASS_1_GridData_ItemTemplate : MMViewModel {
            
            public static readonly CxvPropertyDeclaration MMTextBox1_0_seedlength_Property;
            
            public static readonly CxvPropertyDeclaration MMTextBox1_2_seedmass_Property;
            
            public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property;

            public object MMTextBox1_0_seedlength {
                get {
                    return this.GetValue(MMTextBox1_0_seedlength_Property);
                }
            }
            
            public object MMTextBox1_2_seedmass {
                get {
                    return this.GetValue(MMTextBox1_2_seedmass_Property);
                }
            }
            
            public object MMTextBox1_1_var1 {
                get {
                    return this.GetValue(MMTextBox1_1_var1_Property);
                }
            }
            
            public SGPMASS_1_GridData_ItemTemplate() {
            }

            static SGPMASS_1_GridData_ItemTemplate() {
                MMTextBox1_0_seedlength_Property = CxvPropertyDeclaration.Register("MMTextBox1_0_seedlength", typeof(SGPMASS_1_GridData_ItemTemplate), new CxvVariableProperty() {
                            DataPath = "@main.Input.SEED_LENGTH.@point"});
                MMTextBox1_2_seedmass_Property = CxvPropertyDeclaration.Register("MMTextBox1_2_seedmass", typeof(SGPMASS_1_GridData_ItemTemplate), new CxvVariableProperty() {
                            DataPath = "@main.Input.SEED_MASS.@point"});
                // Same pairing as in the number grid: this declaration and MMTextBox1_0_seedlength
                // share one SEED_LENGTH element, and this one adds ExposeAs Int.
                MMTextBox1_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_1_var1", typeof(SGPMASS_1_GridData_ItemTemplate), new CxvVariableProperty() {
                            ExposeAs = CxvVariableTypeCode.Int, 
                            DataPath = "@main.Input.SEED_LENGTH.@point"});
            }
        }
    }
}
