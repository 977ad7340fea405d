/*
 * View model for a page that exposes one list, read from the main input data, and a command that
 * closes the form. The list is declared once as a static registration and read through GetValue.
 * The command is created the first time it is requested and then reused.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.CodeDom.Compiler;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth {
    public class MMStepgrow_Subro_Comps_ViewModel : MMTabPageViewModel {
        public MMStepgrow_Subro_Comps_ViewModel()
        {
        }

        /// <summary>
        /// The list is exposed as a string list with sorting turned off.
        /// </summary>
        public static readonly CxvPropertyDeclaration listpInCom_var1_Property = CxvPropertyDeclaration.Register("listpInCom_var1", typeof(MMStepgrow_Subro_Comps_ViewModel),
                new CxvVariableProperty 
                {
                    ExposeAs = CxvVariableTypeCode.StringList,
                    DataPath = "@main.Input.LIST",
					AllowSort = false
                });
        /// <summary>
        /// This property has no setter, so its value comes only from the registration above.
        /// </summary>
        public object listpInCom_var1
        {
            get { return GetValue(listpInCom_var1_Property); }
        }

        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is created on first access, so each later access returns the same
                // instance.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object> (cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// The parameter is not used, so any value passed in closes the form.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
    }
}
