/*
 * Shows crystallizer profile results as three summary bindings plus a grid with one row per child
 * of @main.Output.LENGTH. The outer static constructor registers the summaries and a vector
 * declaration whose index basis counts LENGTH's children under the index name y. The nested item
 * template declares one column per path ending in '.@y', so each row reads element y of LENGTH,
 * DENSITY, PART_DIAM or FRACTION. The tab page only names this view-model type.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    public partial class MMCryst_Result_Profil_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration grdSplit_GridData_Property;
        public object grdSplit_GridData
        {
            get { return GetValue(grdSplit_GridData_Property); }
        }
        /// <summary>
        /// Template for one grid row. Its declarations use field initializers rather than a static
        /// constructor; C# runs these in textual order when the class is first used, independently
        /// of the outer class.
        /// </summary>
        public class grdSplit_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// LENGTH.@y is declared twice: here as RowHeader, and again as txtStream_var1 without
            /// ExposeAs. The same element is therefore bound both as the row header and as a plain
            /// column.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof (grdSplit_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.RowHeader, DataPath = "@main.Output.LENGTH.@y" });
            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof (grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.DENSITY.@y" });
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof (grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.PART_DIAM.@y" });
            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }
            /// <summary>
            /// Despite its name, txtKey_var1 reads FRACTION at the row's index, not a key.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtKey_var1_Property = CxvPropertyDeclaration.Register("txtKey_var1", typeof (grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.FRACTION.@y" });
            public object txtKey_var1
            {
                get { return GetValue(txtKey_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtStream_var1_Property = CxvPropertyDeclaration.Register("txtStream_var1", typeof (grdSplit_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.LENGTH.@y" });
            public object txtStream_var1
            {
                get { return GetValue(txtStream_var1_Property); }
            }
        }
        static MMCryst_Result_Profil_ViewModel()
        {
            MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof (MMCryst_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DENSITY" });
            MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof (MMCryst_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PART_DIAM" });
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof (MMCryst_Result_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LENGTH" });
            // The index basis counts LENGTH's children, so a LENGTH with 5 children gives 5 rows,
            // and each row substitutes its own y into the '@y' paths above. The name 'y' here and
            // that suffix must stay in step.
            grdSplit_GridData_Property = CxvPropertyDeclaration.Register("grdSplit_GridData", typeof (MMCryst_Result_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof (grdSplit_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.LENGTH", UseChildId = true, Name = "y" } });
        }
    }

    [RequireName("MMCryst.MMCryst_Result_Profil")]
    public partial class MMCryst_Result_Profil : MMTabPage
    {
        public MMCryst_Result_Profil()
        {
            ViewModelType = typeof(MMCryst_Result_Profil_ViewModel);
            InitializeComponent();
        }
    }
}
