/*
 * Supplies the data behind the grdVap1st grid. grdVap1st_GridData is a vector property: its rows
 * are indexed over the children of @main.Output.X3.@id, and each row is a
 * grdVap1st_GridData_ItemTemplate view model. Every item property resolves a data path ending in
 * .@x, where x is the index name declared in the grid's index basis, so one row reads X1, X2 and
 * X3 at the same child id. All declarations are static registrations made when the type
 * initializes, and each getter only passes its declaration to GetValue.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    #region Auto-generated ViewModel code
    
    public class MMRadfrac_DecInp_Compos_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Constructor
        /// </summary>
        public MMRadfrac_DecInp_Compos_ViewModel() {
        }
        
        /// <summary>
        /// UseChildId is true, so a row's x is the child's id rather than its position. For
        /// example, if X3 has children with ids 4 and 7, there are two rows: one reads each column
        /// at id 4, the other at id 7.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdVap1st_GridData_Property = CxvPropertyDeclaration.Register("grdVap1st_GridData", typeof(MMRadfrac_DecInp_Compos_ViewModel), new CxvVectorProperty() {ItemType = typeof(grdVap1st_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Output.X3.@id", UseChildId = true}});
        
        /// <summary>
        /// Exposes the registered vector through GetValue with no setter, so the grid data cannot
        /// be replaced through this class.
        /// </summary>
        public object grdVap1st_GridData {
            get {
                return this.GetValue(grdVap1st_GridData_Property);
            }
        }
        
        /// <summary>
        /// Declaration of the property grdVap1st_GridData_ItemTemplate
        /// </summary>
        public class grdVap1st_GridData_ItemTemplate
        : global::BelneLia.LanroVex.MMControls.MMViewModel {
            
            // Declaration of read-only properties
            
            /// <summary>
            /// Declaration of the property txtX1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX1_var1_Property = CxvPropertyDeclaration.Register("txtX1_var1", typeof(MMRadfrac_DecInp_Compos_ViewModel.grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { 
                DataPath = "@main.Output.X1.@id.@x" }
            );
            
            /// <summary>
            /// Gets the value of the txtX1_var1 property.
            /// </summary>
            public object txtX1_var1 {
                // Reads X1 at the row's id, while the number of rows comes from X3's children, not
                // from X1.
                get {
                    return this.GetValue(grdVap1st_GridData_ItemTemplate.txtX1_var1_Property);
                }
            }
            
            /// <summary>
            /// Declaration of the property txtK1b_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtK1b_var1_Property = CxvPropertyDeclaration.Register("txtK1b_var1", typeof(MMRadfrac_DecInp_Compos_ViewModel.grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { 
                DataPath = "@main.Output.X3.@id.@x" }
            );
            
            /// <summary>
            /// Gets the value of the txtK1b_var1 property.
            /// </summary>
            public object txtK1b_var1 {
                // Reads X3 at the row's id, which is the same node the index basis counts to make
                // the rows.
                get {
                    return this.GetValue(grdVap1st_GridData_ItemTemplate.txtK1b_var1_Property);
                }
            }
            
            /// <summary>
            /// Declaration of the property txtK1a_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtK1a_var1_Property = CxvPropertyDeclaration.Register("txtK1a_var1", typeof(MMRadfrac_DecInp_Compos_ViewModel.grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { 
                DataPath = "@main.Output.X2.@id.@x" }
            );
            
            /// <summary>
            /// Gets the value of the txtK1a_var1 property.
            /// </summary>
            public object txtK1a_var1 {
                // Reads X2 at the row's id; no other property in this grid reads X2.
                get {
                    return this.GetValue(grdVap1st_GridData_ItemTemplate.txtK1a_var1_Property);
                }
            }
            
            /// <summary>
            /// Declaration of the property txtK1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtK1_var1_Property = CxvPropertyDeclaration.Register("txtK1_var1", typeof(MMRadfrac_DecInp_Compos_ViewModel.grdVap1st_GridData_ItemTemplate), new CxvVariableProperty { 
                ExposeAs = CxvVariableTypeCode.Scalar, 
                DataPath = "@main.Output.X3.@id.@x", 
                DisplayedCase = CxsDisplayedCase.Lower }
            );
            
            /// <summary>
            /// Gets the value of the txtK1_var1 property.
            /// </summary>
            public object txtK1_var1 {
                // Uses the same X3 path as txtK1b_var1 and differs from it only by exposing the
                // value as Scalar and displaying it in lower case.
                get {
                    return this.GetValue(grdVap1st_GridData_ItemTemplate.txtK1_var1_Property);
                }
            }
        }
    }
    #endregion Auto-generated ViewModel code
}
