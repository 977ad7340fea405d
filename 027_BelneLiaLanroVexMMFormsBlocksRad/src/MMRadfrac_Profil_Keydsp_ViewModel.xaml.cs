/*
 * Declares the view model for a two-level output grid read from @main.Output.KEYMAP. The keyoutp
 * variable points at that node. The outer vector grdX5_GridData is indexed by y over the children
 * counted at @keyoutp. Each of its rows holds an inner vector indexed by x over the children
 * counted at @keyoutp.@y. Later paths cite keyoutp, y and x as @keyoutp, @y and @x, so renaming
 * any of them means changing every path string that uses it.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Profil_Keydsp_ViewModel : MMTabPageViewModel
        {
            public object grdX5_GridData
            {
                get { return GetValue(grdX5_GridData_Property); }
            }
            public static readonly CxvPropertyDeclaration grdX5_GridData_Property = CxvPropertyDeclaration.Register("grdX5_GridData", typeof(MMRadfrac_Profil_Keydsp_ViewModel), new CxvVectorProperty { 
                ItemType = typeof(grdX5_GridData_ItemTemplate), 
                IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@keyoutp", UseChildId = true }
            });

            public object keyoutp
            {
                get { return GetValue(keyoutp_Property); }
            }
            public static CxvPropertyDeclaration keyoutp_Property = CxvPropertyDeclaration.Register("keyoutp", typeof(MMRadfrac_Profil_Keydsp_ViewModel), new CxvVariableProperty {
                DataPath = "@main.Output.KEYMAP"
            });
            
            public class grdX5_GridData_ItemTemplate : MMViewModel
            {
                public object txtX5_2_var1
                {
                    get { return GetValue(txtX5_2_var1_Property); }
                }
                public static readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register("txtX5_2_var1", typeof(grdX5_GridData_ItemTemplate), new CxvVariableProperty {
                     ExposeAs = CxvVariableTypeCode.Value,
                     DataPath = "@keyoutp.@y",
                     DisplayedCase = CxsDisplayedCase.Output
                });

                public object inner
                {
                    get { return GetValue(inner_Property); }
                }       
                public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdX5_GridData_ItemTemplate), new CxvVectorProperty { 
                    ItemType = typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@keyoutp.@y", UseChildId = true }
                });

            }
            public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
            {
                        
                public object txtX5_0_var1
                {
                    get { return GetValue(txtX5_0_var1_Property); }
                }
                /// <summary>
                /// Shows the inner index x itself, the child identifier of this inner row, and not
                /// data read from a path.
                /// </summary>
                public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty {
                    Parameter = "x"
                });
                public object txtX5_1_var1
                {
                    get { return GetValue(txtX5_1_var1_Property); }
                }
                /// <summary>
                /// Leaf value for the pair (y, x), read two levels below keyoutp.
                /// </summary>
                public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {
                    DataPath = "@keyoutp.@y.@x"
                });
            }

    }
}
