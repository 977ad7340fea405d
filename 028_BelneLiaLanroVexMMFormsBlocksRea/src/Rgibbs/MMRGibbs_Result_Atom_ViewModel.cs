namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// A ViewModel for the MMRGibbs_Result_Atom custom control.
    /// </summary>
    public class MMRGibbs_Result_Atom_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// One grid row per child of the ATOM output; with UseChildId the row parameter rowid holds
        /// each child's ID rather than a position, so a matrix with three components gives three
        /// rows keyed by their IDs. No children gives an empty grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAtom_GridData_Property = CxvPropertyDeclaration.Register("grdAtom_GridData", typeof(MMRGibbs_Result_Atom_ViewModel), new CxvVectorProperty() {
                    ItemType = typeof(grdAtom_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis() {
                            DataPath = "@main.Output.ATOM",
                            UseChildId = true,
                            Name = "rowid",
                    },
                });
        
        /// <summary>
        /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_Atom_ViewModel.grdAtom_GridData" /> property.
        /// </summary>
        public object grdAtom_GridData {
            get {
                return this.GetValue(grdAtom_GridData_Property);
            }
        }
        
        /// <summary>
        /// A ViewModel item for the grdAtom_GridData grid. The properties declared on this ViewModel map to columns in the grid.
        /// </summary>
        public class grdAtom_GridData_ItemTemplate : MMViewModel {
            
            /// <summary>
            /// Shows the row's child ID itself as text, so the first column names the component for
            /// that row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCompID_compid_Property = CxvPropertyDeclaration.Register("txtCompID_compid", typeof(grdAtom_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = CxvVariableTypeCode.Char,
                        DataPath = "@main.Output.ATOM.@rowid",
                    });
            
            /// <summary>
            /// Each row holds its own vector of cells, one per child of that row's ATOM entry;
            /// colid carries the child ID, so rows may differ in length if their children differ.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdAtom_GridData_ItemTemplate), new CxvVectorProperty() {
                        ItemType = typeof(grdAtom_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis() {
                                DataPath = "@main.Output.ATOM.@rowid",
                                UseChildId = true,
                                Name = "colid",
                        },
                    });
            
            /// <summary>
            /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_Atom_ViewModel.grdAtom_GridData_ItemTemplate.txtCompID_compid" /> property.
            /// </summary>
            public object txtCompID_compid {
                get {
                    return this.GetValue(txtCompID_compid_Property);
                }
            }
            
            /// <summary>
            /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_Atom_ViewModel.grdAtom_GridData_ItemTemplate.inner" /> property.
            /// </summary>
            public object inner {
                get {
                    return this.GetValue(inner_Property);
                }
            }
        }
        
        /// <summary>
        /// A ViewModel item for the inner grid. The properties declared on this ViewModel map to columns in the grid.
        /// </summary>
        public class grdAtom_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
            
            /// <summary>
            /// Shows the column parameter itself, the child ID colid, rather than reading a
            /// variable; it labels which atom the cell belongs to.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAtomNum_atomnum_Property = CxvPropertyDeclaration.Register("txtAtomNum_atomnum", typeof(grdAtom_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() {
                        Parameter = "colid",
                    });
            
            /// <summary>
            /// The cell value is read at two levels: the row's child, then the column's child. Both
            /// IDs must exist under ATOM or the path does not resolve.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAtom_atom_Property = CxvPropertyDeclaration.Register("txtAtom_atom", typeof(grdAtom_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@main.Output.ATOM.@rowid.@colid",
                    });
            
            /// <summary>
            /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_Atom_ViewModel.grdAtom_GridData_ItemTemplate_inner_ItemTemplate.txtAtomNum_atomnum" /> property.
            /// </summary>
            public object txtAtomNum_atomnum {
                get {
                    return this.GetValue(txtAtomNum_atomnum_Property);
                }
            }
            
            /// <summary>
            /// Gets the value of the <see cref="P:BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs.MMRGibbs_Result_Atom_ViewModel.grdAtom_GridData_ItemTemplate_inner_ItemTemplate.txtAtom_atom" /> property.
            /// </summary>
            public object txtAtom_atom {
                get {
                    return this.GetValue(txtAtom_atom_Property);
                }
            }
        }
    }
}
