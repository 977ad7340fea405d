/*
 * Defines a WPF tab page and its view model that show utility results for one selected utility id.
 * The page only names its view model type and builds its XAML. The view model declares, through
 * registered property declarations, which output data each bound field reads. The page parameter
 * _utl_id_ru selects the utility: it feeds the combo box's reference value and the @_utl_id_ru
 * segment of the label and grid data paths, while the grid rows are indexed from the children of
 * UTL_ICUSG under that id.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	/// <summary>
	/// Interaction logic for MMMULTIFRAC_RESULT_UTILITY.xaml
	/// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Result_Utility")]
    public partial class MMMultifrac_Result_Utility : MMTabPage
    {
        public MMMultifrac_Result_Utility()
        {
            // Names the view model class below as the page's data source before
            // InitializeComponent builds the XAML content.
            this.ViewModelType = typeof(MMMultifrac_Result_Utility_ViewModel);
            this.InitializeComponent();
        }
    }


    /// <summary>
    /// Holds only static property declarations and read-only accessors. Each accessor returns
    /// GetValue of its matching static declaration, and in every case here the name string given to
    /// Register equals the accessor name.
    /// </summary>
    public class MMMultifrac_Result_Utility_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration _MMFrame1_utl_id_Property =
            CxvPropertyDeclaration.Register("_MMFrame1_utl_id", typeof(MMMultifrac_Result_Utility_ViewModel),
                new CxvParameterProperty()
                {
                    Parameter = "_utl_id_ru"
                });

        public object _MMFrame1_utl_id { get { return this.GetValue(_MMFrame1_utl_id_Property); } }

        /// <summary>
        /// The four label values read whole nodes for the selected utility from four output tables:
        /// UTL_ICCO2RAT here, then UTL_ICUSG, UTL_ICCOST and UTL_ICCDUTY. None of them has a row
        /// index.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMMultifrac_Result_Utility_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTL_ICCO2RAT.@_utl_id_ru"
                });

        public object MMLBUText4_var1 { get { return this.GetValue(MMLBUText4_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMultifrac_Result_Utility_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTL_ICUSG.@_utl_id_ru"
                });

        public object MMLBUText3_var1 { get { return this.GetValue(MMLBUText3_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMultifrac_Result_Utility_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTL_ICCOST.@_utl_id_ru"
                });

        public object MMLBUText2_var1 { get { return this.GetValue(MMLBUText2_var1_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMultifrac_Result_Utility_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTL_ICCDUTY.@_utl_id_ru"
                });

        public object MMLBUText1_var1 { get { return this.GetValue(MMLBUText1_var1_Property); } }

        /// <summary>
        /// Grid rows are indexed by a child-count basis over UTL_ICUSG under the selected utility,
        /// named x, so UTL_ICUSG alone supplies the x values. The other three tables in the item
        /// template are read at those same x values.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property =
            CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMMultifrac_Result_Utility_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "x",
                        DataPath = "@main.Output.UTL_ICUSG.@_utl_id_ru",
                        UseChildId = true
                    }
                });

        public object MMScrollArea2_GridData { get { return this.GetValue(MMScrollArea2_GridData_Property); } }

        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMMultifrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Output.UTL_ICCO2RAT.@_utl_id_ru.@x"
                    });

            public object MMTextBox5_var1 { get { return this.GetValue(MMTextBox5_var1_Property); } }

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMMultifrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Output.UTL_ICUSG.@_utl_id_ru.@x"
                    });

            public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMMultifrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Output.UTL_ICCOST.@_utl_id_ru.@x"
                    });

            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }

            /// <summary>
            /// Same data path as MMTextBox2_var1, but exposed as a stream, so the one UTL_ICUSG
            /// cell is bound twice: once with the default exposure and once as a stream.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMMultifrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.Stream,
                        DataPath = "@main.Output.UTL_ICUSG.@_utl_id_ru.@x"
                    });

            public object MMTextBox3_var1 { get { return this.GetValue(MMTextBox3_var1_Property); } }

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
                CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMMultifrac_Result_Utility_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Output.UTL_ICCDUTY.@_utl_id_ru.@x"
                    });

            public object MMTextBox4_var1 { get { return this.GetValue(MMTextBox4_var1_Property); } }
        }

        /// <summary>
        /// Holds the same _utl_id_ru parameter as _MMFrame1_utl_id. Its Value is what the combo
        /// below names as its selected-item binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_ref_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_ref", typeof(MMMultifrac_Result_Utility_ViewModel),
                new CxvParameterProperty()
                {
                    Parameter = "_utl_id_ru"
                });

        public object MMAdvCombo1_ref { get { return this.GetValue(MMAdvCombo1_ref_Property); } }

        /// <summary>
        /// Lists the entries of UTL_ICUSG as the combo's items and ties the selection to
        /// MMAdvCombo1_ref.Value, so the chosen entry and the utility parameter are linked only
        /// through that binding string. The create-new prompt text has a matching resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_stgno_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_stgno", typeof(MMMultifrac_Result_Utility_ViewModel),
                new CxvAdvCollectionProperty()
                {
                    DataPath = "@main.Output.UTL_ICUSG",
                    SelectedItemBinding = "MMAdvCombo1_ref.Value",
                    CreateNewPrompt = "Utility:",
                    CreateNewPromptResourceKey = "MMMultifrac_Result_Utility_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Utility_"
                });

        public object MMAdvCombo1_stgno { get { return this.GetValue(MMAdvCombo1_stgno_Property); } }
    }
}
