/*
 * Configuration tab page whose view model exposes a vector of grid rows, one row per child of
 * "@main.Output.User Table". Each row is an item template holding two text-box properties bound to
 * the same row entry, "@main.Output.User Table.@y". The whole vector is enabled only while the
 * table's child_count is not 0.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2 {
    [ProgId ("MMUser2.MMUser2_Result_Config")]
    public partial class MMUser2_Result_Config : MMTabPage
    {
        public MMUser2_Result_Config()
        {
            ViewModelType = typeof(MMUser2_Result_Config_ViewModel);
            this.InitializeComponent();
        }
    }
    public class MMUser2_Result_Config_ViewModel : MMTabPageViewModel
    {
        static MMUser2_Result_Config_ViewModel()
        {
            // Rows are counted from the table's children under index name "y". With UseChildId
            // set, @y resolves through each child's id, so a table with three children produces
            // three rows.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMUser2_Result_Config_ViewModel),
                new CxvVectorProperty {
                    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.User Table", UseChildId = true, },
                    IsEnabledCondition = new CxvLogicalTest {
                        DataPath = "@main.Output.User Table",
                        DataAttribute = "child_count",
                        Operator = CxvLogicalOperator.NotEqualTo,
                        Value = 0,
                    },
                });
        }

        /// <summary>
        /// A new instance of this template is built for each row, and its data paths resolve
        /// against that row's y.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// This binding is exposed as an item, while the MMTextBox2 binding below, which uses
            /// the same path, keeps the default exposure.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty{
                    ExposeAs = CxvVariableTypeCode.Item,
                    DataPath = "@main.Output.User Table.@y"});
            public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty{DataPath = "@main.Output.User Table.@y"});
            public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
        }

        /// <summary>
        /// Assigned once in the static constructor above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }
    }
}
