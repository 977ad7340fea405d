/*
 * Defines the view model and tab page for a regression output grid that shows the two-level data
 * under @main.Output.VAL1. An outer vector makes one row item per child of VAL1 and names its
 * index y. Each row item holds its own row label and an inner vector indexed z, whose items read
 * the cell at VAL1.@y.@z and show z as the column label. The tab page only names the view model
 * type and builds its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public class MMRegress_Out_Corre_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;

        public MMRegress_Out_Corre_ViewModel()
        {
        }

        static MMRegress_Out_Corre_ViewModel()
        {
            // The row count comes from the number of children under VAL1. The index name y is what
            // the row template's paths reference as @y, so renaming it here means changing those
            // paths too.
            MMScrollArea1_GridData_Property =
                CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof (MMRegress_Out_Corre_ViewModel),
                    new CxvVectorProperty
                    {
                        ItemType =
                            typeof (MMScrollArea1_GridData_ItemTemplate),
                        IndexBasis =
                            new CxvChildCountIndexBasis
                            {
                                Name = "y",
                                DataPath = "@main.Output.VAL1",
                                UseChildId = true
                            }
                    });
        }

        public object MMScrollArea1_GridData => GetValue(MMScrollArea1_GridData_Property);

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtRowNo_var1_Property;
            public static readonly CxvPropertyDeclaration inner_Property;

            public MMScrollArea1_GridData_ItemTemplate()
            {
            }

            static MMScrollArea1_GridData_ItemTemplate()
            {
                // The row label is the y-th child of VAL1, exposed as ID20 rather than as an
                // ordinary value.
                txtRowNo_var1_Property =
                    CxvPropertyDeclaration.Register("txtRowNo_var1",
                        typeof (MMScrollArea1_GridData_ItemTemplate),
                        new CxvVariableProperty
                        {
                            DataPath = "@main.Output.VAL1.@y",
                            ExposeAs = CxvVariableTypeCode.ID20
                        });

                // Columns are counted under VAL1.#0, a path with no @y in it, so the column count
                // is the same for every row and does not depend on the row's own entry.
                inner_Property =
                    CxvPropertyDeclaration.Register("inner", typeof (MMScrollArea1_GridData_ItemTemplate),
                        new CxvVectorProperty
                        {
                            ItemType =
                                typeof (MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                            IndexBasis =
                                new CxvChildCountIndexBasis
                                {
                                    Name = "z",
                                    DataPath = "@main.Output.VAL1.#0",
                                    UseChildId = true
                                }
                        });
            }

            public object txtRowNo_var1 => GetValue(txtRowNo_var1_Property);

            public object inner => GetValue(inner_Property);
        }

        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The column label is the z index itself rather than a value read from data.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtColno_var1_Property =
                CxvPropertyDeclaration.Register("txtColno_var1",
                    typeof (MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty
                    {
                        Parameter = "z"
                    });

            public static readonly CxvPropertyDeclaration txtVal1_var1_Property =
                CxvPropertyDeclaration.Register("txtVal1_var1",
                    typeof (MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.VAL1.@y.@z"
                    });

            public MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }

            public object txtColno_var1 => GetValue(txtColno_var1_Property);

            public object txtVal1_var1 => GetValue(txtVal1_var1_Property);
        }
    }

    /// <summary>
    /// Interaction logic for MMRegress_Out_Corre.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRegress.MMRegress_Out_Corre")]
    public partial class MMRegress_Out_Corre : MMTabPage
    {
        public MMRegress_Out_Corre()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the XAML content is built.
            ViewModelType = typeof (MMRegress_Out_Corre_ViewModel);
            InitializeComponent();
        }
    }
}
