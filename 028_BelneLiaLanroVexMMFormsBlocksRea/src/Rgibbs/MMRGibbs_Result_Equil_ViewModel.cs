namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// A ViewModel for the MMRGibbs_Result_Equil custom control.
    /// </summary>
    public class MMRGibbs_Result_Equil_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// One grid row per child of the K output, with x set to each child's ID; an empty K output
        /// gives an empty grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdKeq_GridData_Property = CxvPropertyDeclaration.Register("grdKeq_GridData", typeof(MMRGibbs_Result_Equil_ViewModel), new CxvVectorProperty() {
                    ItemType = typeof(grdKeq_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis() {
                            DataPath = "@main.Output.K",
                            UseChildId = true,
                            Name = "x",
                    },
                });
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_Equil_ViewModel.grdKeq_GridData" /> property.
        /// </summary>
        public object grdKeq_GridData {
            get {
                return this.GetValue(grdKeq_GridData_Property);
            }
        }
        
        /// <summary>
        /// A ViewModel item for the grdKeq_GridData grid. The properties declared on this ViewModel map to columns in the grid.
        /// </summary>
        public class grdKeq_GridData_ItemTemplate : MMViewModel {
            
            /// <summary>
            /// Reads the value of the equilibrium constant at the child x.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtKeq_K_Property = CxvPropertyDeclaration.Register("txtKeq_K", typeof(grdKeq_GridData_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.K.@x",
                    });
            
            /// <summary>
            /// Uses the same path as txtKeq_K but exposed as Char, which yields the child ID as
            /// text to serve as the reaction number column.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacNo_Rxnno_Property = CxvPropertyDeclaration.Register("txtReacNo_Rxnno", typeof(grdKeq_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Char,
                        DataPath = "@main.Output.K.@x",
                    });
            
            /// <summary>
            /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_Equil_ViewModel.grdKeq_GridData_ItemTemplate.txtKeq_K" /> property.
            /// </summary>
            public object txtKeq_K {
                get {
                    return this.GetValue(txtKeq_K_Property);
                }
            }
            
            /// <summary>
            /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_Equil_ViewModel.grdKeq_GridData_ItemTemplate.txtReacNo_Rxnno" /> property.
            /// </summary>
            public object txtReacNo_Rxnno {
                get {
                    return this.GetValue(txtReacNo_Rxnno_Property);
                }
            }
        }
    }
}
