/*
 * Describes a tray report grid read from the TRAY_REP node of the main output property data.
 * Columns form a vector indexed by z over that node. Rows form a vector indexed by y over its
 * second level, with UseChildId set. Each row holds inner cells indexed by x, whose value is read
 * at TRAY_REP.@x.@y, so x selects the column and y the row. Each column exposes its index, a unit
 * read at TRAY_REP.@z.#0, and a header whose known leading phrase is replaced by localized text. A
 * separate item template reads @trayoutp.@y.@z, and a converter stacks up to three words of a
 * label on separate lines.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// View model for the tab MMRadfrac_Profil_TrayRe
    /// </summary>
    public class MMRadfrac_Profil_TrayRe_ViewModel: MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for LabelConverter; it stays null until the property is first read.
        /// </summary>
        private MMRadfrac_Profil_TrayRe_LabelConverter _LabelConverter;
        /// <summary>
        /// Exposed so the view can bind column labels through the converter declared at the end of
        /// this file.
        /// </summary>
        public MMRadfrac_Profil_TrayRe_LabelConverter LabelConverter
        {
            get 
            {
                // The first read creates the converter, and every later read on this view model
                // returns that same instance.
                if (_LabelConverter == null)
                {
                    // The converter holds no state, so one instance can serve every column label.
                    _LabelConverter = new MMRadfrac_Profil_TrayRe_LabelConverter();
                }
                // Never null once the getter has run.
                return _LabelConverter;
            }
        }

        /// <summary>
        /// Property mapping for GridData_Column.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register(
            "GridData_Column",
            typeof(MMRadfrac_Profil_TrayRe_ViewModel),
            new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "z",
                    DataPath = @"@main.Output.Prop Data.TRAY_REP",
                    UseChildId = false,
                },
                ItemType = typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Column_VM),
            });

        /// <summary>
        /// Property accessor for GridData_Column.
        /// </summary>
        public object GridData_Column { get { return GetValue(GridData_Column_Property);} }

        /// <summary>
        /// Property mapping for MMScrollArea1_GridData.
        /// </summary>
        public static CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof(MMRadfrac_Profil_TrayRe_ViewModel),
            new CxvVectorProperty()
            {
                IndexBasis = new CxvSecondLevelChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = @"@main.Output.Prop Data.TRAY_REP",
                    UseChildId = true,
                },
                ItemType = typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Row_VM),
            });

        /// <summary>
        /// Property accessor for MMScrollArea1_GridData.
        /// </summary>
        public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property);} }

        /// <summary>
        /// View model for the dynamic part of container MMScrollArea1_GridData
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate: MMViewModel
        {

            /// <summary>
            /// Property mapping for MMTextBox3_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_var1",
                typeof(MMRadfrac_Profil_TrayRe_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = @"@trayoutp.@y.@z",
                });

            /// <summary>
            /// Property accessor for MMTextBox3_var1.
            /// </summary>
            public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property);} }
        }

        /// <summary>
        /// View model for column
        /// </summary>
        public class GridData_Column_VM: MMViewModel
        {

            /// <summary>
            /// Property mapping for z.
            /// </summary>
            public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register(
                "z",
                typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Column_VM),
                new CxvParameterProperty()
                {
                    IsLocal = true,
                });

            /// <summary>
            /// Property accessor for z.
            /// </summary>
            public object z { get { return GetValue(z_Property);} }

            /// <summary>
            /// Property mapping for indexLabel.
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
                "indexLabel",
                typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Column_VM),
                new CxvParameterProperty()
                {
                    Parameter = "z",
                    IsReadOnly = true,
                });

            /// <summary>
            /// Property accessor for indexLabel.
            /// </summary>
            public object indexLabel { get { return GetValue(indexLabel_Property);} }

            /// <summary>
            /// Property mapping for Header.
            /// </summary>
            public static CxvPropertyDeclaration Header_Property = CxvPropertyDeclaration.Register(
                "Header",
                typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Column_VM),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.Output.Prop Data.TRAY_REP.@z",
                    ExposeAs = CxvVariableTypeCode.String,
                });

            /// <summary>
            /// Property accessor for Header.
            /// </summary>
            public object Header 
            { 
                // Computed on every read. It fetches the bound value again and, for string data,
                // builds a new result object each time.
                get 
                {
                    // Raw value bound to this column's TRAY_REP.@z entry, which is declared with
                    // ExposeAs String.
                    var headerData = GetValue(Header_Property);
                    // The as-cast yields null rather than throwing when the data is some other
                    // type.
                    var variableData = headerData as CxvVariableData;
                    // value is null when the data is not CxvVariableData, or when its Value is not
                    // a string.
                    var value = variableData == null ? null : variableData.Value as string;
                    // Missing or non-string data is returned exactly as fetched, without being
                    // wrapped or translated.
                    if (value == null)
                        return headerData;
                    // The prefixes are checked in order and only the first match is translated.
                    // None of these phrases is a prefix of another, so the order does not change
                    // which branch wins. StartsWith(string) compares using the current culture.
                    if (value.StartsWith("VAPOR MOLEFLOW"))
                    {
                        // Replace swaps every occurrence of the phrase, not only the leading one.
                        // For example, 'VAPOR MOLEFLOW WATER' becomes the localized vapor moleflow
                        // text followed by ' WATER'.
                        value=value.Replace("VAPOR MOLEFLOW", TormedorResources.Radfrac_Profiles_VAPORMOLEFLOW);
                    }
                    else if (value.StartsWith("VAPOR MOLEFRAC"))
                    {
                        // Same rule: the matched phrase is replaced and the rest of the text is
                        // kept unchanged.
                        value=value.Replace("VAPOR MOLEFRAC", TormedorResources.Radfrac_Profiles_VAPORMOLEFRAC);
                    }
                    else if (value.StartsWith("LIQUID MOLEFLOW"))
                    {
                        // The liquid branches mirror the vapor ones, each with its own resource
                        // string.
                        value=value.Replace("LIQUID MOLEFLOW", TormedorResources.Radfrac_Profiles_LIQUIDMOLEFLOW);
                    }
                    else if (value.StartsWith("LIQUID MOLEFRAC"))
                    {
                        // A header that matches none of these prefixes keeps its text unchanged,
                        // but it is still wrapped below.
                        value=value.Replace("LIQUID MOLEFRAC", TormedorResources.Radfrac_Profiles_LIQUIDMOLEFRAC);
                    }
                    else if (value.StartsWith("TOTAL TEMP"))
                    {
                        // The two totals branches follow the same replace-and-keep-the-rest rule.
                        value=value.Replace("TOTAL TEMP", TormedorResources.Radfrac_Profiles_TOTALTEMP);
                    }
                    else if (value.StartsWith("TOTAL PRES"))
                    {
                        value=value.Replace("TOTAL PRES", TormedorResources.Radfrac_Profiles_TOTALPRESSURE);
                    }
                    // Every string header, whether translated or not, comes back as a new
                    // CxvManualVariableData holding the resulting text, so a string result always
                    // has this wrapper type.
                    return new CxvManualVariableData() { Value = value }; 
                }
            }

            /// <summary>
            /// Property mapping for Uom.
            /// </summary>
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register(
                "Uom",
                typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Column_VM),
                new CxvVariableProperty()
                {
                    DataPath = @"@main.Output.Prop Data.TRAY_REP.@z.#0",
                });

            /// <summary>
            /// Property accessor for Uom.
            /// </summary>
            public object Uom { get { return GetValue(Uom_Property);} }
        }

        /// <summary>
        /// View model for row
        /// </summary>
        public class GridData_Row_VM: MMViewModel
        {

            /// <summary>
            /// Property mapping for y.
            /// </summary>
            public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register(
                "y",
                typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Row_VM),
                new CxvParameterProperty()
                {
                    IsLocal = true,
                });

            /// <summary>
            /// Property accessor for y.
            /// </summary>
            public object y { get { return GetValue(y_Property);} }

            /// <summary>
            /// Property mapping for MMTextBox8_var1.
            /// </summary>
            public static CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox8_var1",
                typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Row_VM),
                new CxvParameterProperty()
                {
                    Parameter = "y",
                    IsReadOnly = true,
                });

            /// <summary>
            /// Property accessor for MMTextBox8_var1.
            /// </summary>
            public object MMTextBox8_var1 { get { return GetValue(MMTextBox8_var1_Property);} }

            /// <summary>
            /// Property mapping for GridData_Inner.
            /// </summary>
            public static CxvPropertyDeclaration GridData_Inner_Property = CxvPropertyDeclaration.Register(
                "GridData_Inner",
                typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Row_VM),
                new CxvVectorProperty()
                {
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "x",
                        DataPath = @"@main.Output.Prop Data.TRAY_REP",
                        UseChildId = false,
                    },
                    ItemType = typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Row_VM.GridData_Inner_VM),
                });

            /// <summary>
            /// Property accessor for GridData_Inner.
            /// </summary>
            public object GridData_Inner { get { return GetValue(GridData_Inner_Property);} }

            /// <summary>
            /// View model for row inner
            /// </summary>
            public class GridData_Inner_VM: MMViewModel
            {

                /// <summary>
                /// Property mapping for x.
                /// </summary>
                public static CxvPropertyDeclaration x_Propertx = CxvPropertyDeclaration.Register(
                    "x",
                    typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Row_VM.GridData_Inner_VM),
                    new CxvParameterProperty()
                    {
                        IsLocal = true,
                    });

                /// <summary>
                /// Property accessor for x.
                /// </summary>
                public object x { get { return GetValue(x_Propertx);} }

                /// <summary>
                /// Property mapping for CellValue.
                /// </summary>
                public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register(
                    "CellValue",
                    typeof(MMRadfrac_Profil_TrayRe_ViewModel.GridData_Row_VM.GridData_Inner_VM),
                    new CxvVariableProperty()
                    {
                        DataPath = @"@main.Output.Prop Data.TRAY_REP.@x.@y",
                    });

                /// <summary>
                /// Property accessor for CellValue.
                /// </summary>
                public object CellValue { get { return GetValue(CellValue_Property);} }
            }
        }
    }

    /// <summary>
    /// Value converter for GridData_Column:z
    /// </summary>
    public class MMRadfrac_Profil_TrayRe_LabelConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Convert a data-bound value into a display value
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null label converts to null rather than to an empty string.
            if (null == value)
                return null;

            // Splits on single spaces only, so a run of spaces leaves empty entries that still
            // count as words. For example, 'A  B' gives 'A', '' and 'B'.
            string[] uniqueWords = (value.ToString()).Split(new char[]{' '});

            StringBuilder result = new StringBuilder();
            // Only the first three entries are used. For example, 'VAPOR MOLEFRAC WATER X' becomes
            // VAPOR, MOLEFRAC and WATER on three lines, and X is dropped.
            for (int i = 0; i < uniqueWords.Length && i < 3; i++)
            {
                // A line break is added only after something has been written, so the result never
                // starts with a break. An empty first entry writes nothing, so ' A B' yields A and
                // B on two lines, while 'A  B' yields A, an empty line, then B.
                if (result.Length > 0)
                    result.Append(Environment.NewLine);
                
                // Words are appended exactly as split, with no trimming or case change.
                result.Append(uniqueWords[i]);
            }

            // Lines are joined with Environment.NewLine. An empty label splits into a single empty
            // entry and returns an empty string.
            return result.ToString();
        }

        /// <summary>
        /// Convert a display value into a data-bound value
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way conversion is supported; a binding that writes a value back through
            // this converter gets NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
