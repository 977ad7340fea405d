/*
 * Declares the bindings for an efficiency tab: a selector that maps two display options to the
 * values VAPOR and MURPHREE on the EFF_TYPE output, and a two-level grid over the COMP_EFF output.
 * effoutp points at the COMP_EFF @id node. grdComp_GridData makes one row per child of effoutp,
 * and each row's inner vector makes one cell per child found under @effoutp.#0. Accessors only
 * return what is evaluated for each declaration.
 */
#pragma warning disable 1591
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMMultifrac_Profil_Effici_ViewModel
    /// </summary>
    public class MMMultifrac_Profil_Effici_ViewModel : MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// cboType1_MultiMap property definition
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboType1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboType1_MultiMap", typeof(MMMultifrac_Profil_Effici_ViewModel), new CxvMultiMapProperty() {
                    Variables = {
                        new CxvMultiMapVariable() {
                            // The single map variable cboType1_EFF is tied to EFF_TYPE's @id node.
                            // Each option below writes into it through a CxvMultiMapValue that
                            // names this variable by string, so this Name and those Variable
                            // fields must match.
                            Name = "cboType1_EFF", 
                            DataPath = "@main.Output.EFF_TYPE.@id"}}
                    , 
                    Options = {
                        new CxvMultiMapOption() {
                            // Picking Vaporization selects the option value
                            // cboType1_MultiMapOption_1 and sets cboType1_EFF to VAPOR.
                            Display = "Vaporization", 
                            DisplayResourceKey = "MMMultifrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization", 
                            Value = "cboType1_MultiMapOption_1", 
                            Values = {
                                new CxvMultiMapValue() {
                                    Variable = "cboType1_EFF", 
                                    Value = "VAPOR"}}}
                        , 
                        new CxvMultiMapOption() {
                            Display = "Murphree", 
                            DisplayResourceKey = "MMMultifrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Murphree", 
                            Value = "cboType1_MultiMapOption_2", 
                            Values = {
                                new CxvMultiMapValue() {
                                    // Murphree is the second option and sets the value MURPHREE. A
                                    // stored value that is neither VAPOR nor MURPHREE matches no
                                    // option.
                                    Variable = "cboType1_EFF", 
                                    Value = "MURPHREE"}}}}}
                );
        
        /// <summary>
        /// effoutp property definition
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration effoutp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("effoutp", typeof(MMMultifrac_Profil_Effici_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.Output.COMP_EFF.@id"}
                );
        
        /// <summary>
        /// grdComp_GridData property definition
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdComp_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdComp_GridData", typeof(MMMultifrac_Profil_Effici_ViewModel), new CxvVectorProperty() {
                    ItemType = typeof(grdComp_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis() {
                        Name = "y", 
                        DataPath = "@effoutp", 
                        UseChildId = true}}
                );
        
        /// <summary>
        /// grdComp_GridData_ItemTemplate
        /// </summary>
        public class grdComp_GridData_ItemTemplate : MMViewModel {
            
            /// <summary>
            /// txtBK2_var1 property definition
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtBK2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtBK2_var1", typeof(grdComp_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Real, 
                        DataPath = "@effoutp.@y", 
                        DisplayedCase = new System.Nullable<BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase>(BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Upper)}
                    );
            
            /// <summary>
            /// inner property definition
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration inner_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("inner", typeof(grdComp_GridData_ItemTemplate), new CxvVectorProperty() {
                        ItemType = typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis() {
                            Name = "x", 
                            DataPath = "@effoutp.#0", 
                            UseChildId = true}}
                    );
            
            /// <summary>
            /// grdComp_GridData_ItemTemplate default constructor
            /// </summary>
            public grdComp_GridData_ItemTemplate() {
            }
            
            /// <summary>
            /// txtBK2_var1 property accessor
            /// </summary>
            public object txtBK2_var1 {
                // Row label: the value at @effoutp.@y, exposed as Real and shown in upper case as
                // set by DisplayedCase.
                get {
                    return this.GetValue(txtBK2_var1_Property);
                }
            }
            
            /// <summary>
            /// inner property accessor
            /// </summary>
            public object inner {
                // These are the cells of this row. They are indexed by the children under
                // @effoutp.#0, with x bound to each child's id.
                get {
                    return this.GetValue(inner_Property);
                }
            }
        }
        
        /// <summary>
        /// grdComp_GridData_ItemTemplate_inner_ItemTemplate
        /// </summary>
        public class grdComp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
            
            /// <summary>
            /// txtY_4_var1 property definition
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtY_4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtY_4_var1", typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() {
                        Parameter = "x"}
                    );
            
            /// <summary>
            /// txtCOMP_EFF_var1 property definition
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtCOMP_EFF_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtCOMP_EFF_var1", typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@effoutp.@y.@x"}
                    );
            
            /// <summary>
            /// grdComp_GridData_ItemTemplate_inner_ItemTemplate default constructor
            /// </summary>
            public grdComp_GridData_ItemTemplate_inner_ItemTemplate() {
            }
            
            /// <summary>
            /// txtY_4_var1 property accessor
            /// </summary>
            public object txtY_4_var1 {
                // Column identifier: the x parameter supplied by the inner index basis.
                get {
                    return this.GetValue(txtY_4_var1_Property);
                }
            }
            
            /// <summary>
            /// txtCOMP_EFF_var1 property accessor
            /// </summary>
            public object txtCOMP_EFF_var1 {
                // The efficiency value is read at @effoutp.@y.@x, so each cell combines its row's
                // y with its own x.
                get {
                    return this.GetValue(txtCOMP_EFF_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// MMMultifrac_Profil_Effici_ViewModel default constructor
        /// </summary>
        public MMMultifrac_Profil_Effici_ViewModel() {
        }
        
        /// <summary>
        /// cboType1_MultiMap property accessor
        /// </summary>
        public object cboType1_MultiMap {
            // Evaluated multi-map state for the efficiency type selector.
            get {
                return this.GetValue(cboType1_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// effoutp property accessor
        /// </summary>
        public object effoutp {
            // The COMP_EFF @id node that both grid levels start from.
            get {
                return this.GetValue(effoutp_Property);
            }
        }
        
        /// <summary>
        /// grdComp_GridData property accessor
        /// </summary>
        public object grdComp_GridData {
            // Row view models, one per child of effoutp, with y set to that child's id.
            get {
                return this.GetValue(grdComp_GridData_Property);
            }
        }
    }
}
#pragma warning restore 1591
