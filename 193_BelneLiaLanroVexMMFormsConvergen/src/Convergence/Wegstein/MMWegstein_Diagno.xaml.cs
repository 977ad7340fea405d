/*
 * Backs a Wegstein diagnostics tab page. The view model exposes two slider values bound to
 * @main.Input.TERM_LEVEL and @main.Input.CONV_LEVEL, a combo box that maps two display choices
 * onto the VARITERHIST input, and a close command. Each property is registered once as a static
 * declaration and read back through GetValue by a getter that carries the same registered name,
 * which is the name XAML binds to. The MMWegstein_Diagno page names this view model type before
 * its markup is loaded.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
    public class MMWegstein_Diagno_ViewModel : MMTabPageViewModel
    {
        #region Command Properties
        /// <summary>
        /// Backing field for the close command; it stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            // The command is built on the first read and cached in the field, so every later read
            // returns the same instance. Executing it runs cmdClose_CommandExecute.
            get { return _cmdClose_Command != null ? _cmdClose_Command : _cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute); }

        }

        #endregion //Command Properties

        #region Dependency Properties
        /// <summary>
        /// The registered name "MMDblSlider1_top" must match the getter below. The top and bottom
        /// sliders point at two different input variables, TERM_LEVEL and CONV_LEVEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMDblSlider1_top_Property = CxvPropertyDeclaration.Register("MMDblSlider1_top", typeof(MMWegstein_Diagno_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.TERM_LEVEL" });
        public static readonly CxvPropertyDeclaration MMDblSlider1_btm_Property = CxvPropertyDeclaration.Register("MMDblSlider1_btm", typeof(MMWegstein_Diagno_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.CONV_LEVEL" });
        /// <summary>
        /// Declares one variable alias, MMComboBox1_var1, for VARITERHIST, then two options that
        /// each write a literal through that alias. Choosing option 1 sets VARITERHIST to "NO";
        /// option 2 sets it to "YES".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMWegstein_Diagno_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
                        {
                            new CxvMultiMapVariable()
                            {
                                // This Name is the alias that each option's Variable field refers
                                // to, so renaming one side without the other breaks the link
                                // between option and variable.
                                DataPath="@main.Input.VARITERHIST",
                                Name="MMComboBox1_var1"
                            }
                        },
            Options =
                        {
                            new CxvMultiMapOption()
                            {
                                // Display holds the literal label text, and DisplayResourceKey
                                // names the localization key for the same label.
                                Display="Display maximum error / Tolerance",
                                DisplayResourceKey="MMWegstein_Diagno_ViewModel__CxvMultiMapOption_Display_Display_maximum_error___Tolerance",
                                Value="MMComboBox1_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue()
                                    {
                                        Value="NO",
                                        Variable="MMComboBox1_var1"
                                    }
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display="Display all convergence variables",
                                DisplayResourceKey="MMWegstein_Diagno_ViewModel__CxvMultiMapOption_Display_Display_all_convergence_variables",
                                Value="MMComboBox1_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue()
                                    {
                                        Value="YES",
                                        Variable="MMComboBox1_var1"
                                    }
                                }
                            }

                        }
        });

        /// <summary>
        /// There is no setter; the property only reads the top slider declaration's value through
        /// GetValue.
        /// </summary>
        public object MMDblSlider1_top
        {
            get
            {
                return GetValue(MMDblSlider1_top_Property);
            }
        }
        public object MMDblSlider1_btm
        {
            get
            {
                return GetValue(MMDblSlider1_btm_Property);
            }
        }
        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        #endregion //Dependency Properties
        #region Private Functions

        /// <summary>
        /// Handler for cmdClose_Command: it ignores its parameter and calls CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }

        #endregion //Private Functions



    }

    /// <summary>
    /// Interaction logic for MMWegstein_Diagno.xaml
    /// </summary>
    [ProgId("MMWegstein.MMWegstein_Diagno")]
    public partial class MMWegstein_Diagno : MMTabPage
    {
        public MMWegstein_Diagno()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already in place when
            // the XAML content is created.
            ViewModelType = typeof(MMWegstein_Diagno_ViewModel);
            this.InitializeComponent();
        }


    }
}
