/*
 * Exposes six read-only output values for a regression deviation page, each read from a different
 * @main.Output vector at the position @idx resolves to, plus a command that closes the form. The
 * values are read through GetValue on the registered declarations, and none of them is computed
 * here. The close command is created on first access and then reused.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Windows.Input;

    public class MMRegress_Out_XDev_DB_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration txtAvgAbsPct_VAR1_Property = CxvPropertyDeclaration.Register("txtAvgAbsPct_VAR1", typeof(MMRegress_Out_XDev_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.AARD2.@idx" });
        public static readonly CxvPropertyDeclaration txtRmsErrPct_VAR1_Property = CxvPropertyDeclaration.Register("txtRmsErrPct_VAR1", typeof(MMRegress_Out_XDev_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.RMSREL2.@idx" });
        public static readonly CxvPropertyDeclaration txtMaxDev_VAR1_Property = CxvPropertyDeclaration.Register("txtMaxDev_VAR1", typeof(MMRegress_Out_XDev_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MAX_DEV2.@idx" });
        public static readonly CxvPropertyDeclaration txtAvgAbs_VAR1_Property = CxvPropertyDeclaration.Register("txtAvgAbs_VAR1", typeof(MMRegress_Out_XDev_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.AAD2.@idx" });
        public static readonly CxvPropertyDeclaration txtRmsErr_VAR1_Property = CxvPropertyDeclaration.Register("txtRmsErr_VAR1", typeof(MMRegress_Out_XDev_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.RMS_DEV2.@idx" });
        public static readonly CxvPropertyDeclaration txtAvgDev_VAR1_Property = CxvPropertyDeclaration.Register("txtAvgDev_VAR1", typeof(MMRegress_Out_XDev_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.AVG_DEV2.@idx" });
        private ICommand _cmdClose_Command;

        public MMRegress_Out_XDev_DB_ViewModel()
        {
        }

        /// <summary>
        /// Close delegates to the base CloseForm and ignores the command parameter.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            base.CloseForm();
        }

        /// <summary>
        /// Lazily built once; repeated gets return the same instance.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdClose_CommandExecute));
                }
                return this._cmdClose_Command;
            }
        }

        public object txtAvgAbs_VAR1 =>
            base.GetValue(txtAvgAbs_VAR1_Property);

        public object txtAvgAbsPct_VAR1 =>
            base.GetValue(txtAvgAbsPct_VAR1_Property);

        public object txtAvgDev_VAR1 =>
            base.GetValue(txtAvgDev_VAR1_Property);

        public object txtMaxDev_VAR1 =>
            base.GetValue(txtMaxDev_VAR1_Property);

        public object txtRmsErr_VAR1 =>
            base.GetValue(txtRmsErr_VAR1_Property);

        public object txtRmsErrPct_VAR1 =>
            base.GetValue(txtRmsErrPct_VAR1_Property);
    }
}
