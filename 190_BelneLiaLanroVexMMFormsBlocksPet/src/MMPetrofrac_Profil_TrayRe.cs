/*
 * Declares the view model and a label converter for a tray report grid read from the main block's
 * output data. The TRAYoutp node is the one data source: every other data path here starts at
 * @TRAYoutp. The grid vectors index its children: columns are named z, rows are named y and come
 * from a second-level child count, and each row holds inner cells named x. Row, column and cell
 * view models resolve their values from the index parameters those vectors supply. LabelConverter
 * splits label text into at most three stacked lines.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Text;
using System.Windows.Data;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Profil_TrayRe_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration TRAYoutp_Property = CxvPropertyDeclaration.Register("TRAYoutp", typeof(MMPetrofrac_Profil_TrayRe_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.TRAY_REP_M" });
        /// <summary>
        /// Vector with one item per child of TRAYoutp, named y and using child ids. Its item type
        /// declares no properties of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMPetrofrac_Profil_TrayRe_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@TRAYoutp", UseChildId = true, Name = "y" } }); // child property
        /// <summary>
        /// Column vector, indexed over the children of TRAYoutp under the name z without child ids.
        /// Each item is a GridData_Column_VM.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMPetrofrac_Profil_TrayRe_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { Name = "z", DataPath = "@TRAYoutp", UseChildId = false }, ItemType = typeof(GridData_Column_VM) }); // child property
        /// <summary>
        /// Row vector, counted from the second-level children of TRAYoutp under the name y with
        /// child ids. Each item is a GridData_Row_VM, which builds its own cell vector.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Row_Property = CxvPropertyDeclaration.Register("GridData_Row", typeof(MMPetrofrac_Profil_TrayRe_ViewModel), new CxvVectorProperty { IndexBasis = new CxvSecondLevelChildCountIndexBasis { Name = "y", DataPath = "@TRAYoutp", UseChildId = true }, ItemType = typeof(GridData_Row_VM) }); // child property
        /// <summary>
        /// Backing field for LabelConverter, left null until the first read.
        /// </summary>
        private MMPetrofrac_Profil_TrayRe_LabelConverter _LabelConverter;
        public object TRAYoutp { get { return this.GetValue(TRAYoutp_Property); } }
        public object MMScrollArea1_GridData { get { return this.GetValue(MMScrollArea1_GridData_Property); } }
        public object GridData_Column { get { return this.GetValue(GridData_Column_Property); } }
        public object GridData_Row { get { return this.GetValue(GridData_Row_Property); } }
        public MMPetrofrac_Profil_TrayRe_LabelConverter LabelConverter
        {
            get
            {
                // The first read builds one converter, and later reads return that same instance
                // for this view model.
                if (_LabelConverter==null)
                    _LabelConverter = new MMPetrofrac_Profil_TrayRe_LabelConverter();
                return _LabelConverter;
            }
        }
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
        }
        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads the z child of the y child of TRAYoutp, so it depends on both the y and the z
            /// parameter.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@TRAYoutp.@y.@z" }); // child property
            /// <summary>
            /// Exposes the current value of parameter z itself, not a data node.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty { Parameter = "z" }); // child property
            public object MMTextBox3_var1 { get { return this.GetValue(MMTextBox3_var1_Property); } }
            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }
        }
        public class GridData_Column_VM : MMViewModel
        {
            /// <summary>
            /// Local parameter holding this column's z index.
            /// </summary>
            public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register("z", typeof(GridData_Column_VM), new CxvParameterProperty { IsLocal = true }); // local property
            /// <summary>
            /// Column header text: the z child of TRAYoutp, read as a string.
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(GridData_Column_VM), new CxvVariableProperty { DataPath = "@TRAYoutp.@z", ExposeAs = CxvVariableTypeCode.String }); // child property
            /// <summary>
            /// Value of the child with id 1 under column z.
            /// </summary>
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register("Uom", typeof(GridData_Column_VM), new CxvVariableProperty { DataPath = "@TRAYoutp.@z.1" }); // child property
            public object z { get { return this.GetValue(z_Property); } }
            public object indexLabel { get { return this.GetValue(indexLabel_Property); } }
            public object Uom { get { return this.GetValue(Uom_Property); } }
        }
        public class GridData_Row_VM : MMViewModel
        {
            public class GridData_Inner_VM : MMViewModel
            {
                /// <summary>
                /// Local parameter x, this cell's column index within the row.
                /// </summary>
                public static CxvPropertyDeclaration x_Propertx = CxvPropertyDeclaration.Register("x", typeof(GridData_Inner_VM), new CxvParameterProperty { IsLocal = true }); // local property
                /// <summary>
                /// Cell value: the x child of TRAYoutp, then that node's y child, where y comes
                /// from the enclosing GridData_Row_VM.
                /// </summary>
                public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register("CellValue", typeof(GridData_Inner_VM), new CxvVariableProperty { DataPath = "@TRAYoutp.@x.@y" }); // child property
                public object x { get { return this.GetValue(x_Propertx); } }
                public object CellValue { get { return this.GetValue(CellValue_Property); } }
            }
            /// <summary>
            /// Local parameter y, the row index set by the row vector.
            /// </summary>
            public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register("y", typeof(GridData_Row_VM), new CxvParameterProperty { IsLocal = true }); // local property
            /// <summary>
            /// Row label read as a string from row y under the #0 child of TRAYoutp. It is the only
            /// variable here marked IsCalculated.
            /// </summary>
            public static readonly CxvPropertyDeclaration Stage_var1_Property = CxvPropertyDeclaration.Register("Stage_var1", typeof(GridData_Row_VM), new CxvVariableProperty { DataPath = "@TRAYoutp.#0.@y", ExposeAs = CxvVariableTypeCode.String, IsCalculated = true }); // child property
            /// <summary>
            /// Cells of this row use the same basis as the column vector (children of TRAYoutp, no
            /// child ids), so a row has as many cells as there are columns.
            /// </summary>
            public static CxvPropertyDeclaration GridData_Inner_Property = CxvPropertyDeclaration.Register("GridData_Inner", typeof(GridData_Row_VM), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@TRAYoutp", UseChildId = false }, ItemType = typeof(GridData_Inner_VM) }); // child property
            public object y { get { return this.GetValue(y_Property); } }
            public object Stage_var1 { get { return this.GetValue(Stage_var1_Property); } }
            public object GridData_Inner { get { return this.GetValue(GridData_Inner_Property); } }
        }
    }
    public class MMPetrofrac_Profil_TrayRe_LabelConverter : IValueConverter
    {
        /// <summary>
        /// Splits the text on single spaces and keeps at most the first three pieces, one per line;
        /// anything after that is dropped. Example: Liquid Mass Flow Rate gives Liquid, Mass and
        /// Flow on three lines.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value passes through as null rather than becoming empty text.
            if (value==null)
                return null;
            // Consecutive spaces yield empty pieces that still count toward the three. A, two
            // spaces, then B gives A, an empty line, then B.
            var pieces=value.ToString().Split(' ');
            StringBuilder str=new StringBuilder();
            for(int i=0;i<pieces.Length && i<3;i++)
            {
                // A separator is added only once something has been written, so an empty first
                // piece disappears. A leading space before Top Tray gives just Top and Tray on two
                // lines.
                if (str.Length>0)
                    str.Append(Environment.NewLine);
                str.Append(pieces[i]);
            }
            return str.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
