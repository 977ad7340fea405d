/*
 * Exposes the option code form's close command and read-only accessors for the values registered
 * in the declarations file of the same class.
 */
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;


using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_OptCodeDB_ViewModel:MMTabPageViewModel
    {
        /// <summary>
        /// Null until cmdClose_Command is first read; after that the same instance is returned to
        /// every binding.
        /// </summary>
        private ICommand _cmdClose_Command;
        
        public ICommand cmdClose_Command
        {
            get
            {
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                
                return this._cmdClose_Command;
            }
        }

        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Ignores its parameter; closing the form is the only action.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }

        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }
    }
}
