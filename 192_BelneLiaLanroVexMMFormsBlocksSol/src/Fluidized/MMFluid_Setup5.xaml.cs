/*
 * Binds the TANGEN_VEL inputs to a tab page in two ways: as three page-level declarations, and as
 * a column of a grid whose rows are indexed y over TEMPERATURE's children. Each row reads
 * TEMPERATURE and TANGEN_VEL at the same y, both as RowInput values.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Setup5")]
    public partial class MMFluid_Setup5 : MMTabPage
    {
        public MMFluid_Setup5()
        {
            ViewModelType = typeof(MMFluid_Setup5_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Setup5_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// var2, var3 and var4 all target TANGEN_VEL: plain, as ColInput and as ColDesc
        /// respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFluid_Setup5_var2_Property;
        public object MMFluid_Setup5_var2
        {
            get { return GetValue(MMFluid_Setup5_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Setup5_var3_Property;
        public object MMFluid_Setup5_var3
        {
            get { return GetValue(MMFluid_Setup5_var3_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Setup5_var4_Property;
        public object MMFluid_Setup5_var4
        {
            get { return GetValue(MMFluid_Setup5_var4_Property); }
        }
        public static readonly CxvPropertyDeclaration grdIntNodes_GridData_Property;
        public object grdIntNodes_GridData
        {
            get { return GetValue(grdIntNodes_GridData_Property); }
        }
        public class grdIntNodes_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Both row declarations substitute the row's y into their path, so for y equal to k
            /// they read TEMPERATURE.k and TANGEN_VEL.k.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMFluid_Setup5_var8_Property = CxvPropertyDeclaration.Register("MMFluid_Setup5_var8", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowInput, DataPath = "@main.Input.TEMPERATURE.@y" });
            public object MMFluid_Setup5_var8
            {
                get { return GetValue(MMFluid_Setup5_var8_Property); }
            }
            /// <summary>
            /// The row count comes from TEMPERATURE, not TANGEN_VEL, so TANGEN_VEL is read only at
            /// the indices that TEMPERATURE provides.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMFluid_Setup5_var11_Property = CxvPropertyDeclaration.Register("MMFluid_Setup5_var11", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowInput, DataPath = "@main.Input.TANGEN_VEL.@y" });
            public object MMFluid_Setup5_var11
            {
                get { return GetValue(MMFluid_Setup5_var11_Property); }
            }
        }
        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, and assigns
        /// all four outer declaration fields. The row template's two fields are set by its own
        /// initializers.
        /// </summary>
        static MMFluid_Setup5_ViewModel()
        {
            MMFluid_Setup5_var2_Property = CxvPropertyDeclaration.Register("MMFluid_Setup5_var2", typeof (MMFluid_Setup5_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TANGEN_VEL" });
            MMFluid_Setup5_var3_Property = CxvPropertyDeclaration.Register("MMFluid_Setup5_var3", typeof (MMFluid_Setup5_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ColInput, DataPath = "@main.Input.TANGEN_VEL" });
            MMFluid_Setup5_var4_Property = CxvPropertyDeclaration.Register("MMFluid_Setup5_var4", typeof (MMFluid_Setup5_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ColDesc, DataPath = "@main.Input.TANGEN_VEL" });
            // With 5 TEMPERATURE children the grid gets 5 rows. This is the same index basis as in
            // MMFluid_Setup4, so both pages list their rows by TEMPERATURE.
            grdIntNodes_GridData_Property = CxvPropertyDeclaration.Register("grdIntNodes_GridData", typeof (MMFluid_Setup5_ViewModel), new CxvVectorProperty { ItemType = typeof (grdIntNodes_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.TEMPERATURE", UseChildId = true, Name = "y" } });
        }
    }
}
