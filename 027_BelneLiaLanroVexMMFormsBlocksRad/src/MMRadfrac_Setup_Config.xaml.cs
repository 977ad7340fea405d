namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMRadfrac_Setup_Config.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Setup_Config")]
    public partial class MMRadfrac_Setup_Config
    {
        /// <summary>
        /// Initializes Setup_Config Dialog
        /// </summary>
        public MMRadfrac_Setup_Config()
        {
            // ViewModelType has to be set before InitializeComponent so the page knows which view
            // model to create for the bindings the markup declares.
            this.ViewModelType = typeof(MMRadfrac_Setup_Config_ViewModel);
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// <para>
    /// Provides a ViewModel for the Setup_Dialog panel for Radfrac blocks.
    /// </para>
    /// </summary>
    /// <sectGenerated>Member of Milestone(s): M0 iteration 5</sectGenerated>
    /// <sectGeneratedHash>ca202747eabaacc018f2709602aee3f6</sectGeneratedHash>
    public class MMRadfrac_Setup_Dialog_ViewModel : MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Backing field of Command1_Command
        /// </summary>
        private System.Windows.Input.ICommand _Command1_Command;

        /// <summary>
        /// Gets _Command1_Command
        /// </summary>
        public System.Windows.Input.ICommand Command1_Command
        {
            get
            {
                // The command is created lazily on first read and then cached, so every binding to
                // Command1_Command gets the same instance.
                if (_Command1_Command == null)
                {
                    // The command parameter is passed through but Command1_CommandExecute ignores
                    // it.
                    _Command1_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(this.Command1_CommandExecute);
                }

                return _Command1_Command;
            }
        }
        #region Declare properties

        /// <summary>
        /// Gets the value of lstpDB_STREAMS_var1
        /// </summary>
        /// <sectGenerated>Member of Milestone(s): M0 iteration 5</sectGenerated>
        /// <sectGeneratedHash>83d3936ae51ec6c9689c241297e02b81</sectGeneratedHash>
        public object lstpDB_STREAMS_var1
        {
            get
            {
                // The value comes from the view model property store through
                // lstpDB_STREAMS_var1_Property, which maps it to the "@main.Input.DB_STREAMS" data
                // path as a structure with sorting turned off.
                return this.GetValue(lstpDB_STREAMS_var1_Property);
            }
        }

        /// <summary>
        /// CxvPropertyDeclaration of lstpDB_STREAMS_var1
        /// </summary>
        /// <sectGenerated>Member of Milestone(s): M0 iteration 5</sectGenerated>
        /// <sectGeneratedHash>d2282d20cb88efc09c9475bb664b5abc</sectGeneratedHash>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lstpDB_STREAMS_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lstpDB_STREAMS_var1", typeof(MMRadfrac_Setup_Dialog_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Structure, DataPath = "@main.Input.DB_STREAMS", AllowSort = false });

        /// <summary>
        /// Gets the value of lstpDB_COMPS_var1
        /// </summary>
        /// <sectGenerated>Member of Milestone(s): M0 iteration 5</sectGenerated>
        /// <sectGeneratedHash>708714857b49482c266545f2aca4abc5</sectGeneratedHash>
        public object lstpDB_COMPS_var1
        {
            get
            {
                // Read through lstpDB_COMPS_var1_Property, which maps to "@main.Input.DB_COMPS" as
                // a structure with sorting turned off.
                return this.GetValue(lstpDB_COMPS_var1_Property);
            }
        }

        /// <summary>
        /// CxvPropertyDeclaration of lstpDB_COMPS_var1
        /// </summary>
        /// <sectGenerated>Member of Milestone(s): M0 iteration 5</sectGenerated>
        /// <sectGeneratedHash>7364bd83e29c6eb16d2c100301180321</sectGeneratedHash>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lstpDB_COMPS_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lstpDB_COMPS_var1", typeof(MMRadfrac_Setup_Dialog_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Structure, DataPath = "@main.Input.DB_COMPS", AllowSort = false });
        #endregion // Declare properties
        #region CommandExecute

        /// <summary>
        /// Command1 was executed
        /// </summary>
        /// <param name="parameter">Unused parameter</param>
        /// <sectGenerated>Member of Milestone(s): M0 iteration 5</sectGenerated>
        /// <sectGeneratedHash>c1afec54bcc253256d69f7ceaa53974a</sectGeneratedHash>
        private void Command1_CommandExecute(object parameter)
        {
            // Runs when the Command1 button bound to Command1_Command is clicked, and only closes
            // the form.
            this.CloseForm();
        }
        #endregion // CommandExecute
    }
}
