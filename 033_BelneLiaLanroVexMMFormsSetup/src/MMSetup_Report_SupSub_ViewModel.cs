using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Setup
{
    public partial class MMSetup_Report_SupSub_ViewModel
    {
        /// <summary>
        /// Command implementation for cmdClose_Command
        /// </summary>
        private ICommand _cmdClose_Command;

        /// <summary>
        /// Command cmdClose_Command
        /// </summary>
        public ICommand cmdClose_Command
        {
            // The command is created on first read and cached, so every binding gets the same
            // instance.
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }

        }

        /// <summary>
        /// The code executed for Command cmdClose_Command
        /// </summary>		
        /// <param name="parameter">
        /// The command parameter, if any.
        /// </param>
        private void cmdClose_CommandExecute(object parameter)
        {
            // Close takes no parameter; whatever the button passes is ignored.
            this.CloseForm();
        }
    }
}
