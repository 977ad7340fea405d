/*
 * Declares the view model behind the component-efficiency tab. It holds a combo box that stores
 * VAPOR or MURPHREE at @main.Input.EFF, and a two-level grid of efficiencies stored under
 * @main.Input.COMP_EFF.@id. All state lives in static CxvPropertyDeclaration objects registered
 * against their owning type, and each public property only reads its declaration through GetValue.
 * Grid rows are indexed by y, while headers and cells are indexed by x. The nested templates
 * substitute those names into their data paths, so the row, header and cell paths must stay
 * consistent with one another.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public partial class MMMultifrac_Effici_Compon_ViewModel: MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cboType1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboType1_MultiMap), typeof(MMMultifrac_Effici_Compon_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "cboType1_EFF", DataPath = @"@main.Input.EFF"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    Display = "Vaporization", DisplayResourceKey = "MMMultifrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vaporization", Value = "cboType1_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "cboType1_EFF", Value = "VAPOR" },
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = "Murphree", DisplayResourceKey = "MMMultifrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Murphree", Value = "cboType1_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "cboType1_EFF", Value = "MURPHREE" },
                    }
                },
            }
        });
        public static readonly CxvPropertyDeclaration grdVapor_Comp_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdVapor_Comp_GridData), typeof(MMMultifrac_Effici_Compon_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdVapor_Comp_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = "@main.Input.COMP_EFF.@id",
                    UseChildId = false,
                    ProxyRow = true,
                }
            });
        /// <summary>
        /// Column headers are built from the first child (#0) of COMP_EFF.@id alone and are indexed
        /// by x. Header columns therefore follow row #0 even when other rows have a different
        /// number of children.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdVapor_comp_GridHeader_Property = CxvPropertyDeclaration.Register(nameof(grdVapor_comp_GridHeader), typeof(MMMultifrac_Effici_Compon_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdVapor_comp_HeaderTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "x",
                    DataPath = "@main.Input.COMP_EFF.@id.#0",
                    UseChildId = false,
                }
            });
        
        /// <summary>
        /// Read-only accessor over the registered declaration. Because registration uses nameof,
        /// renaming this property also changes the name the declaration is registered under.
        /// </summary>
        public object cboType1_MultiMap
        {
            get
            {
                return this.GetValue(cboType1_MultiMap_Property);
            }
        }
        public object grdVapor_Comp_GridData
        {
            get
            {
                return this.GetValue(grdVapor_Comp_GridData_Property);
            }
        }
        public object grdVapor_comp_GridHeader
        {
            get
            {
                return this.GetValue(grdVapor_comp_GridHeader_Property);
            }
        }
        

        /// <summary>  
        /// View Model for MMMultifrac_Effici_Compon 
        /// </summary> 
        public MMMultifrac_Effici_Compon_ViewModel()
        {
        }
        /// <summary>
        /// Row item. Its static constructor registers both declarations, so the readonly fields are
        /// assigned before any row instance uses GetValue.
        /// </summary>
        public class grdVapor_Comp_GridData_ItemTemplate : MMViewModel
        {
            static grdVapor_Comp_GridData_ItemTemplate()
            {
                // Real value stored at the row node itself. For row y = 2, the @y in the path is
                // filled with that row's index.
                spnComp_Eff_var1_Property = CxvPropertyDeclaration.Register(nameof(spnComp_Eff_var1),
                    typeof(grdVapor_Comp_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.Real,
                        DataPath = "@main.Input.COMP_EFF.@id.@y"
                    });
                // Per-row cell collection. Its x basis enumerates the children of this row's own
                // node and sets UseChildId to true, unlike the row and header bases. The cell
                // count of each row therefore comes from that row, not from row #0.
                inner_Property = CxvPropertyDeclaration.Register(nameof(inner),
                    typeof(grdVapor_Comp_GridData_ItemTemplate),
                    new CxvVectorProperty()
                    {
                        ItemType = typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis()
                        {
                            Name = "x",
                            DataPath = "@main.Input.COMP_EFF.@id.@y",
                            UseChildId = true,
                        }
                    });
            }
            public static readonly CxvPropertyDeclaration spnComp_Eff_var1_Property;
            public static readonly CxvPropertyDeclaration inner_Property;

            public object spnComp_Eff_var1
            {
                get
                {
                    return this.GetValue(spnComp_Eff_var1_Property);
                }
            }
            public object inner
            {
                get
                {
                    return this.GetValue(inner_Property);
                }
            }
        }
        /// <summary>
        /// Cell item. MMComboBox1_var1 exposes the x parameter itself rather than stored data, and
        /// txtComp_Eff_var1 reads the value stored under the row's child x.
        /// </summary>
        public class grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_var1), typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
            });
            /// <summary>
            /// With both placeholders filled, row y = 1 and column x = 3 resolve to the value at
            /// COMP_EFF.@id.@y.@x for those indices. This is the same x that the header reads under
            /// #0.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComp_Eff_var1_Property = CxvPropertyDeclaration.Register(nameof(txtComp_Eff_var1), typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate),
                        new CxvVariableProperty()
                        {
                            DataPath = "@main.Input.COMP_EFF.@id.@y.@x"
                        });

            public object MMComboBox1_var1
            {
                get
                {
                    return this.GetValue(MMComboBox1_var1_Property);
                }
            }
            public object txtComp_Eff_var1
            {
                get
                {
                    return this.GetValue(txtComp_Eff_var1_Property);
                }
            }

            public grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }
        }
        /// <summary>
        /// Header item. It is exposed as Literal, unlike the Real row value, and reads child x of
        /// row #0 so that each header lines up with column x of the cells.
        /// </summary>
        public class grdVapor_comp_HeaderTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register(nameof(var1_Property), typeof(grdVapor_comp_HeaderTemplate), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Literal,
                DataPath = "@main.Input.COMP_EFF.@id.#0.@x",
            });

            public object var1
            {
                get
                {
                    return this.GetValue(var1_Property);
                }
            }
        }
    }
}
