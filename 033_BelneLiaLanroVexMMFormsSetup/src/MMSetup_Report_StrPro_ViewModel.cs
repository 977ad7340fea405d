using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Represents the view model class for an ExForm tab. 
    /// </summary>
    public class MMSetup_Report_StrPro_ViewModel : MMTabPageViewModel 
    {
        /// <summary>
        ///     Declaration of MMListPicker1_var1 Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MMSetup_Report_StrPro_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.ARRAY_STRING, DataPath = @"@main.ReportOptions.Stream-Report.Input.PROPERTIES", AllowSort=false });

        /// <summary>
        ///     Gets the value of MMListPicker1_var1 Property.
        ///     Defines a list of properties from which you can select the properties to include in your
        ///      stream report.
        /// </summary>
        public object MMListPicker1_var1
        {
            get
            {
                // The PROPERTIES list is exposed as a string array with AllowSort turned off. The
                // two supplementary stream lists leave AllowSort unset.
                return GetValue(MMListPicker1_var1_Property);
            }
        }


        /// <summary>
        ///     Backing store for property cmdClose_Command.
        /// </summary>
        private ICommand _cmdClose_Command;

        /// <summary>
        ///     View model delegate command implementing method to close form when clicking [Close] (cmdClose).
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is created on first read and cached, so every binding to
                // cmdClose_Command gets the same instance.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// View model delegate command implementing method to close form when clicking [Close] (cmdClose).
        /// </summary>
        /// <param name="parameter">
        /// Command parameter.
        /// </param>
        private void cmdClose_CommandExecute(object parameter)
        {
            // The command parameter is ignored, and closing the form is the only action.
            this.CloseForm();
        }
    }
}
