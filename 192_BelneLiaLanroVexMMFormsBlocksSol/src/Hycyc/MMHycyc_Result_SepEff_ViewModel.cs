/*
 * A tab page view model that registers properties tied to data paths under @main.Output and
 * exposes each one through a read-only getter. A combo box lists entries from the PART_DIAM node,
 * and its selection is bound to the Value of a parameter property named "stream". The grid takes
 * its rows from the children under PART_DIAM.@stream and names each row index "row". Each row is a
 * nested item view model that reads three values at the same @stream.@row position, from the
 * PART_DIAM, SEP_EFF and SEP_EFFC nodes. Changing the selected stream therefore changes which rows
 * the grid shows and which values they display.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMHycyc_Result_SepEff_ViewModel
    /// </summary>
    public class MMHycyc_Result_SepEff_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// MMComboBox1_var2
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var2_Property = CxvPropertyDeclaration.Register("MMComboBox1_var2", typeof(MMHycyc_Result_SepEff_ViewModel), new CxvParameterProperty { Parameter = "stream" });
        
        /// <summary>
        /// MMComboBox1_var2
        /// </summary>
        public object MMComboBox1_var2
        {
            get
            {
                // The property is registered with the parameter name "stream", which is the
                // @stream segment in the grid and row paths. MMComboBox1_var1 binds its selected
                // item to this property's Value.
                return GetValue(MMComboBox1_var2_Property);
            }
        }
        
        /// <summary>
        /// MMComboBox1_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMHycyc_Result_SepEff_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Output.PART_DIAM", SelectedItemBinding = "MMComboBox1_var2.Value" });
        
        /// <summary>
        /// MMComboBox1_var1
        /// </summary>
        public object MMComboBox1_var1
        {
            get
            {
                // The combo box's items come from @main.Output.PART_DIAM, and its selected item
                // feeds MMComboBox1_var2.Value.
                return GetValue(MMComboBox1_var1_Property);
            }
        }
        
        /// <summary>
        /// grdSepEff_GridData
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSepEff_GridData_Property = CxvPropertyDeclaration.Register("grdSepEff_GridData", typeof(MMHycyc_Result_SepEff_ViewModel), new CxvVectorProperty { ItemType = typeof(grdSepEff_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "row", DataPath = "@main.Output.PART_DIAM.@stream", UseChildId = true } });
        
        /// <summary>
        /// grdSepEff_GridData
        /// </summary>
        public object grdSepEff_GridData
        {
            get
            {
                // Rows are instances of grdSepEff_GridData_ItemTemplate. The row index basis is
                // named "row", counts children under PART_DIAM.@stream and has UseChildId set. The
                // item paths resolve their @row segment against this index.
                return GetValue(grdSepEff_GridData_Property);
            }
        }
        
        /// <summary>
        /// txtUnit_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration txtUnit_var1_Property = CxvPropertyDeclaration.Register("txtUnit_var1", typeof(MMHycyc_Result_SepEff_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PART_DIAM" });
        
        /// <summary>
        /// txtUnit_var1
        /// </summary>
        public object txtUnit_var1
        {
            get
            {
                // The path points at the PART_DIAM node itself, with no @stream or @row segment.
                // This differs from the per-row particle diameter cells.
                return GetValue(txtUnit_var1_Property);
            }
        }
        
        /// <summary>
        /// grdSepEff_GridData_ItemTemplate
        /// </summary>
        public class grdSepEff_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// txtParticleDiam_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration txtParticleDiam_var1_Property = CxvPropertyDeclaration.Register("txtParticleDiam_var1", typeof(grdSepEff_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.PART_DIAM.@stream.@row" });
            
            /// <summary>
            /// txtParticleDiam_var1
            /// </summary>
            public object txtParticleDiam_var1
            {
                get
                {
                    // The path combines the selected @stream with this row's @row index. It
                    // addresses the same node set the grid counts to build its rows.
                    return GetValue(txtParticleDiam_var1_Property);
                }
            }
            
            /// <summary>
            /// txtSepEff_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSepEff_var1_Property = CxvPropertyDeclaration.Register("txtSepEff_var1", typeof(grdSepEff_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SEP_EFF.@stream.@row" });
            
            /// <summary>
            /// txtSepEff_var1
            /// </summary>
            public object txtSepEff_var1
            {
                get
                {
                    // Uses the same @stream and @row segments as the diameter cell, but under
                    // SEP_EFF. Each value therefore lines up with the diameter in its row.
                    return GetValue(txtSepEff_var1_Property);
                }
            }
            
            /// <summary>
            /// txtCorEff_var1
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCorEff_var1_Property = CxvPropertyDeclaration.Register("txtCorEff_var1", typeof(grdSepEff_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SEP_EFFC.@stream.@row" });
            
            /// <summary>
            /// txtCorEff_var1
            /// </summary>
            public object txtCorEff_var1
            {
                get
                {
                    // Reads the SEP_EFFC node at the same stream and row position, so it fills the
                    // third value of the row.
                    return GetValue(txtCorEff_var1_Property);
                }
            }
        }
    }
}
