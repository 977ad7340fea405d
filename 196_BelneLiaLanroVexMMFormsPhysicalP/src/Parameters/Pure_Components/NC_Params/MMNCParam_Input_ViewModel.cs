/*
 * View model for the outer tab container. It exposes the choice parameter, a variable bound to
 * @main.CC Nodes.MAIN, and a tab item whose complete data paths refer to that variable through
 * @param.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.NC_Params
{
    public class MMNCParam_Input_ViewModel : MMTabPageViewModel
    {
        public object choice
        {
            get { return this.GetValue(choice_Property); }
        }

        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register(nameof(choice), typeof(MMNCParam_Input_ViewModel), new CxvParameterProperty() { Parameter = "choice" });
        public object param
        {
            get { return this.GetValue(param_Property); }
        }

        public static readonly CxvPropertyDeclaration param_Property = CxvPropertyDeclaration.Register(nameof(param), typeof(MMNCParam_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.MAIN" });
        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMNCParam_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@param" } });
    }
}
