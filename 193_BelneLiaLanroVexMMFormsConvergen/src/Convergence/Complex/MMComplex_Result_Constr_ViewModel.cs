/*
 * Supplies the data for a scrolling grid of rows read from the output tree. The top-level view
 * model declares one vector property whose items are MMScrollArea1_GridData_ItemTemplate
 * instances, indexed by y with its basis at @main.Output.VARID2. Each item declares properties
 * whose paths end in @y, so a row reads the entry at its own index from ERR, VARID2 and ROWSTAT.
 * Every property is registered once as a static declaration, and its getter only passes that
 * declaration to GetValue.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    public class MMComplex_Result_Constr_ViewModel : MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMComplex_Result_Constr_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = "y", DataPath = "@main.Output.VARID2", UseChildId = true}});

        public MMComplex_Result_Constr_ViewModel()
        {
        }
    
        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }
        
        public class MMScrollArea1_GridData_ItemTemplate : MMControls.MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtErr_display_Property = CxvPropertyDeclaration.Register("txtErr_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.ERR.@y"});
            /// <summary>
            /// Reads the same VARID2 list the grid uses as its index basis, shown in title case, so
            /// each row displays its own basis entry.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtConst_display_Property = CxvPropertyDeclaration.Register("txtConst_display", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.VARID2.@y", DisplayedCase = CxsDisplayedCase.TitleCase});
            /// <summary>
            /// Maps the ROWSTAT codes INAC, VIOL, CVGD and ACT to Inactive, Violated, Converged and
            /// Active, each with a resource key for its text; the last option has empty display
            /// text, no option value, and a variable entry with no value set.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStat_MultiMap_Property = CxvPropertyDeclaration.Register("cboStat_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboStat_var1", DataPath = "@main.Output.ROWSTAT.@y"}}, Options = { new CxvMultiMapOption { Display = "Inactive", DisplayResourceKey = "MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Inactive", Value = "cboStat_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "INAC"}}}, new CxvMultiMapOption { Display = "Violated", DisplayResourceKey = "MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Violated", Value = "cboStat_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "VIOL"}}}, new CxvMultiMapOption { Display = "Converged", DisplayResourceKey = "MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Converged", Value = "cboStat_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "CVGD"}}}, new CxvMultiMapOption { Display = "Active", DisplayResourceKey = "MMComplex_Result_Constr_ViewModel__CxvMultiMapOption_Display_Active", Value = "cboStat_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "cboStat_var1", Value = "ACT"}}}, new CxvMultiMapOption { Display = "", Values = { new CxvMultiMapValue { Variable = "cboStat_var1"}}}}});

            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        
            public object txtErr_display
            {
                get
                {
                    return GetValue(txtErr_display_Property);
                }
            }
            public object txtConst_display
            {
                get
                {
                    return GetValue(txtConst_display_Property);
                }
            }
            public object cboStat_MultiMap
            {
                get
                {
                    return GetValue(cboStat_MultiMap_Property);
                }
            }
        }
    }
}
