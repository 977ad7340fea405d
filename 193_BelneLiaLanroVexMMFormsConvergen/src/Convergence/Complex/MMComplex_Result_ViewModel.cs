/*
 * Declares the outer tab template's data: three variable properties read the output nodes
 * VAR_VAL2, VARID and VARID2, and three tab item properties each list one of those properties as
 * an accessible path. VARID and VARID2 are the same nodes that MMComplex_Result_Manipu_ViewModel
 * and MMComplex_Result_Constr_ViewModel use as their grid index bases, so tab1_var and tab2_var
 * refer to the data those grids are built from. Each getter only passes its static declaration to
 * GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    public class MMComplex_Result_ViewModel : MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration vsum_Property = CxvPropertyDeclaration.Register("vsum", typeof(MMComplex_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VAR_VAL2"});
        public static readonly CxvPropertyDeclaration vmanip_Property = CxvPropertyDeclaration.Register("vmanip", typeof(MMComplex_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VARID"});
        public static readonly CxvPropertyDeclaration vconstr_Property = CxvPropertyDeclaration.Register("vconstr", typeof(MMComplex_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VARID2"});
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMComplex_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@vsum"}});
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMComplex_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@vmanip"}});
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMComplex_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@vconstr"}});

        public MMComplex_Result_ViewModel()
        {
        }
        
        public object vsum
        {
            get
            {
                return GetValue(vsum_Property);
            }
        }
        public object vmanip
        {
            get
            {
                return GetValue(vmanip_Property);
            }
        }
        public object vconstr
        {
            get
            {
                return GetValue(vconstr_Property);
            }
        }
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
    }
}
