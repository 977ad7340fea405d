/*
 * Exposes one variable, CARATECHK, whose data path climbs two parents from the main node into "CC
 * Nodes", and a tab-item property tied to that variable. Both are registered as static
 * declarations and read back through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public class MMRadfrac_ColumnInternals_OptionsManager_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration CARATECHK_Property = CxvPropertyDeclaration.Register("CARATECHK", typeof (MMRadfrac_ColumnInternals_OptionsManager_ViewModel),
           new CxvVariableProperty { DataPath = "@main.@parent.@parent.CC Nodes.CARATECHK" });


        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMRadfrac_ColumnInternals_OptionsManager_ViewModel),
        new CxvTabItemProperty { CompleteDataPaths = { "@CARATECHK"} });

        public object CARATECHK
        {
            get { return GetValue(CARATECHK_Property); }
        }

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
    }
}
