/*
 * Describes a results tab page that shows a grid of measurement outputs. The page view model
 * registers one vector property whose items are instances of the nested row template. The vector's
 * index basis is named y and built over @main.Output.TAGNAME, and every row property's data path
 * ends in .@y. So each row reads one indexed entry from the status, description, plant, tag name,
 * offset, model and unit outputs. All properties expose only getters backed by GetValue. The page
 * constructor sets the view-model type and then loads the markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
    /// <summary>
    /// The page view model holds only the grid vector; all row-level bindings live in the nested
    /// template.
    /// </summary>
    public class MMMeasur_Result_Result_ViewModel : MMTabPageViewModel
    {
        public class grdConfig_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Status is exposed as an integer list and displayed only as a list, unlike the plain
            /// text columns.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMComboBox1_var1_Property =
                    CxvPropertyDeclaration.Register(nameof(MMComboBox1_var1),
                                                    typeof(grdConfig_GridData_ItemTemplate),
                                                    new CxvVariableProperty()
                                                    {
                                                        ExposeAs = CxvVariableTypeCode.IntegerList,
                                                        DataPath = "@main.Output.STATUS.@y",
                                                        DisplayedCase = CxsDisplayedCase.OnlyList
                                                    }
                                                   );
            public object MMComboBox1_var1
            {
                get { return GetValue(MMComboBox1_var1_Property); }
            }

            /// <summary>
            /// Description for the row, displayed only as a string.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMTextBox10_var1_Property =
                    CxvPropertyDeclaration.Register(nameof(MMTextBox10_var1),
                                                    typeof(grdConfig_GridData_ItemTemplate),
                                                    new CxvVariableProperty()
                                                    {
                                                        DataPath = "@main.Output.DESCRIPTION.@y",
                                                        DisplayedCase = CxsDisplayedCase.OnlyString
                                                    }
                                                   );
            public object MMTextBox10_var1
            {
                get { return GetValue(MMTextBox10_var1_Property); }
            }

            /// <summary>
            /// Plant value with no ExposeAs or DisplayedCase set, so the registration defaults
            /// apply.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMTextBox9_var1_Property =
                    CxvPropertyDeclaration.Register(nameof(MMTextBox9_var1),
                                                    typeof(grdConfig_GridData_ItemTemplate),
                                                    new CxvVariableProperty()
                                                    {
                                                        DataPath = "@main.Output.PLANT.@y"
                                                    }
                                                   );
            public object MMTextBox9_var1
            {
                get { return GetValue(MMTextBox9_var1_Property); }
            }

            /// <summary>
            /// Tag name displayed only as a string. The same path is also read by MMTextBox12_var1
            /// below.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMTextBox1_var1_Property =
                    CxvPropertyDeclaration.Register(nameof(MMTextBox1_var1),
                                                    typeof(grdConfig_GridData_ItemTemplate),
                                                    new CxvVariableProperty()
                                                    {
                                                        DataPath = "@main.Output.TAGNAME.@y",
                                                        DisplayedCase = CxsDisplayedCase.OnlyString
                                                    }
                                                   );
            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// Reads the same TAGNAME.@y path as MMTextBox1_var1 but exposes it as a string list
            /// with no DisplayedCase. One source therefore feeds two differently typed properties.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMTextBox12_var1_Property =
                    CxvPropertyDeclaration.Register(nameof(MMTextBox12_var1),
                                                    typeof(grdConfig_GridData_ItemTemplate),
                                                    new CxvVariableProperty()
                                                    {
                                                        ExposeAs = CxvVariableTypeCode.StringList,
                                                        DataPath = "@main.Output.TAGNAME.@y"
                                                    }
                                                   );
            public object MMTextBox12_var1
            {
                get { return GetValue(MMTextBox12_var1_Property); }
            }

            /// <summary>
            /// Offset for the row, with no ExposeAs or DisplayedCase set.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMTextBox2_var1_Property =
                    CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1),
                                                    typeof(grdConfig_GridData_ItemTemplate),
                                                    new CxvVariableProperty()
                                                    {
                                                        DataPath = "@main.Output.OFFSET.@y"
                                                    }
                                                   );
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }

            /// <summary>
            /// Model for the row, with no ExposeAs or DisplayedCase set.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMTextBox3_var1_Property =
                    CxvPropertyDeclaration.Register(nameof(MMTextBox3_var1),
                                                    typeof(grdConfig_GridData_ItemTemplate),
                                                    new CxvVariableProperty() {DataPath = "@main.Output.MODEL.@y"}
                                                   );
            public object MMTextBox3_var1
            {
                get { return GetValue(MMTextBox3_var1_Property); }
            }

            /// <summary>
            /// Unit of measure for the row, with no ExposeAs or DisplayedCase set.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMTextBox4_var1_Property =
                    CxvPropertyDeclaration.Register(nameof(MMTextBox4_var1),
                                                    typeof(grdConfig_GridData_ItemTemplate),
                                                    new CxvVariableProperty() {DataPath = "@main.Output.UOM.@y"}
                                                   );
            public object MMTextBox4_var1
            {
                get { return GetValue(MMTextBox4_var1_Property); }
            }
        }
        public static readonly CxvPropertyDeclaration
            grdConfig_GridData_Property =
                CxvPropertyDeclaration.Register("grdConfig_GridData",
                                                typeof(MMMeasur_Result_Result_ViewModel),
                                                new CxvVectorProperty()
                                                {
                                                    ItemType = typeof(grdConfig_GridData_ItemTemplate),
                                                    IndexBasis = new CxvChildCountIndexBasis()
                                                    {
                                                        Name = "y",
                                                        DataPath = "@main.Output.TAGNAME",
                                                        UseChildId = true
                                                    }
                                                }
                                               );
        /// <summary>
        /// Read-only wrapper that returns the vector value held by the view model; it has no
        /// setter.
        /// </summary>
        public object grdConfig_GridData
        {
            get { return GetValue(grdConfig_GridData_Property); }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMMeasur.MMMeasur_Result_Result")]
    public partial class MMMeasur_Result_Result : MMTabPage
    {
        public MMMeasur_Result_Result()
        {
            // Pairs the page with its grid view model before the markup is loaded, as the other
            // pages here do.
            this.ViewModelType = typeof(MMMeasur_Result_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
