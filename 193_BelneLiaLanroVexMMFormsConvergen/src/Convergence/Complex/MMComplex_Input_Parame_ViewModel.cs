/*
 * View model for a parameter tab page. Each display property reads a value under @main.Input
 * through GetValue on its registered declaration, and one command opens a diagnostics form. The
 * command is built lazily the first time cmdDiag_Command is read and forwards to
 * cmdDiag_CommandExecute, which hands a DisplayFormEventArgs to the base DisplayForm. By path,
 * MMLBUText1_display reads REFL_FACTOR and lbtu_display reads NPOINT.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;
using CompositeEvents = BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    public class MMComplex_Input_Parame_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for the lazily created command; it stays null until cmdDiag_Command is
        /// first read.
        /// </summary>
        private ICommand _cmdDiag_Command;
        public ICommand cmdDiag_Command
        {
            get
            {
                // The command is built only once, so every later read returns the same instance
                // and every binding shares that one object.
                if (_cmdDiag_Command == null)
                {
                    _cmdDiag_Command = new CxvDelegateCommand<object>(cmdDiag_CommandExecute);
                }
                return _cmdDiag_Command;
            }
        }
        public object chkRestart_display
        {
            get
            {
                return GetValue(chkRestart_display_Property);
            }
        }
        /// <summary>
        /// True maps to RESTART = "NO" and false to "YES", so a checked box stores NO and a cleared
        /// box stores YES.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRestart_display_Property = 
            CxvPropertyDeclaration.Register("chkRestart_display", typeof (MMComplex_Input_Parame_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.RESTART", TrueValue = "NO", FalseValue = "YES"});
        public object lbtuRtol_display
        {
            get
            {
                return GetValue(lbtuRtol_display_Property);
            }
        }
        /// <summary>
        /// These are plain variable bindings with no ExposeAs setting: RTOL here, then MAXIT, ATOL,
        /// EXP_FACTOR, CONTR_FACTOR, REFL_FACTOR and NPOINT below.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRtol_display_Property = 
            CxvPropertyDeclaration.Register("lbtuRtol_display", typeof (MMComplex_Input_Parame_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.RTOL"});
        public object spnMaxit_display
        {
            get
            {
                return GetValue(spnMaxit_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration spnMaxit_display_Property = 
            CxvPropertyDeclaration.Register("spnMaxit_display", typeof (MMComplex_Input_Parame_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.MAXIT"});
        public object lbtuAtol_display
        {
            get
            {
                return GetValue(lbtuAtol_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtuAtol_display_Property = 
            CxvPropertyDeclaration.Register("lbtuAtol_display", typeof (MMComplex_Input_Parame_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.ATOL"});
        public object lbtuExpF_display
        {
            get
            {
                return GetValue(lbtuExpF_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtuExpF_display_Property = 
            CxvPropertyDeclaration.Register("lbtuExpF_display", typeof (MMComplex_Input_Parame_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.EXP_FACTOR"});
        public object lbtuContrF_display
        {
            get
            {
                return GetValue(lbtuContrF_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtuContrF_display_Property = 
            CxvPropertyDeclaration.Register("lbtuContrF_display", typeof (MMComplex_Input_Parame_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.CONTR_FACTOR"});
        public object MMLBUText1_display
        {
            get
            {
                return GetValue(MMLBUText1_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = 
            CxvPropertyDeclaration.Register("MMLBUText1_display", typeof (MMComplex_Input_Parame_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.REFL_FACTOR"});
        public object lbtu_display
        {
            get
            {
                return GetValue(lbtu_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtu_display_Property = 
            CxvPropertyDeclaration.Register("lbtu_display", typeof (MMComplex_Input_Parame_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NPOINT"});
        /// <summary>
        /// The parameter is ignored. The event arguments name the form by its prog id, give a help
        /// id and a help file, turn prompts on and take the short name from the localized
        /// resources, then all of it goes to the base DisplayForm.
        /// </summary>
        private void cmdDiag_CommandExecute(object parameter)
        {
            base.DisplayForm(new CompositeEvents.DisplayFormEventArgs() { FormProgId = "MMSqp.MMSqp_Diagno", LegacyFlags = 0, HelpId = 177, HelpFile = "converge.hlp", ShowPrompts = true, ShortName = Resources.MMComplex_Input_Parame_ViewModel__Diagnostics_ShortName});
        }
        /// <summary>
        /// Empty: there is nothing to set up beyond the static declarations and the lazily built
        /// command.
        /// </summary>
        public MMComplex_Input_Parame_ViewModel()
        {
        }
    }
}
