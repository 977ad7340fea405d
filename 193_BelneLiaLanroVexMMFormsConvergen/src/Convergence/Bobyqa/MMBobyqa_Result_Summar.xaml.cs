/*
 * Builds a summary tab that shows the last iteration value and a second single output value above
 * a grid. The grid has one row for each child of the output VARID_OP node. Each row reads the
 * unit, final value and initial value stored under the same child id in VARUNT_OP, FINAL_VAL and
 * INIT_VAL, plus the VARID_OP child itself. No row computes anything; each field is a direct path
 * binding.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    public class MMBobyqa_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Reads the single LAST_ITER output value rather than a per-row value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_display_Property = CxvPropertyDeclaration.Register("MMLBUText2_display", typeof(MMBobyqa_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LAST_ITER" });
        public object MMLBUText2_display
        {
            get { return GetValue(MMLBUText2_display_Property); }
        }
        /// <summary>
        /// Reads the single VAR_VAL2 output value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_display_Property = CxvPropertyDeclaration.Register("MMLBUText4_display", typeof(MMBobyqa_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL2" });
        public object MMLBUText4_display
        {
            get { return GetValue(MMLBUText4_display_Property); }
        }

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMBobyqa_Result_Summar_ViewModel), new CxvVectorProperty { 
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.VARID_OP", UseChildId = true, Name = "y" }
        });
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        /// <summary>
        /// Row view model whose four properties share the y parameter, so a row's columns line up
        /// only while VARUNT_OP, FINAL_VAL and INIT_VAL use the same child ids as VARID_OP.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
        public static readonly CxvPropertyDeclaration _MMTextBox4_var_unit_Property = CxvPropertyDeclaration.Register("_MMTextBox4_var_unit", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARUNT_OP.@y" });
            public object _MMTextBox4_var_unit
            {
                get { return GetValue(_MMTextBox4_var_unit_Property); }
            }
        public static readonly CxvPropertyDeclaration _MMTextBox3_final_val_Property = CxvPropertyDeclaration.Register("_MMTextBox3_final_val", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.FINAL_VAL.@y" });
            public object _MMTextBox3_final_val
            {
                get { return GetValue(_MMTextBox3_final_val_Property); }
            }
        public static readonly CxvPropertyDeclaration _MMTextBox2_init_val_Property = CxvPropertyDeclaration.Register("_MMTextBox2_init_val", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.INIT_VAL.@y" });
            public object _MMTextBox2_init_val
            {
                get { return GetValue(_MMTextBox2_init_val_Property); }
            }
        /// <summary>
        /// Binds the VARID_OP child itself, which belongs to the node whose children define the
        /// rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_varid_Property = CxvPropertyDeclaration.Register("MMTextBox1_varid", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARID_OP.@y" });
            public object MMTextBox1_varid
            {
                get { return GetValue(MMTextBox1_varid_Property); }
            }
        }
    }

    [ProgId("MMBobyqa.MMBobyqa_Result_Summar")]
    public partial class MMBobyqa_Result_Summar : MMTabPage
    {
        public MMBobyqa_Result_Summar()
        {
            this.ViewModelType = typeof(MMBobyqa_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
