using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    public class MMHXFlux_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ACCCON_Property = CxvPropertyDeclaration.Register("ACCCON", typeof(MMHXFlux_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HOTINT" });
        public object ACCCON
        {
            get { return base.GetValue(ACCCON_Property); }
        }

        public static readonly CxvPropertyDeclaration ACCRAD_Property = CxvPropertyDeclaration.Register("ACCRAD", typeof(MMHXFlux_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.RAD_TFLUE" });
        public object ACCRAD
        {
            get { return base.GetValue(ACCRAD_Property); }
        }

        /// <summary>
        /// Reads IMM_BIASL, the same output path that the bias-level column of the bundle grid
        /// reads row by row.
        /// </summary>
        public static readonly CxvPropertyDeclaration ACCIMM_Property = CxvPropertyDeclaration.Register("ACCIMM", typeof(MMHXFlux_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.IMM_BIASL" });
        public object ACCIMM
        {
            get { return base.GetValue(ACCIMM_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHXFlux_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@ACCCON" } });
        public object tab0_var
        {
            get { return base.GetValue(tab0_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHXFlux_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@ACCRAD" } });
        public object tab1_var
        {
            get { return base.GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// The third tab can reach only ACCIMM, the bias-level data.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHXFlux_Result_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@ACCIMM" } });
        public object tab2_var
        {
            get { return base.GetValue(tab2_var_Property); }
        }

    }
}
