/*
 * Declares the view model for a tab page whose state comes from three variables under @main.CC
 * Nodes. Three variable properties bind those paths. A fourth, tab0_var, refers to them by their
 * registered names to set the tab's accessible, complete and entered paths.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    public class MMMHeatx_Dynam_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register("dyncsh0", typeof(MMMHeatx_Dynam_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.DYNCSH0"});
        public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register("ucsh0", typeof(MMMHeatx_Dynam_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.UCSH0"});
        public static readonly CxvPropertyDeclaration sht0_Property = CxvPropertyDeclaration.Register("sht0", typeof(MMMHeatx_Dynam_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.SHT0"});
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMHeatx_Dynam_ViewModel), new CxvTabItemProperty(){AccessibleDataPaths = { "@sht0" }, CompleteDataPaths = { "@dyncsh0" }, EnteredDataPaths = { "@ucsh0" }});
        public object dyncsh0
        {
            get { return GetValue(dyncsh0_Property); }
        }

        public object ucsh0
        {
            get { return GetValue(ucsh0_Property); }
        }

        public object sht0
        {
            get { return GetValue(sht0_Property); }
        }

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public MMMHeatx_Dynam_ViewModel()
        {
        }
    }
}
