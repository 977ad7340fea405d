/*
 * Binds the fluidized-bed BED_*, PLATE_*, SOLD_ORDER, PERF_PLATE and STICK_PROP inputs to a tab
 * page with a nested grid. SOLD_ORDER is declared three times with different ExposeAs roles;
 * BED_WIDTH, BED_DEPTH, BED_VOLUME and PERF_PLATE are declared once each. The outer grid is
 * indexed y over TEMPERATURE's children. Each row reads TEMPERATURE, PLATE_WIDTH, PLATE_DEPTH and
 * PLATE_OPEN at y and holds an inner grid indexed z over STICK_PROP's children, with one checkbox
 * per z.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Setup4")]
    public partial class MMFluid_Setup4 : MMTabPage
    {
        public MMFluid_Setup4()
        {
            ViewModelType = typeof(MMFluid_Setup4_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Setup4_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// var1 to var3 all read SOLD_ORDER and differ only in the ExposeAs set in the static
        /// constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFluid_Setup4_var1_Property;
        public object MMFluid_Setup4_var1
        {
            get { return GetValue(MMFluid_Setup4_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Setup4_var2_Property;
        public object MMFluid_Setup4_var2
        {
            get { return GetValue(MMFluid_Setup4_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Setup4_var3_Property;
        public object MMFluid_Setup4_var3
        {
            get { return GetValue(MMFluid_Setup4_var3_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Setup4_var4_Property;
        public object MMFluid_Setup4_var4
        {
            get { return GetValue(MMFluid_Setup4_var4_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Setup4_var5_Property;
        public object MMFluid_Setup4_var5
        {
            get { return GetValue(MMFluid_Setup4_var5_Property); }
        }
        /// <summary>
        /// The numbering skips var6 between BED_DEPTH's var5 and BED_VOLUME's var7; the gap exists
        /// only in the names.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFluid_Setup4_var7_Property;
        public object MMFluid_Setup4_var7
        {
            get { return GetValue(MMFluid_Setup4_var7_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Setup4_var8_Property;
        public object MMFluid_Setup4_var8
        {
            get { return GetValue(MMFluid_Setup4_var8_Property); }
        }
        public static readonly CxvPropertyDeclaration grdIntNodes_GridData_Property;
        public object grdIntNodes_GridData
        {
            get { return GetValue(grdIntNodes_GridData_Property); }
        }
        /// <summary>
        /// Row template of the outer grid. All four column paths end in '.@y', so a row whose y is
        /// k reads TEMPERATURE.k, PLATE_WIDTH.k, PLATE_DEPTH.k and PLATE_OPEN.k. The row count
        /// comes from TEMPERATURE alone.
        /// </summary>
        public class grdIntNodes_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMFluid_Setup4_var12_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var12", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowInput, DataPath = "@main.Input.TEMPERATURE.@y" });
            public object MMFluid_Setup4_var12
            {
                get { return GetValue(MMFluid_Setup4_var12_Property); }
            }
            public static readonly CxvPropertyDeclaration MMFluid_Setup4_var17_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var17", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowInput, DataPath = "@main.Input.PLATE_WIDTH.@y" });
            public object MMFluid_Setup4_var17
            {
                get { return GetValue(MMFluid_Setup4_var17_Property); }
            }
            public static readonly CxvPropertyDeclaration MMFluid_Setup4_var18_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var18", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowInput, DataPath = "@main.Input.PLATE_DEPTH.@y" });
            public object MMFluid_Setup4_var18
            {
                get { return GetValue(MMFluid_Setup4_var18_Property); }
            }
            public static readonly CxvPropertyDeclaration MMFluid_Setup4_var19_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var19", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowInput, DataPath = "@main.Input.PLATE_OPEN.@y" });
            public object MMFluid_Setup4_var19
            {
                get { return GetValue(MMFluid_Setup4_var19_Property); }
            }
            /// <summary>
            /// Declared on the row template, so each row item exposes its own grdIntProp_GridData,
            /// which counts STICK_PROP's children under the index name z, kept apart from the outer
            /// y. typeof on the inner template does not run that class's initializers; they run
            /// when the class itself is first used.
            /// </summary>
            public static readonly CxvPropertyDeclaration grdIntProp_GridData_Property = CxvPropertyDeclaration.Register("grdIntProp_GridData", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof (grdIntProp_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.STICK_PROP", UseChildId = true, Name = "z" } });
            public object grdIntProp_GridData
            {
                get { return GetValue(grdIntProp_GridData_Property); }
            }
            /// <summary>
            /// Inner row template with a single Checkbox declaration on STICK_PROP.@z. Its path is
            /// built from z alone.
            /// </summary>
            public class grdIntProp_GridData_ItemTemplate : MMViewModel
            {
                public static readonly CxvPropertyDeclaration MMFluid_Setup4_var16_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var16", typeof (grdIntProp_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Checkbox, DataPath = "@main.Input.STICK_PROP.@z" });
                public object MMFluid_Setup4_var16
                {
                    get { return GetValue(MMFluid_Setup4_var16_Property); }
                }
            }
        }
        /// <summary>
        /// Runs once, before any instance is created or a static member is used, and assigns the
        /// eight outer declarations. The two nested templates fill theirs through field
        /// initializers.
        /// </summary>
        static MMFluid_Setup4_ViewModel()
        {
            MMFluid_Setup4_var1_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var1", typeof (MMFluid_Setup4_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SOLD_ORDER" });
            // The ColInput and ColDesc variants of SOLD_ORDER sit beside the plain one above; all
            // three target the same node.
            MMFluid_Setup4_var2_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var2", typeof (MMFluid_Setup4_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ColInput, DataPath = "@main.Input.SOLD_ORDER" });
            MMFluid_Setup4_var3_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var3", typeof (MMFluid_Setup4_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ColDesc, DataPath = "@main.Input.SOLD_ORDER" });
            MMFluid_Setup4_var4_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var4", typeof (MMFluid_Setup4_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BED_WIDTH" });
            MMFluid_Setup4_var5_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var5", typeof (MMFluid_Setup4_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BED_DEPTH" });
            MMFluid_Setup4_var7_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var7", typeof (MMFluid_Setup4_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BED_VOLUME" });
            MMFluid_Setup4_var8_Property = CxvPropertyDeclaration.Register("MMFluid_Setup4_var8", typeof (MMFluid_Setup4_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PERF_PLATE" });
            // Rows follow TEMPERATURE's children. With 3 TEMPERATURE children and 2 STICK_PROP
            // children, the grid has 3 rows, each with an inner vector of 2 checkbox items, 6
            // checkbox bindings in all.
            grdIntNodes_GridData_Property = CxvPropertyDeclaration.Register("grdIntNodes_GridData", typeof (MMFluid_Setup4_ViewModel), new CxvVectorProperty { ItemType = typeof (grdIntNodes_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.TEMPERATURE", UseChildId = true, Name = "y" } });
        }
    }
}
