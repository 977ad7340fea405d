/*
 * Binds the fluidized-bed VOID_FRAC and QUADRATURE inputs to a tab page. VOID_FRAC is declared
 * twice, once plain and once as ColInput. QUADRATURE drives a grid indexed y over its children,
 * whose row template declares a RowInput and a Checkbox on the same element.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Setup3")]
    public partial class MMFluid_Setup3 : MMTabPage
    {
        public MMFluid_Setup3()
        {
            ViewModelType = typeof(MMFluid_Setup3_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Setup3_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMFluid_Setup3_var2_Property;
        public object MMFluid_Setup3_var2
        {
            get { return GetValue(MMFluid_Setup3_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Setup3_var3_Property;
        public object MMFluid_Setup3_var3
        {
            get { return GetValue(MMFluid_Setup3_var3_Property); }
        }
        public static readonly CxvPropertyDeclaration grdIntNodes_GridData_Property;
        public object grdIntNodes_GridData
        {
            get { return GetValue(grdIntNodes_GridData_Property); }
        }
        public class grdIntNodes_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Both row declarations read QUADRATURE.@y and differ only in ExposeAs, RowInput here
            /// and Checkbox below, so one element is bound in two roles in each row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMFluid_Setup3_var7_Property = CxvPropertyDeclaration.Register("MMFluid_Setup3_var7", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowInput, DataPath = "@main.Input.QUADRATURE.@y" });
            public object MMFluid_Setup3_var7
            {
                get { return GetValue(MMFluid_Setup3_var7_Property); }
            }
            public static readonly CxvPropertyDeclaration MMFluid_Setup3_var10_Property = CxvPropertyDeclaration.Register("MMFluid_Setup3_var10", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Checkbox, DataPath = "@main.Input.QUADRATURE.@y" });
            public object MMFluid_Setup3_var10
            {
                get { return GetValue(MMFluid_Setup3_var10_Property); }
            }
        }
        /// <summary>
        /// Runs once, before any instance is created or a static member is used, and assigns all
        /// three declaration fields. The nested template's fields are filled by their own
        /// initializers.
        /// </summary>
        static MMFluid_Setup3_ViewModel()
        {
            // var2 and var3 both read VOID_FRAC; only var3 sets ExposeAs to ColInput.
            MMFluid_Setup3_var2_Property = CxvPropertyDeclaration.Register("MMFluid_Setup3_var2", typeof (MMFluid_Setup3_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VOID_FRAC" });
            MMFluid_Setup3_var3_Property = CxvPropertyDeclaration.Register("MMFluid_Setup3_var3", typeof (MMFluid_Setup3_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ColInput, DataPath = "@main.Input.VOID_FRAC" });
            // The row count follows QUADRATURE's children. With 4 of them the grid has 4 rows, and
            // the template's '@y' receives each row's index y.
            grdIntNodes_GridData_Property = CxvPropertyDeclaration.Register("grdIntNodes_GridData", typeof (MMFluid_Setup3_ViewModel), new CxvVectorProperty { ItemType = typeof (grdIntNodes_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.QUADRATURE", UseChildId = true, Name = "y" } });
        }
    }
}
