/*
 * Supplies the MMMHeatx_Result_Stream tab page with read-only values pulled from the
 * "@main.Output" data tree. Five scalar properties each read one output node whole, and one vector
 * property turns the children of OUTSTREAM into grid rows. Every row is an
 * MMScrollArea1_GridData_ItemTemplate whose properties read the same kind of outputs one level
 * down, with the path segment @y matching the index name "y". No property has a setter, so values
 * reach the view only through GetValue and the registered declarations.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    /// <summary>
    /// Derives from MMTabPageViewModel, matching the MMTabPage subclass that names this type as its
    /// ViewModelType.
    /// </summary>
    public class MMMHeatx_Result_Stream_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Getter only: the value comes from GetValue with the declaration below, which binds it to
        /// the B_PRES output node.
        /// </summary>
        public object MMLBUText1_4_var1
        {
            get { return GetValue(MMLBUText1_4_var1_Property); }
        }
        /// <summary>
        /// Registered by a static field initializer, once per type rather than per instance; nameof
        /// keeps the registered name equal to the property name, so a rename carries through.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_4_var1), typeof(MMMHeatx_Result_Stream_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES" });
        public object MMLBUText1_3_var1
        {
            get { return GetValue(MMLBUText1_3_var1_Property); }
        }
        /// <summary>
        /// Reads the whole QCALC node, while the row property MMTextBox10_var1 reads QCALC.@y one
        /// entry at a time.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_3_var1), typeof(MMMHeatx_Result_Stream_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QCALC" });
        public object MMLBUText1_2_var1
        {
            get { return GetValue(MMLBUText1_2_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_2_var1), typeof(MMMHeatx_Result_Stream_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP" });
        public object MMLBUText1_1_var1
        {
            get { return GetValue(MMLBUText1_1_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_1_var1), typeof(MMMHeatx_Result_Stream_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.IN_TEMP" });
        public object MMLBUText1_0_var1
        {
            get { return GetValue(MMLBUText1_0_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_0_var1), typeof(MMMHeatx_Result_Stream_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.IN_PRES" });
        /// <summary>
        /// Holds the grid rows; the getter returns whatever the vector declaration below builds.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(nameof(MMScrollArea1_GridData), typeof(MMMHeatx_Result_Stream_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis { Name="y",DataPath = "@main.Output.OUTSTREAM", UseChildId = true },
            ItemType = typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate)
        });
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public object MMTextBox10_var1
            {
                get { return GetValue(MMTextBox10_var1_Property); }
            }
            /// <summary>
            /// Row value of QCALC; pairs with the page-level MMLBUText1_3_var1, which reads the
            /// node without an index.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox10_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.QCALC.@y" });
            public object MMTextBox9_var1
            {
                get { return GetValue(MMTextBox9_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox9_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.B_VFRAC.@y" });
            public object MMTextBox8_var1
            {
                get { return GetValue(MMTextBox8_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox8_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP.@y" });
            public object MMTextBox7_var1
            {
                get { return GetValue(MMTextBox7_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox7_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.IN_PRES.@y" });
            public object MMTextBox6_var1
            {
                get { return GetValue(MMTextBox6_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox6_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.B_PRES.@y" });
            public object MMTextBox5_var1
            {
                get { return GetValue(MMTextBox5_var1_Property); }
            }
            /// <summary>
            /// IN_VF, like B_VFRAC above, has no page-level counterpart and is shown only per row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox5_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.IN_VF.@y" });
            public object MMTextBox4_var1
            {
                get { return GetValue(MMTextBox4_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox4_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.IN_TEMP.@y" });
            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }
            /// <summary>
            /// Same path as MMTextBox1_var1 below; the two differ only in ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox3_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.OUTSTREAM.@y" });
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
            /// <summary>
            /// SIDE_OUT is read per row, though the number of rows comes from the children of
            /// OUTSTREAM alone.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SIDE_OUT.@y" });
            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }
            /// <summary>
            /// The only declaration that sets ExposeAs, marking this OUTSTREAM entry as Y_AXIS;
            /// because its path matches MMTextBox3_var1, both read the same entry.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox1_var1), typeof(MMMHeatx_Result_Stream_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Y_AXIS, DataPath = "@main.Output.OUTSTREAM.@y" });
        }
    }
}
