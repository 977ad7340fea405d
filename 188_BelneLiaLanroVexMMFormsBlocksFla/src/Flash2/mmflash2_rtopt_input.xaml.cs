/*
 * Defines the view model and page for a Flash2 options tab with six check boxes and a close
 * command. Each check box property maps to a flag under @main.Input, declared with the strings YES
 * and NO for its two states. The close command calls UpdateAll and then CloseForm.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    public class MMFlash2_RTOpt_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// SPC_PML is the only flag here whose DefaultValue is false; the other five default to
        /// true. The check box numbers do not follow the order of the declarations, so match each
        /// one to its flag by name, not by position.
        /// </summary>
        public readonly static CxvPropertyDeclaration MMCheckBox4_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox4_var1", typeof(MMFlash2_RTOpt_Input_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SPC_PML", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });
        public object MMCheckBox4_var1 { get { return GetValue(MMCheckBox4_var1_Property); } }

        public readonly static CxvPropertyDeclaration MMCheckBox6_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox6_var1", typeof(MMFlash2_RTOpt_Input_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SPC_VFRAC", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public object MMCheckBox6_var1 { get { return GetValue(MMCheckBox6_var1_Property); } }

        public readonly static CxvPropertyDeclaration MMCheckBox5_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox5_var1", typeof(MMFlash2_RTOpt_Input_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SPC_HDUTY", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public object MMCheckBox5_var1 { get { return GetValue(MMCheckBox5_var1_Property); } }

        public readonly static CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMFlash2_RTOpt_Input_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SPC_PRES", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public object MMCheckBox3_var1 { get { return GetValue(MMCheckBox3_var1_Property); } }

        public readonly static CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMFlash2_RTOpt_Input_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SPC_DPI", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public object MMCheckBox2_var1 { get { return GetValue(MMCheckBox2_var1_Property); } }

        public readonly static CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMFlash2_RTOpt_Input_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.SPC_TEMP", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });
        public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }

        /// <summary>
        /// Backing field for the close command; it stays null until the getter is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is created on the first read and cached, so every later read returns
                // the same instance to bindings.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// The parameter is ignored. UpdateAll comes before CloseForm so it runs while the form is
        /// still open; swapping the two calls would run the update only after CloseForm returns.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            UpdateAll();
            CloseForm();
        }
    }

    /// <summary>
    /// Interaction logic for MMFlash2_RTOpt_Input.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFlash2.MMFlash2_RTOpt_Input")]
    public partial class MMFlash2_RTOpt_Input : MMTabPage
    {
        public MMFlash2_RTOpt_Input()
        {
            // As on the results page, the view model type is set before InitializeComponent loads
            // the markup.
            ViewModelType = typeof(MMFlash2_RTOpt_Input_ViewModel);
            InitializeComponent();
        }
    }
}
