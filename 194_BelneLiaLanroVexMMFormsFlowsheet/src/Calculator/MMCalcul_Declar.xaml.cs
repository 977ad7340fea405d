using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator {

    /// <summary>
    /// View model for the declarations page, exposing the block's Fortran declarations to the
    /// MMFortran editor and a close command.
    /// </summary>
    public class MMCalcul_Declar_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        private System.Windows.Input.ICommand _cmdClose_Command;

        /// <summary>
        /// Bound to the Fortran declaration text of the block, exposed as a one-dimensional
        /// variable so the editor can handle it line by line.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFortran1_var1_Property = CxvPropertyDeclaration.Register("MMFortran1_var1", typeof(MMCalcul_Declar_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.FORTRAN_DEC",
            ExposeAs = CxvVariableTypeCode.SingleDimension
        });

        public System.Windows.Input.ICommand cmdClose_Command {
            get {
                // The command is created once on first read and reused, so every binding sees the
                // same instance.
                if (_cmdClose_Command == null) {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// Closing goes through the base page so the form framework handles shutdown of the page.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter) {
            base.CloseForm();
        }

        public object MMFortran1_var1 {
            get {
                return GetValue(MMFortran1_var1_Property);
            }
        }
    }

    [ProgId("MMCalcul.MMCalcul_Declar")]
    /// <summary>
    /// Interaction logic for MMCalcul_Declar.xaml
    /// </summary>
    public partial class MMCalcul_Declar {
        public MMCalcul_Declar() {
            // This is needed to configure the correct ViewModel type for the forms -
            // there is no implicit mapping used with MMEU .NET forms
            ViewModelType = typeof(MMCalcul_Declar_ViewModel);
            InitializeComponent(); // This call is required by the designer.
        }
    }
}
