/*
 * Exposes nine input values as read-only bindable properties, plus a command that asks for another
 * form to be shown. Each static declaration registers a property name together with a DataPath
 * under @main.Input. The getter of the same name reads its value through GetValue with that
 * declaration. The command is created on first read, and when run it builds a DisplayFormEventArgs
 * and passes it to DisplayForm.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options {
    public class MMConv_Option_SQP_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        /// <summary>
        /// The registered name must equal the getter's name below, and DataPath picks the input
        /// value it maps to; the eight declarations that follow use the same pattern with other
        /// paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMaxLspass_display_Property = CxvPropertyDeclaration.Register("spnMaxLspass_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.MAXLSPASS"
        });

        public static readonly CxvPropertyDeclaration spnNlimit_display_Property = CxvPropertyDeclaration.Register("spnNlimit_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.NLIMIT"
        });

        public static readonly CxvPropertyDeclaration spnConstIt_display_Property = CxvPropertyDeclaration.Register("spnConstIt_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.CONST_ITER"
        });

        public static readonly CxvPropertyDeclaration spnWait_display_Property = CxvPropertyDeclaration.Register("spnWait_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SQP_WAIT"
        });

        public static readonly CxvPropertyDeclaration spnSqpMaxp_display_Property = CxvPropertyDeclaration.Register("spnSqpMaxp_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SQP_MAXPASS"
        });

        public static readonly CxvPropertyDeclaration spnSqpMaxit_display_Property = CxvPropertyDeclaration.Register("spnSqpMaxit_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SQP_MAXIT"
        });

        /// <summary>
        /// The last three declarations use the same CxvVariableProperty form as the six above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSqpQmin_display_Property = CxvPropertyDeclaration.Register("lbtuSqpQmin_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SQP_QMIN"
        });

        public static readonly CxvPropertyDeclaration lbtuSqpQmax_display_Property = CxvPropertyDeclaration.Register("lbtuSqpQmax_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SQP_QMAX"
        });

        public static readonly CxvPropertyDeclaration lbtuSqpTol_display_Property = CxvPropertyDeclaration.Register("lbtuSqpTol_display", typeof(MMConv_Option_SQP_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.SQP_TOL"
        });

        /// <summary>
        /// Stays null until the cmdAdvanced_Command getter first reads it.
        /// </summary>
        ICommand _cmdAdvanced_Command = null;
        public ICommand cmdAdvanced_Command
        {
            get
            {
                // The command is built once on first access, so every later read returns the same
                // instance to the binding.
                if (_cmdAdvanced_Command == null)
                {
                    _cmdAdvanced_Command = new CxvDelegateCommand<object>(
                        cmdAdvanced_CommandExecute
                        );
                }

                return _cmdAdvanced_Command;
            }
        }
        /// <summary>
        /// All nine properties only have getters; each returns, as an object, whatever GetValue
        /// yields for its declaration.
        /// </summary>
        public object spnMaxLspass_display
        {
            get => GetValue(spnMaxLspass_display_Property);
        }
        public object spnNlimit_display
        {
            get => GetValue(spnNlimit_display_Property);
        }
        public object spnConstIt_display
        {
            get => GetValue(spnConstIt_display_Property);
        }
        public object spnWait_display
        {
            get => GetValue(spnWait_display_Property);
        }
        public object spnSqpMaxp_display
        {
            get => GetValue(spnSqpMaxp_display_Property);
        }
        public object spnSqpMaxit_display
        {
            get => GetValue(spnSqpMaxit_display_Property);
        }
        public object lbtuSqpQmin_display
        {
            get => GetValue(lbtuSqpQmin_display_Property);
        }
        public object lbtuSqpQmax_display
        {
            get => GetValue(lbtuSqpQmax_display_Property);
        }
        public object lbtuSqpTol_display
        {
            get => GetValue(lbtuSqpTol_display_Property);
        }

        /// <summary>
        /// Handler for cmdAdvanced_Command; the parameter is ignored.
        /// </summary>
        private void cmdAdvanced_CommandExecute(object parameter)
        {
            // Names the target form by its ProgId and sets help topic 56 in converge.hlp, prompts
            // on, legacy flags 0, and a short name taken from localized resources.
            DisplayFormEventArgs e = new DisplayFormEventArgs {
                FormProgId = "MMConv_Options.MMConv_Option_Advanc",
                LegacyFlags = 0,
                HelpId = 56,
                HelpFile = "converge.hlp",
                ShowPrompts = true,
                ShortName = Resources.MMConv_Option_SQP_ViewModel__AdvancedParametersForm_ShortName
            };
            // DisplayForm is not defined in this class; this handler only builds the arguments and
            // passes them on.
            DisplayForm(e);
        }
    }
}
