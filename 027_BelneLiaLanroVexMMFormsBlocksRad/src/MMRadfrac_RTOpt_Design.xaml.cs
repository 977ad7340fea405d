/*
 * Builds two tab pages and one view model; each page names its view model type in its constructor
 * and then loads its XAML content. The view model registers five check boxes and two group boxes
 * as static property declarations. Each check box stores its boolean as the text "YES" or "NO" at
 * its own @main.Input path. Each group box is enabled or disabled by a logical test on an entry
 * under @main.CC Nodes. Read-only getters return values through GetValue, and the close command
 * calls UpdateAll before CloseForm.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMRadfrac_RTOpt_Design.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_RTOpt_Design")]
    public partial class MMRadfrac_RTOpt_Design : MMTabPage
    {
        public MMRadfrac_RTOpt_Design()
        {
            // The type is set before InitializeComponent, in the same order as the other pages, so
            // it is in place when the XAML content is loaded.
            this.ViewModelType = typeof(MMRadfrac_RTOpt_Design_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMRadfrac_RTOpt_Main_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register( "MMFrame2_state",
                                                                                                                 typeof(MMRadfrac_RTOpt_Main_ViewModel),
                                                                                                                 (new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.RTOPT3PH2"}}) );
        public static readonly CxvPropertyDeclaration MMCheckBox7_var1_Property = CxvPropertyDeclaration.Register( "MMCheckBox7_var1",
                                                                                                                   typeof(MMRadfrac_RTOpt_Main_ViewModel),
                                                                                                                   (new CxvBooleanProperty
                                                                                                                   {
                                                                                                                       DataPath = "@main.Input.SPC_FDOP", TrueValue = (object)"YES", FalseValue =         (object)"NO", DefaultValue = (bool?)true }) );
        public static readonly CxvPropertyDeclaration MMCheckBox6_var1_Property = CxvPropertyDeclaration.Register( "MMCheckBox6_var1",
                                                                                                                   typeof(MMRadfrac_RTOpt_Main_ViewModel),
                                                                                                                   (new CxvBooleanProperty
                                                                                                                   {
                                                                                                                       DataPath = "@main.Input.SPC_FDDP", TrueValue = (object)"YES", FalseValue =         (object)"NO", DefaultValue = (bool?)true }) );
        public static readonly CxvPropertyDeclaration MMCheckBox4_var1_Property = CxvPropertyDeclaration.Register( "MMCheckBox4_var1",
                                                                                                                   typeof(MMRadfrac_RTOpt_Main_ViewModel),
                                                                                                                   (new CxvBooleanProperty
                                                                                                                   {
                                                                                                                       DataPath = "@main.Input.SPC_PRES", TrueValue = (object)"YES", FalseValue =         (object)"NO", DefaultValue = (bool?)true }) );
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register( "MMCheckBox1_var1",
                                                                                                                   typeof(MMRadfrac_RTOpt_Main_ViewModel),
                                                                                                                   (new CxvBooleanProperty
                                                                                                                   {
                                                                                                                       DataPath = "@main.Input.SPC_ALLB", TrueValue = (object)"YES", FalseValue =         (object)"NO", DefaultValue = (bool?)true }) );
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register( "MMFrame3_state",
                                                                                                                 typeof(MMRadfrac_RTOpt_Main_ViewModel),
                                                                                                                 (new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.RTOPT3PH"}}) );
        /// <summary>
        /// Of the five check boxes this is the only one whose DefaultValue is false; the other four
        /// default to true.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register( "MMCheckBox2_var1",
                                                                                                                   typeof(MMRadfrac_RTOpt_Main_ViewModel),
                                                                                                                   (new CxvBooleanProperty
                                                                                                                   {
                                                                                                                       DataPath = "@main.Input.SPC_SPAL", TrueValue = (object)"YES", FalseValue =         (object)"NO", DefaultValue = (bool?)false }) );
        /// <summary>
        /// The field holds the command after its first creation; it stays null until
        /// cmdClose_Command is first read.
        /// </summary>
        private ICommand                     _cmdClose_Command;

        public ICommand cmdClose_Command
        {
            get
            {
                // The null check creates the command on first read only, so every binding that
                // reads it gets the same instance.
                if( _cmdClose_Command == null )
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>( this.cmdClose_CommandExecute );
                }

                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// These getters are read-only wrappers over GetValue with the matching declaration; the
        /// class has no setters, so nothing is written through these properties.
        /// </summary>
        public object MMFrame2_state { get { return this.GetValue( MMFrame2_state_Property ); } }

        public object MMCheckBox7_var1 { get { return this.GetValue( MMCheckBox7_var1_Property ); } }

        public object MMCheckBox6_var1 { get { return this.GetValue( MMCheckBox6_var1_Property ); } }

        public object MMCheckBox4_var1 { get { return this.GetValue( MMCheckBox4_var1_Property ); } }

        public object MMCheckBox1_var1 { get { return this.GetValue( MMCheckBox1_var1_Property ); } }

        public object MMFrame3_state { get { return this.GetValue( MMFrame3_state_Property ); } }

        public object MMCheckBox2_var1 { get { return this.GetValue( MMCheckBox2_var1_Property ); } }

        // ViewModelEvent_Clicked  events
        private void cmdClose_CommandExecute( object parameter )
        {
            // Coding of actions
            this.UpdateAll();
            // UpdateAll is called first, while the form is still open; CloseForm comes last.
            this.CloseForm();
        }
    }

    [ProgId( "MMRadfrac.MMRadfrac_RTOpt_Main" )]
    public partial class MMRadfrac_RTOpt_Main : MMTabPage
    {
        public MMRadfrac_RTOpt_Main()
        {
            // The page names MMRadfrac_RTOpt_Main_ViewModel, the view model declared above, and
            // sets it before InitializeComponent.
            this.ViewModelType = typeof(MMRadfrac_RTOpt_Main_ViewModel);
            this.InitializeComponent();
        }
    }
}
