/*
 * Supplies the view model behind the Wegstein input-parameters tab. Each static declaration binds
 * one control's value to a path under @main.Input, and a matching read-only property returns that
 * value through GetValue. One command opens the Wegstein diagnostics form by passing a filled
 * DisplayFormEventArgs to the base class's DisplayForm. Declarations are registered once per type,
 * and every instance reads through them.
 */
using System.Windows;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
    public class MMWegstein_Input_Parame_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This is the backing store for the diagnostics command. It stays null until
        /// cmdDiag_Command is first read.
        /// </summary>
        private System.Windows.Input.ICommand _cmdDiag_Command;
        
        /// <summary>
        /// The command is built lazily, so bindings that read it more than once get the same
        /// CxvDelegateCommand instance.
        /// </summary>
        public System.Windows.Input.ICommand cmdDiag_Command
        {
            get
            {
                if ((this._cmdDiag_Command == null))
                {
                    // The delegate takes an object parameter. cmdDiag_CommandExecute ignores that
                    // parameter.
                    this._cmdDiag_Command = new CxvDelegateCommand<object>(this.cmdDiag_CommandExecute);
                }
                return this._cmdDiag_Command;
            }
        }
        /// <summary>
        /// The true and false values are reversed against the stored text: a checked box writes
        /// "NO" to RESTART and a cleared box writes "YES".
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRestart_display_Property = CxvPropertyDeclaration.Register("chkRestart_display", typeof(MMWegstein_Input_Parame_ViewModel), new CxvBooleanProperty {
                    DataPath = "@main.Input.RESTART", 
                    TrueValue = "NO", 
                    FalseValue = "YES"});
        
        /// <summary>
        /// Binds the second spin box to NACCELERATE. MMSpinBox1 binds to ACCELERATE, so the
        /// numbering does not follow the order of the data paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_display_Property = CxvPropertyDeclaration.Register("MMSpinBox2_display", typeof(MMWegstein_Input_Parame_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.NACCELERATE"});
        
        public static readonly CxvPropertyDeclaration MMSpinBox1_display_Property = CxvPropertyDeclaration.Register("MMSpinBox1_display", typeof(MMWegstein_Input_Parame_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.ACCELERATE"});
        
        /// <summary>
        /// Binds WAIT, MAXIT, QMIN and QMAX one-to-one to their spin and unit-box controls, with no
        /// conversion declared.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnWait_display_Property = CxvPropertyDeclaration.Register("spnWait_display", typeof(MMWegstein_Input_Parame_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.WAIT"});
        
        public static readonly CxvPropertyDeclaration spnMaxit_display_Property = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMWegstein_Input_Parame_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.MAXIT"});
        
        public static readonly CxvPropertyDeclaration lbtuQmin_display_Property = CxvPropertyDeclaration.Register("lbtuQmin_display", typeof(MMWegstein_Input_Parame_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.QMIN"});
        
        public static readonly CxvPropertyDeclaration lbtuQmax_display_Property = CxvPropertyDeclaration.Register("lbtuQmax_display", typeof(MMWegstein_Input_Parame_ViewModel), new CxvVariableProperty {
                    DataPath = "@main.Input.QMAX"});
        
        /// <summary>
        /// Each getter is read-only and typed object. It returns whatever GetValue resolves for its
        /// registered declaration, and none has a setter here.
        /// </summary>
        public object chkRestart_display
        {
            get
            {
                return this.GetValue(chkRestart_display_Property);
            }
        }
        
        public object MMSpinBox2_display
        {
            get
            {
                return this.GetValue(MMSpinBox2_display_Property);
            }
        }
        
        public object MMSpinBox1_display
        {
            get
            {
                return this.GetValue(MMSpinBox1_display_Property);
            }
        }
        
        public object spnWait_display
        {
            get
            {
                return this.GetValue(spnWait_display_Property);
            }
        }
        
        public object spnMaxit_display
        {
            get
            {
                return this.GetValue(spnMaxit_display_Property);
            }
        }
        
        public object lbtuQmin_display
        {
            get
            {
                return this.GetValue(lbtuQmin_display_Property);
            }
        }
        
        public object lbtuQmax_display
        {
            get
            {
                return this.GetValue(lbtuQmax_display_Property);
            }
        }
        
        /// <summary>
        /// Builds the request for the diagnostics form and raises it through the base class. Every
        /// field is a constant except ShortName, which comes from the localized resources.
        /// </summary>
        private void cmdDiag_CommandExecute(object parameter)
        {
            DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs();
            // The diagnostics form is identified by its ProgId string, in the same way these tab
            // classes carry their own ProgId attributes.
            displayFormEventArgs.FormProgId = "MMWegstein.MMWegstein_Diagno";
            displayFormEventArgs.LegacyFlags = ((short)(0));
            // The help topic is id 80 in converge.hlp, which is the pair passed to the displayed
            // form.
            displayFormEventArgs.HelpId = 80;
            displayFormEventArgs.HelpFile = "converge.hlp";
            displayFormEventArgs.ShowPrompts = true;
            displayFormEventArgs.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMWegstein_Input_Parame_ViewModel__Diagnostics_ShortName;

            // DisplayForm belongs to the base view model, so how the form is shown is decided
            // there and not in this class.
            base.DisplayForm(displayFormEventArgs);
        }
    }
}
