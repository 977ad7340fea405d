/*
 * Declares the view model for the Broyde tab. Three static declarations bind @main.Input.BR_WAIT,
 * BR_XTOL and BR_MAXIT, and getter-only properties read them back. One command opens another form
 * by its ProgId.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{

    public class MMConv_Option_Broyde_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {

        /// <summary>
        /// Backing field for the command; it stays null until cmdAdvanced_Command is first read.
        /// </summary>
        private System.Windows.Input.ICommand _cmdAdvanced_Command;

        public ICommand cmdAdvanced_Command
        {
            get
            {
                // The command is created on first read and cached, so each later read returns the
                // same instance.
                if (_cmdAdvanced_Command == null)
                    _cmdAdvanced_Command = new CxvDelegateCommand<object>(cmdAdvanced_CommandExecute);
                return _cmdAdvanced_Command;
            }
        }

        /// <summary>
        /// Ignores its parameter and asks the base class to display the form with ProgId
        /// MMConv_Options.MMConv_Option_BAdvan. It passes help id 40 in converge.hlp, turns prompts
        /// on and lists BRO1 and BQMIN as CompleteDataPaths. The short name comes from the
        /// localized resources.
        /// </summary>
        private void cmdAdvanced_CommandExecute(object parameter)
        {
            DisplayForm(new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs() { FormProgId = "MMConv_Options.MMConv_Option_BAdvan", LegacyFlags = (short)0, HelpId = 40, HelpFile = "converge.hlp", ShowPrompts = true, CompleteDataPaths = new string[] { "BRO1","BQMIN"}, ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMConv_Option_Broyde_ViewModel__AdvancedParametersForm_ShortName });
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnWait_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnWait_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Broyde_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.BR_WAIT"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBrXtol_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBrXtol_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Broyde_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.BR_XTOL"});

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration SpnBrMaxit_display_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("SpnBrMaxit_display", typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Broyde_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.BR_MAXIT"});

        public object spnWait_display
        {
            get
            {
                return GetValue(spnWait_display_Property);
            }
        }

        public object lbtuBrXtol_display
        {
            get
            {
                return GetValue(lbtuBrXtol_display_Property);
            }
        }

        public object SpnBrMaxit_display
        {
            get
            {
                return GetValue(SpnBrMaxit_display_Property);
            }
        }

    }
}
