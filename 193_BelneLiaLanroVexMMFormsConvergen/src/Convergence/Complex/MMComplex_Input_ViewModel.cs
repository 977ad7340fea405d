/*
 * View model for the tab container. It binds root and parm to the ROOT and PARM nodes under
 * @main.CC Nodes, and the two tab item declarations refer to those properties by their registered
 * names, @root and @parm. Each tab then takes its state from one of these two nodes.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    public class MMComplex_Input_ViewModel : MMTabPageViewModel
    {
        public object root
        {
            get
            {
                return GetValue(root_Property);
            }
        }
        public static readonly CxvPropertyDeclaration root_Property = 
            CxvPropertyDeclaration.Register("root", typeof (MMComplex_Input_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ROOT"});
        public object parm
        {
            get
            {
                return GetValue(parm_Property);
            }
        }
        public static readonly CxvPropertyDeclaration parm_Property = 
            CxvPropertyDeclaration.Register("parm", typeof (MMComplex_Input_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.PARM"});
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab0_var_Property = 
            CxvPropertyDeclaration.Register("tab0_var", typeof (MMComplex_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@root" } });
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = 
            CxvPropertyDeclaration.Register("tab1_var", typeof (MMComplex_Input_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@parm" } });
        /// <summary>
        /// Empty; all state lives in the static declarations.
        /// </summary>
        public MMComplex_Input_ViewModel()
        {
        }
    }
}
