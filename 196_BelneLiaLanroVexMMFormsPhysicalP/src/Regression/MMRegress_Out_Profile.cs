/*
 * Builds the regression profile output tab, where a combo box picks one data set under
 * @main.Output.Prop Data.PROFILE and two grids display it. The combo's selection is bound to the
 * choice parameter, and PROPoutp resolves the chosen data set through @choice. Every grid path
 * starts at @PROPoutp, so changing the selection changes what both grids read.
 * grdProfiles_GridData is a two-level grid whose rows are counted from the children of PROPoutp.#0
 * and whose cells are read at @z.@y, with z first. grdProfiles_GridData2 makes one item per child
 * of PROPoutp, holding that child's label and its Uom value.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public class MMRegress_Out_Profile_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property;
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property;
        public static readonly CxvPropertyDeclaration PROPoutp_Property;
        public static readonly CxvPropertyDeclaration grdProfiles_GridData_Property;
        public static readonly CxvPropertyDeclaration grdProfiles_GridData2_Property;

        public MMRegress_Out_Profile_ViewModel()
        {
        }

        static MMRegress_Out_Profile_ViewModel()
        {
            // The choice parameter holds the combo's selected item. PROPoutp's path expands
            // @choice from it, which makes choice the only link between the combo and the grids.
            MMAdvCombo1_var2_Property =
                CxvPropertyDeclaration.Register("MMAdvCombo1_var2",
                    typeof (MMRegress_Out_Profile_ViewModel),
                    new CxvParameterProperty
                    {
                        Parameter = "choice"
                    });

            // Takes the combo's items from the children of PROFILE and binds the selection to
            // MMAdvCombo1_var2.Value, which is the choice parameter declared above.
            MMAdvCombo1_var1_Property =
                CxvPropertyDeclaration.Register("MMAdvCombo1_var1",
                    typeof (MMRegress_Out_Profile_ViewModel),
                    new CxvAdvCollectionProperty
                    {
                        DataPath = "@main.Output.Prop Data.PROFILE",
                        SelectedItemBinding = "MMAdvCombo1_var2.Value",
                        CreateNewPromptResourceKey = "MMRegress_Out_Profile_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Data_set_",
                        CreateNewPrompt = "Data set:"
                    });

            // The grid paths below address this property as @PROPoutp instead of repeating the
            // PROFILE path with @choice.
            PROPoutp_Property =
                CxvPropertyDeclaration.Register("PROPoutp",
                    typeof (MMRegress_Out_Profile_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.Prop Data.PROFILE.@choice"
                    });

            // Rows are counted from the children of PROPoutp.#0, one level below the data set,
            // while the inner vector counts the children of PROPoutp itself. Because cells read
            // @z.@y, the rows follow the lower level and the columns the upper one, and every
            // column uses the same row range.
            grdProfiles_GridData_Property =
                CxvPropertyDeclaration.Register("grdProfiles_GridData",
                    typeof (MMRegress_Out_Profile_ViewModel),
                    new CxvVectorProperty
                    {
                        ItemType = typeof (grdProfiles_GridData_ItemTemplate),
                        IndexBasis =
                            new CxvChildCountIndexBasis()
                            {
                                Name = "y",
                                DataPath = "@PROPoutp.#0",
                                UseChildId = true
                            }
                    });

            // Uses the same index name z and the same base as the inner columns, but at the top
            // level, giving one item per child of PROPoutp for that child's label and Uom. Unlike
            // the row vector, it sets UseChildId to false.
            grdProfiles_GridData2_Property =
                CxvPropertyDeclaration.Register("grdProfiles_GridData2",
                    typeof (MMRegress_Out_Profile_ViewModel),
                    new CxvVectorProperty
                    {
                        ItemType = typeof (grdProfiles_GridData2_ItemTemplate),
                        IndexBasis =
                            new CxvChildCountIndexBasis()
                            {
                                Name = "z",
                                DataPath = "@PROPoutp",
                                UseChildId = false
                            }
                    });
        }

        public object MMAdvCombo1_var2 => GetValue(MMAdvCombo1_var2_Property);

        public object MMAdvCombo1_var1 => GetValue(MMAdvCombo1_var1_Property);

        public object PROPoutp => GetValue(PROPoutp_Property);

        public object grdProfiles_GridData => GetValue(grdProfiles_GridData_Property);

        public object grdProfiles_GridData2 => GetValue(grdProfiles_GridData2_Property);

        public class grdProfiles_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property;

            public grdProfiles_GridData_ItemTemplate()
            {
            }

            static grdProfiles_GridData_ItemTemplate()
            {
                // Counts the children of PROPoutp, so each row has one cell per child of the data
                // set, independent of the row index y.
                inner_Property =
                    CxvPropertyDeclaration.Register("inner", typeof (grdProfiles_GridData_ItemTemplate),
                        new CxvVectorProperty
                        {
                            ItemType =
                                typeof (grdProfiles_GridData_ItemTemplate_inner_ItemTemplate),
                            IndexBasis =
                                new CxvChildCountIndexBasis()
                                {
                                    Name = "z",
                                    DataPath = "@PROPoutp",
                                    UseChildId = false
                                }
                        });
            }

            public object inner => GetValue(inner_Property);
        }

        public class grdProfiles_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The cell's label is the z index value itself.
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel",
                    typeof (grdProfiles_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty
                    {
                        Parameter = "z",
                        IsReadOnly = true
                    });

            /// <summary>
            /// The cell value is read column z first, then row y: the reverse of the order in which
            /// the vectors nest.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExpTemp_var1_Property =
                CxvPropertyDeclaration.Register("txtExpTemp_var1",
                    typeof (grdProfiles_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@PROPoutp.@z.@y"
                    });

            public grdProfiles_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }

            public object indexLabel => GetValue(indexLabel_Property);

            public object txtExpTemp_var1 => GetValue(txtExpTemp_var1_Property);

        }

        public class grdProfiles_GridData2_ItemTemplate : MMViewModel
        {
            public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register("z",
                typeof (grdProfiles_GridData2_ItemTemplate),
                new CxvParameterProperty
                {
                    IsLocal = true
                });

            /// <summary>
            /// Reads the fixed child 1 under the item's child of PROPoutp rather than an indexed
            /// child, so every item takes its Uom from the same position.
            /// </summary>
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register("Uom",
                typeof (grdProfiles_GridData2_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@PROPoutp.@z.1"
                });

            /// <summary>
            /// The item label is that child of PROPoutp, exposed as ID20 in the same way as
            /// txtRowNo_var1 in MMRegress_Out_Corre.
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel",
                typeof (grdProfiles_GridData2_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@PROPoutp.@z",
                    ExposeAs = CxvVariableTypeCode.ID20
                });

            public grdProfiles_GridData2_ItemTemplate()
            {
            }

            public object z => GetValue(z_Property);

            public object Uom => GetValue(Uom_Property);

            public object indexLabel => GetValue(indexLabel_Property);
        }
    }

    /// <summary>
    /// Interaction logic for MMRegress_Out_Profile.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRegress.MMRegress_Out_Profile")]
    public partial class MMRegress_Out_Profile : MMTabPage
    {
        public MMRegress_Out_Profile()
        {
            // ViewModelType is set before InitializeComponent, the same order as the other
            // regression tab pages.
            ViewModelType = typeof (MMRegress_Out_Profile_ViewModel);
            InitializeComponent();
        }
    }
}
