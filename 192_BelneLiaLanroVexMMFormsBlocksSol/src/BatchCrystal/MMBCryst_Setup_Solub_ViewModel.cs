/*
 * Declares the view model for the solubility setup tab. The static constructor registers one
 * declaration per bound control, and a read-only getter over GetValue exposes each value. Scalar
 * declarations cover a coefficient, a component choice and SOLUB_TEMP. Two grids are built from
 * child counts: reactant rows over COEFFICIENT.1, each served by
 * grdReactants_GridData_ItemTemplate, and solubility rows over SOLUB_TEMP, each pairing a
 * temperature with the concentration at the same point through solubdata_1_GridData_ItemTemplate.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal {
    using BelneLia.LanroVex.MMForms;
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    public class MMBCryst_Setup_Solub_ViewModel : MMTabPageViewModel {
        
        public static readonly CxvPropertyDeclaration stoicMain_RxnNo_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox4_coef1_Property;
        
        public static readonly CxvPropertyDeclaration MMComponent3_Component_Property;
        
        public static readonly CxvPropertyDeclaration grdReactants_GridData_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText3_3_var1_Property;
        
        public static readonly CxvPropertyDeclaration solubdata_1_GridData_Property;

        /// <summary>
        /// Like every getter here, it returns the untyped value of its declaration, which the
        /// caller must cast.
        /// </summary>
        public object stoicMain_RxnNo {
            get {
                return this.GetValue(stoicMain_RxnNo_Property);
            }
        }
        
        public object MMTextBox4_coef1 {
            get {
                return this.GetValue(MMTextBox4_coef1_Property);
            }
        }
        
        public object MMComponent3_Component {
            get {
                return this.GetValue(MMComponent3_Component_Property);
            }
        }
        
        public object grdReactants_GridData {
            get {
                return this.GetValue(grdReactants_GridData_Property);
            }
        }
        
        public object MMLBUText3_3_var1 {
            get {
                return this.GetValue(MMLBUText3_3_var1_Property);
            }
        }
        
        public object solubdata_1_GridData {
            get {
                return this.GetValue(solubdata_1_GridData_Property);
            }
        }
        
        public MMBCryst_Setup_Solub_ViewModel() {
        }

        /// <summary>
        /// Runs before any instance is created or any static field is used, so each declaration is
        /// set before a getter reads it. Each Register call uses only literals, so the calls carry
        /// no order dependency.
        /// </summary>
        static MMBCryst_Setup_Solub_ViewModel() {
            stoicMain_RxnNo_Property = CxvPropertyDeclaration.Register("stoicMain_RxnNo", typeof(MMBCryst_Setup_Solub_ViewModel), new CxvVariableProperty() {
                        DataPath = "TODO_do not know the datapath now."});
            // Reads the first element of COEFFICIENT1, a separate path from the COEFFICIENT.1 that
            // indexes the reactant grid.
            MMTextBox4_coef1_Property = CxvPropertyDeclaration.Register("MMTextBox4_coef1", typeof(MMBCryst_Setup_Solub_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.COEFFICIENT1.1"});
            // Component picker whose stoichiometry path is the first element of COMPONENTID1.
            MMComponent3_Component_Property = CxvPropertyDeclaration.Register("MMComponent3_Component", typeof(MMBCryst_Setup_Solub_ViewModel), new CxvComponentSubstrmProperty() {
                        StoicDataPath = "@main.Input.COMPONENTID1.1", 
                        SubstreamDataPath = "TODO_do not know the path."});
            // One row per child of COEFFICIENT.1, named "x" by child id; rows carry a coefficient
            // and a component.
            grdReactants_GridData_Property = CxvPropertyDeclaration.Register("grdReactants_GridData", typeof(MMBCryst_Setup_Solub_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(grdReactants_GridData_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis() {
                                DataPath = "@main.Input.COEFFICIENT.1", 
                                UseChildId = true, 
                                Name = "x"}});
            // SOLUB_TEMP is read here directly and also serves as the index basis of the
            // solubility grid.
            MMLBUText3_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_3_var1", typeof(MMBCryst_Setup_Solub_ViewModel), new CxvVariableProperty() {
                        DataPath = "@main.Input.SOLUB_TEMP"});
            // Creates one row per SOLUB_TEMP child, with its id exposed as point. Unlike the seed
            // grids, no visibility test is set. For example, a child with id 4 gives a row that
            // reads SOLUB_TEMP.4 and SOLUB_CONC.4.
            solubdata_1_GridData_Property = CxvPropertyDeclaration.Register("solubdata_1_GridData", typeof(MMBCryst_Setup_Solub_ViewModel), new CxvVectorProperty() {
                        ItemType = typeof(solubdata_1_GridData_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis() {
                                DataPath = "@main.Input.SOLUB_TEMP", 
                                UseChildId = true, 
                                Name = "point"}});
        }
        
        /// <summary>
        /// Row model for the reactant grid, holding a coefficient and a component for each child of
        /// COEFFICIENT.1, with the row id bound to the name x.
        /// </summary>
        public class grdReactants_GridData_ItemTemplate : MMViewModel {
            
            public static readonly CxvPropertyDeclaration MMTextBox2_0_coeff_Property;
            
            public static readonly CxvPropertyDeclaration MMComponent1_Component_Property;

            public object MMTextBox2_0_coeff {
                get {
                    return this.GetValue(MMTextBox2_0_coeff_Property);
                }
            }
            
            public object MMComponent1_Component {
                get {
                    return this.GetValue(MMComponent1_Component_Property);
                }
            }
            
            public grdReactants_GridData_ItemTemplate() {
            }

            static grdReactants_GridData_ItemTemplate() {
                MMTextBox2_0_coeff_Property = CxvPropertyDeclaration.Register("MMTextBox2_0_coeff", typeof(grdReactants_GridData_ItemTemplate), new CxvVariableProperty() {
                            DataPath = "@main.Input.COEFFICIENT.1.@x.@x"});
                // Its stoichiometry path is COEFFICIENT.1 itself, with no @x, so the path is the
                // same for every row.
                MMComponent1_Component_Property = CxvPropertyDeclaration.Register("MMComponent1_Component", typeof(grdReactants_GridData_ItemTemplate), new CxvComponentSubstrmProperty() {
                            StoicDataPath = "@main.Input.COEFFICIENT.1", 
                            SubstreamDataPath = "TODO_do not know the path."});
            }
        }
        
        /// <summary>
        /// Row model for the solubility table, pairing the temperature and concentration values
        /// under one point id.
        /// </summary>
        public class solubdata_1_GridData_ItemTemplate : MMViewModel {
            
            public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property;
            
            public static readonly CxvPropertyDeclaration MMTextBox2_1_var1_Property;

            public object MMTextBox1_1_var1 {
                get {
                    return this.GetValue(MMTextBox1_1_var1_Property);
                }
            }
            
            public object MMTextBox2_1_var1 {
                get {
                    return this.GetValue(MMTextBox2_1_var1_Property);
                }
            }
            
            public solubdata_1_GridData_ItemTemplate() {
            }

            static solubdata_1_GridData_ItemTemplate() {
                MMTextBox1_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_1_var1", typeof(solubdata_1_GridData_ItemTemplate), new CxvVariableProperty() {
                            DataPath = "@main.Input.SOLUB_TEMP.@point"});
                // Concentration comes from SOLUB_CONC at the same point id that selects the row's
                // SOLUB_TEMP child. A row lines up a temperature with its concentration only where
                // both lists use the same child ids.
                MMTextBox2_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_1_var1", typeof(solubdata_1_GridData_ItemTemplate), new CxvVariableProperty() {
                            DataPath = "@main.Input.SOLUB_CONC.@point"});
            }
        }
    }
}
