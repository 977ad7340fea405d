/*
 * Supplies the data for a summary tab page: four single values taken straight from @main.Output,
 * plus a grid with one row per child of @main.Output.VARID_OP. Each row binds that child's id as y
 * and reads the same y from four parallel outputs: VARID_OP, INIT_VAL, FINAL_VAL and VARUNT_OP.
 * The grid shows them as an id, an initial value, a final value and a unit. The page constructor
 * links the view to this view model type before loading the markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    public class MMSqp_Result_Summar_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        
        /// <summary>
        /// Each of these four properties binds to a single fixed path with no index, so its value
        /// is the same whatever rows the grid holds.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_display_Property = CxvPropertyDeclaration.Register("MMLBUText3_display", typeof(MMSqp_Result_Summar_ViewModel), new CxvVariableProperty{ DataPath="@main.Output.LAST_ITER"});
        public object MMLBUText3_display {get{return GetValue(MMLBUText3_display_Property);}}
        public static readonly CxvPropertyDeclaration MMLBUText2_display_Property = CxvPropertyDeclaration.Register("MMLBUText2_display", typeof(MMSqp_Result_Summar_ViewModel), new CxvVariableProperty{ DataPath="@main.Output.NUM_PASSES"});
        public object MMLBUText2_display {get{return GetValue(MMLBUText2_display_Property);}}
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register("MMLBUText1_display", typeof(MMSqp_Result_Summar_ViewModel), new CxvVariableProperty{ DataPath="@main.Output.NUMBER"});
        public object MMLBUText1_display {get{return GetValue(MMLBUText1_display_Property);}}
        public static readonly CxvPropertyDeclaration MMLBUText4_display_Property = CxvPropertyDeclaration.Register("MMLBUText4_display", typeof(MMSqp_Result_Summar_ViewModel), new CxvVariableProperty{ DataPath="@main.Output.VAR_VAL2"});
        public object MMLBUText4_display {get{return GetValue(MMLBUText4_display_Property);}}
        /// <summary>
        /// VARID_OP sets the row count. A child that exists there but is missing from INIT_VAL,
        /// FINAL_VAL or VARUNT_OP still gets a row, and its row items read those paths at the same
        /// y.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMSqp_Result_Summar_ViewModel), new CxvVectorProperty{ ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name="y", DataPath="@main.Output.VARID_OP",UseChildId=true}});
        public object MMScrollArea1_GridData {get{return GetValue(MMScrollArea1_GridData_Property);}}
        public class MMScrollArea1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
        
            /// <summary>
            /// Every row property indexes its output by the row's child id y. Row y therefore pairs
            /// VARUNT_OP.@y, FINAL_VAL.@y and INIT_VAL.@y with VARID_OP.@y.
            /// </summary>
            public static readonly CxvPropertyDeclaration _MMTextBox4_var_unit_Property = CxvPropertyDeclaration.Register("_MMTextBox4_var_unit", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath="@main.Output.VARUNT_OP.@y"});
            public object _MMTextBox4_var_unit {get{return GetValue(_MMTextBox4_var_unit_Property);}}
            public static readonly CxvPropertyDeclaration _MMTextBox3_final_val_Property = CxvPropertyDeclaration.Register("_MMTextBox3_final_val", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath="@main.Output.FINAL_VAL.@y"});
            public object _MMTextBox3_final_val {get{return GetValue(_MMTextBox3_final_val_Property);}}
            public static readonly CxvPropertyDeclaration _MMTextBox2_init_val_Property = CxvPropertyDeclaration.Register("_MMTextBox2_init_val", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath="@main.Output.INIT_VAL.@y"});
            public object _MMTextBox2_init_val {get{return GetValue(_MMTextBox2_init_val_Property);}}
            /// <summary>
            /// This path is the same collection that drives the rows, so every row always has an id
            /// value to read.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_varid_Property = CxvPropertyDeclaration.Register("MMTextBox1_varid", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty{ DataPath="@main.Output.VARID_OP.@y"});
            public object MMTextBox1_varid {get{return GetValue(MMTextBox1_varid_Property);}}
        }
    }
    ///<summary>
    ///Interaction logic for MMSqp_Result_Summar.xaml
    ///</summary>
    [System.Runtime.InteropServices.ProgId("MMSqp.MMSqp_Result_Summar")]
    public partial class MMSqp_Result_Summar : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMSqp_Result_Summar()
        {
            // As on the other result tabs, ViewModelType is assigned before InitializeComponent is
            // called.
            this.ViewModelType = typeof(MMSqp_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
