/*
 * View model for a result tab container with three tabs. Each property returns GetValue on its
 * static declaration. Four read output values: NUMBER, VAR_VAL6 and CVSTAT under @main.Output,
 * plus @CVSTATDS, which is not under @main. The property sum reads a parameter named sum instead
 * of a data path. The tab item declarations list which of these properties each tab treats as
 * accessible, naming them @vsum, @vsumds, @vtearh and @vtearv.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Direct
{
    public class MMDirect_Result_ViewModel : MMTabPageViewModel
    {
        public object vtearh
        {
            get
            {
                return GetValue(vtearh_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vtearh_Property = 
            CxvPropertyDeclaration.Register("vtearh", typeof (MMDirect_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.NUMBER"});
        public object vtearv
        {
            get
            {
                return GetValue(vtearv_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vtearv_Property = 
            CxvPropertyDeclaration.Register("vtearv", typeof (MMDirect_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.VAR_VAL6"});
        public object vsum
        {
            get
            {
                return GetValue(vsum_Property);
            }
        }
        /// <summary>
        /// vsum and vsumds are declared separately, but both appear in the first tab's accessible
        /// paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration vsum_Property = 
            CxvPropertyDeclaration.Register("vsum", typeof (MMDirect_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.CVSTAT"});
        public object vsumds
        {
            get
            {
                return GetValue(vsumds_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vsumds_Property = 
            CxvPropertyDeclaration.Register("vsumds", typeof (MMDirect_Result_ViewModel), new CxvVariableProperty {DataPath = "@CVSTATDS"});
        public object sum
        {
            get
            {
                return GetValue(sum_Property);
            }
        }
        /// <summary>
        /// Takes its value from a parameter named sum, not from the data tree.
        /// </summary>
        public static readonly CxvPropertyDeclaration sum_Property = 
            CxvPropertyDeclaration.Register("sum", typeof (MMDirect_Result_ViewModel), new CxvParameterProperty {Parameter = "sum"});
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        /// <summary>
        /// The first tab lists two paths, vsum and vsumds; tab1 and tab2 each list one.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = 
            CxvPropertyDeclaration.Register("tab0_var", typeof (MMDirect_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@vsum", "@vsumds" } });
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = 
            CxvPropertyDeclaration.Register("tab1_var", typeof (MMDirect_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@vtearh" } });
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property = 
            CxvPropertyDeclaration.Register("tab2_var", typeof (MMDirect_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@vtearv" } });
        /// <summary>
        /// Empty; all values come from the declarations.
        /// </summary>
        public MMDirect_Result_ViewModel()
        {
        }
    }
}
