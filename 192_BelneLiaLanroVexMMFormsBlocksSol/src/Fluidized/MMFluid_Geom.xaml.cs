/*
 * Binds fluidized-bed geometry inputs: FL_AREA, INT_DIAM, NE_LEVI and NE_EXPA as single values,
 * two list selections with fixed allowed values, and a grid over FL_DIAM. The view model's static
 * constructor registers each declaration, the grid as a vector indexed y over FL_DIAM's children.
 * A nested row template has two columns that both read FL_DIAM.@y. The tab page sets this
 * view-model type before building its XAML content.
 */
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fluidized
{
    [RequireName("MMFluid.MMFluid_Geom")]
    public partial class MMFluid_Geom : MMTabPage
    {
        public MMFluid_Geom()
        {
            ViewModelType = typeof(MMFluid_Geom_ViewModel);
            InitializeComponent();
        }
    }

    public partial class MMFluid_Geom_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMFluid_Geom_var1_Property;
        public object MMFluid_Geom_var1
        {
            get { return GetValue(MMFluid_Geom_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Geom_var2_Property;
        public object MMFluid_Geom_var2
        {
            get { return GetValue(MMFluid_Geom_var2_Property); }
        }
        /// <summary>
        /// List-item declaration with no DataPath. It carries only the fixed set of allowed values
        /// given in the static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration radLabelPosition1_var2_Property;
        public object radLabelPosition1_var2
        {
            get { return GetValue(radLabelPosition1_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration radLabelPosition2_var2_Property;
        public object radLabelPosition2_var2
        {
            get { return GetValue(radLabelPosition2_var2_Property); }
        }
        public static readonly CxvPropertyDeclaration MMFluid_Geom_var4_Property;
        public object MMFluid_Geom_var4
        {
            get { return GetValue(MMFluid_Geom_var4_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText3_var4_Property;
        public object MMLBUText3_var4
        {
            get { return GetValue(MMLBUText3_var4_Property); }
        }
        public static readonly CxvPropertyDeclaration grdIntNodes_GridData_Property;
        public object grdIntNodes_GridData
        {
            get { return GetValue(grdIntNodes_GridData_Property); }
        }
        /// <summary>
        /// Row template: txtStartPos_var1 and txtDiam_var1 point at the same FL_DIAM element. The
        /// first is exposed as RowHeader and the second as a plain value.
        /// </summary>
        public class grdIntNodes_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtStartPos_var1_Property = CxvPropertyDeclaration.Register("txtStartPos_var1", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowHeader, DataPath = "@main.Input.FL_DIAM.@y" });
            public object txtStartPos_var1
            {
                get { return GetValue(txtStartPos_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtDiam_var1_Property = CxvPropertyDeclaration.Register("txtDiam_var1", typeof (grdIntNodes_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.FL_DIAM.@y" });
            public object txtDiam_var1
            {
                get { return GetValue(txtDiam_var1_Property); }
            }
        }
        /// <summary>
        /// Runs once, before any instance is built or a static member is used. The nested
        /// template's declarations are separate and are initialized when that class is first used.
        /// </summary>
        static MMFluid_Geom_ViewModel()
        {
            MMFluid_Geom_var1_Property = CxvPropertyDeclaration.Register("MMFluid_Geom_var1", typeof (MMFluid_Geom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FL_AREA" });
            MMFluid_Geom_var2_Property = CxvPropertyDeclaration.Register("MMFluid_Geom_var2", typeof (MMFluid_Geom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.INT_DIAM" });
            // Both list-item declarations allow exactly the values 2 and 3, stored as boxed ints
            // in a List<object>. Each call creates a new list, so the two declarations do not
            // share one instance.
            radLabelPosition1_var2_Property = CxvPropertyDeclaration.Register("radLabelPosition1_var2", typeof (MMFluid_Geom_ViewModel), new CxvListItemProperty { AccessibleValueItems = new List<object>(){ 2, 3 } });
            radLabelPosition2_var2_Property = CxvPropertyDeclaration.Register("radLabelPosition2_var2", typeof (MMFluid_Geom_ViewModel), new CxvListItemProperty { AccessibleValueItems = new List<object>(){ 2, 3 } });
            MMFluid_Geom_var4_Property = CxvPropertyDeclaration.Register("MMFluid_Geom_var4", typeof (MMFluid_Geom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NE_LEVI" });
            MMLBUText3_var4_Property = CxvPropertyDeclaration.Register("MMLBUText3_var4", typeof (MMFluid_Geom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NE_EXPA" });
            // The grid takes its row count from the same node its columns read. For an FL_DIAM
            // with 4 children the grid has 4 rows, and each row reads FL_DIAM.@y with its own y.
            grdIntNodes_GridData_Property = CxvPropertyDeclaration.Register("grdIntNodes_GridData", typeof (MMFluid_Geom_ViewModel), new CxvVectorProperty { ItemType = typeof (grdIntNodes_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.FL_DIAM", UseChildId = true, Name = "y" } });
        }
    }
}
