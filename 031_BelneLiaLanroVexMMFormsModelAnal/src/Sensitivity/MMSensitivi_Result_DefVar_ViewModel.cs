/*
 * Builds the data for a repeating grid in which each row shows a variable ID, its value and its
 * unit. The outer class registers a vector property whose index basis is named "y" and counts the
 * children of "@main.Output.VARID". Its item type is the nested template. Each of the template's
 * three properties ends its path in "@y", so within one row they read the same position under
 * VARID, VALUE and VAR_UNIT.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    public class MMSensitivi_Result_DefVar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The row count follows the children of VARID only, so the VALUE and VAR_UNIT entries are
        /// expected to line up with VARID index for index.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMSensitivi_Result_DefVar_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis { Name="y",DataPath = "@main.Output.VARID", UseChildId = true },
                    ItemType = typeof(MMSensitivi_Result_DefVar_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                });
        /// <summary>
        /// There is only a getter, because the value comes from the registered declaration through
        /// GetValue and the view binds to it rather than assigning it.
        /// </summary>
        public object MMScrollArea1_GridData {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }

        public MMSensitivi_Result_DefVar_ViewModel()
        {
        }
      
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
            public readonly static CxvPropertyDeclaration _MMTextBox4_var_unit_Property = CxvPropertyDeclaration.Register("_MMTextBox4_var_unit", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VAR_UNIT.@y"
                });
            public object _MMTextBox4_var_unit
            {
                get { return GetValue(_MMTextBox4_var_unit_Property); }
            }
            public readonly static CxvPropertyDeclaration MMTextBox3_value_Property = CxvPropertyDeclaration.Register("MMTextBox3_value", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VALUE.@y"
                });
            public object MMTextBox3_value
            {
                get { return GetValue(MMTextBox3_value_Property); }
            }
            public readonly static CxvPropertyDeclaration MMTextBox1_varid_Property = CxvPropertyDeclaration.Register("MMTextBox1_varid", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.VARID.@y"
                });
            public object MMTextBox1_varid
            {
                get { return GetValue(MMTextBox1_varid_Property); }
            }
        }
    }
}
