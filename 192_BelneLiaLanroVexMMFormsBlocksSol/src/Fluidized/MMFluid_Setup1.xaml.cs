/*
 * Binds the STOICH input to a tab page as one variable plus a grid over its children. The grid
 * paths refer to the STOICH declaration by its registered name, 'MMFluid_Setup1_var1', instead of
 * an @main path. Rows are indexed y over that property's children.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Setup1")]
    public partial class MMFluid_Setup1 : MMTabPage
    {
        public MMFluid_Setup1()
        {
            ViewModelType = typeof(MMFluid_Setup1_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Setup1_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMFluid_Setup1_var1_Property;
        public object MMFluid_Setup1_var1
        {
            get { return GetValue(MMFluid_Setup1_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration grdIntNodes_GridData_Property;
        public object grdIntNodes_GridData
        {
            get { return GetValue(grdIntNodes_GridData_Property); }
        }
        public class grdIntNodes_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Both columns address 'MMFluid_Setup1_var1.@y', the registered property name.
            /// Renaming that property therefore breaks these paths and the grid's index basis at
            /// once. The first column is exposed as RowHeader.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStartPos_var2_Property = CxvPropertyDeclaration.Register("txtStartPos_var2", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowHeader, DataPath = "MMFluid_Setup1_var1.@y" });
            public object txtStartPos_var2
            {
                get { return GetValue(txtStartPos_var2_Property); }
            }
            public static readonly CxvPropertyDeclaration txtflt_var2_Property = CxvPropertyDeclaration.Register("txtflt_var2", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "MMFluid_Setup1_var1.@y" });
            public object txtflt_var2
            {
                get { return GetValue(txtflt_var2_Property); }
            }
        }
        static MMFluid_Setup1_ViewModel()
        {
            MMFluid_Setup1_var1_Property = CxvPropertyDeclaration.Register("MMFluid_Setup1_var1", typeof (MMFluid_Setup1_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.STOICH" });
            // Registered after MMFluid_Setup1_var1 in the same static constructor. If STOICH holds
            // 3 children, the grid gets 3 rows, each y naming one of them.
            grdIntNodes_GridData_Property = CxvPropertyDeclaration.Register("grdIntNodes_GridData", typeof (MMFluid_Setup1_ViewModel), new CxvVectorProperty { ItemType = typeof (grdIntNodes_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "MMFluid_Setup1_var1", UseChildId = true, Name = "y" } });
        }
    }
}
