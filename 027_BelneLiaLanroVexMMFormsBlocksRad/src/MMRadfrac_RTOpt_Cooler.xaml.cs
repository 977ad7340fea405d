/*
 * Builds a tab page and a view model for one form; the page names its view model type in its
 * constructor and then loads its XAML content. The view model ties one check box to the input path
 * @main.Input.SPC_SPEC, stored as the text "YES" or "NO", and offers a close command that calls
 * UpdateAll and then CloseForm.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMRadfrac_RTOpt_Cooler.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_RTOpt_Cooler")]
    public partial class MMRadfrac_RTOpt_Cooler : MMTabPage
    {
        public MMRadfrac_RTOpt_Cooler()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the XAML content is loaded.
            this.ViewModelType = typeof(MMRadfrac_RTOpt_Cooler_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMRadfrac_RTOpt_Design_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The static registration holds the mapping once for the type: a checked box is stored as
        /// "YES" and an unchecked one as "NO", and the default is true.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox10_var1_Property = CxvPropertyDeclaration.Register( "MMCheckBox10_var1",
                                                                                                                   typeof(MMRadfrac_RTOpt_Design_ViewModel),
                                                                                                                   (new CxvBooleanProperty
                                                                                                                   {
                                                                                                                       DataPath = "@main.Input.SPC_SPEC", TrueValue = (object)"YES", FalseValue =         (object)"NO", DefaultValue = (bool?)true }) );
        private ICommand                                   _cmdClose_Command;

        public ICommand cmdClose_Command
        {
            get
            {
                // The command is made on first read and cached, so every later read returns the
                // same instance.
                if( _cmdClose_Command == null )
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>( this.cmdClose_CommandExecute );
                }

                return _cmdClose_Command;
            }
        }

        public object MMCheckBox10_var1 { get { return this.GetValue( MMCheckBox10_var1_Property ); } }

        // ViewModelEvent_Clicked  events
        private void cmdClose_CommandExecute( object parameter )
        {
            // Coding of actions
            this.UpdateAll();
            // UpdateAll runs first, while the form is still open; CloseForm comes last.
            this.CloseForm();
        }
    }
}
