/*
 * Exposes two values from @main.CC Nodes, ENFINAL and FINSPEC, plus a tab-item state that refers
 * to them by name. Each getter reads through GetValue with the declaration registered in its
 * static field initializer.
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    // ViewModel definition
    public class MMBatchSep_FinalCon_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ENFINAL_Property = CxvPropertyDeclaration.Register(
            "ENFINAL",
            typeof(MMBatchSep_FinalCon_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENFINAL" });

        public object ENFINAL
        {
            get { return this.GetValue(ENFINAL_Property); }
        }
        public static readonly CxvPropertyDeclaration FINSPEC_Property = CxvPropertyDeclaration.Register(
            "FINSPEC",
            typeof(MMBatchSep_FinalCon_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.FINSPEC" });

        public object FINSPEC
        {
            get { return this.GetValue(FINSPEC_Property); }
        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMBatchSep_FinalCon_ViewModel),
            new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@FINSPEC" },
                    EnteredDataPaths = { "@ENFINAL" }
                });

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
    }
}
