/*
 * View model for an SQP input-parameters tab that exposes read-only display properties and two
 * commands that open further forms. Each property is registered with a data path under
 * "@main.Input", and its getter reads the value through GetValue with its own static declaration,
 * so the property name, the registered string and the data path must stay in step. Each command is
 * created lazily on first access. When a command runs, it fills a DisplayFormEventArgs and passes
 * it to the base class's DisplayForm.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
	/// <summary>
	/// ViewModel class for MMSqp_Input_Parame form.
	/// </summary>
	public class MMSqp_Input_Parame_ViewModel: MMTabPageViewModel
	{		

        #region Commands

        /// <summary>
        /// Backing field for the advanced-parameters command; it stays null until the getter below
        /// first runs.
        /// </summary>
        private System.Windows.Input.ICommand _cmdAdv_Command;
        public System.Windows.Input.ICommand cmdAdv_Command
        {
            get
            {
                // Creates the command on first access and returns that same instance afterwards,
                // so every bound control shares one command object.
                if (_cmdAdv_Command == null)
                {
                    _cmdAdv_Command = new CxvDelegateCommand<object>(this.cmdAdv_CommandExecute);
                }
                return _cmdAdv_Command;
            }
        }

        /// <summary>
        /// Backing field for the diagnostics command, filled lazily in the same way as the one
        /// above.
        /// </summary>
        private System.Windows.Input.ICommand _cmdDiag_Command;
        public System.Windows.Input.ICommand cmdDiag_Command
        {
            get
            {
                if (_cmdDiag_Command == null)
                {
                    _cmdDiag_Command = new CxvDelegateCommand<object>(this.cmdDiag_CommandExecute);
                }
                return _cmdDiag_Command;
            }
        }
        #endregion

        #region Bindings
		/// <summary>
		/// Getter-only: the value comes from GetValue with the declaration below, and this view
		/// model offers no setter for it.
		/// </summary>
		public object spnWait_display 
        {
            get
            {
                return GetValue(spnWait_display_Property);
            }
        } 
		
        /// <summary>
        /// Registers the declaration under the same string as the property name, and its DataPath
        /// names the input variable the value maps to.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnWait_display_Property = CxvPropertyDeclaration.Register("spnWait_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.WAIT"
				});
		public object spnNlimit_display 
        {
            get
            {
                return GetValue(spnNlimit_display_Property);
            }
        } 
		
        public static readonly CxvPropertyDeclaration spnNlimit_display_Property = CxvPropertyDeclaration.Register("spnNlimit_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.NLIMIT"
				});
		public object spnMaxLspass_display 
        {
            get
            {
                return GetValue(spnMaxLspass_display_Property);
            }
        } 
		
        public static readonly CxvPropertyDeclaration spnMaxLspass_display_Property = CxvPropertyDeclaration.Register("spnMaxLspass_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.MAXLSPASS"
				});
		public object spnConstIt_display 
        {
            get
            {
                return GetValue(spnConstIt_display_Property);
            }
        } 
		
        public static readonly CxvPropertyDeclaration spnConstIt_display_Property = CxvPropertyDeclaration.Register("spnConstIt_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.CONST_ITER"
				});
		/// <summary>
		/// Registered under the control's own name while its DataPath points at MAXPASS, so
		/// renaming the property means renaming the registered string as well.
		/// </summary>
		public object MMSpinBox1_display 
        {
            get
            {
                return GetValue(MMSpinBox1_display_Property);
            }
        } 
		
        public static readonly CxvPropertyDeclaration MMSpinBox1_display_Property = CxvPropertyDeclaration.Register("MMSpinBox1_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.MAXPASS"
				});
		public object spnMaxit_display 
        {
            get
            {
                return GetValue(spnMaxit_display_Property);
            }
        } 
		
        public static readonly CxvPropertyDeclaration spnMaxit_display_Property = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.MAXIT"
				});
		/// <summary>
		/// The lbtu-prefixed properties map OPT_TOL, QMIN and QMAX with the same variable-property
		/// pattern as the spin-box properties above.
		/// </summary>
		public object lbtuOptTol_display 
        {
            get
            {
                return GetValue(lbtuOptTol_display_Property);
            }
        } 
		
        public static readonly CxvPropertyDeclaration lbtuOptTol_display_Property = CxvPropertyDeclaration.Register("lbtuOptTol_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.OPT_TOL"
				});
		public object lbtuQmin_display 
        {
            get
            {
                return GetValue(lbtuQmin_display_Property);
            }
        } 
		
        public static readonly CxvPropertyDeclaration lbtuQmin_display_Property = CxvPropertyDeclaration.Register("lbtuQmin_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.QMIN"
				});
		public object lbtuQmax_display 
        {
            get
            {
                return GetValue(lbtuQmax_display_Property);
            }
        } 
		
        public static readonly CxvPropertyDeclaration lbtuQmax_display_Property = CxvPropertyDeclaration.Register("lbtuQmax_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvVariableProperty
				{
				    DataPath = "@main.Input.QMAX"
				});
		/// <summary>
		/// Unlike the other properties, this value goes through a boolean declaration that
		/// translates between true/false and stored strings.
		/// </summary>
		public object chkRestart_display 
        {
            get
            {
                return GetValue(chkRestart_display_Property);
            }
        } 
		
        /// <summary>
        /// The mapping is inverted: true corresponds to RESTART being "NO" and false to "YES", so a
        /// checked state means no restart value of "YES".
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRestart_display_Property = CxvPropertyDeclaration.Register("chkRestart_display", typeof(MMSqp_Input_Parame_ViewModel),
				new CxvBooleanProperty
				{
                    TrueValue = "NO",
                    FalseValue = "YES",
				    DataPath = "@main.Input.RESTART"
				});

        #endregion

      
        #region Command Executed methods

        /// <summary>
        /// Builds the display request for the advanced-parameters form, with its help topic and
        /// localized short name, and passes it to the base DisplayForm.
        /// </summary>
        private void cmdAdv_CommandExecute(object parameter)
        {
            DisplayFormEventArgs eventArgs = new DisplayFormEventArgs();

            eventArgs.FormProgId = "MMSQP.MMSQP_Input_Advanc";
            eventArgs.LegacyFlags = (short)0;
            eventArgs.HelpId = 198;
            eventArgs.HelpFile = @"converge.hlp";
            eventArgs.ShowPrompts = true;
            eventArgs.ShortName = Resources.MMSqp_Input_Parame_ViewModel__AdvancedParameters_ShortName;
            // DisplayForm is called last, once every field of the request has been set.
            base.DisplayForm(eventArgs);
        }

        /// <summary>
        /// Follows the same request pattern as cmdAdv_CommandExecute, but targets the diagnostics
        /// form with its own help topic id and resource short name.
        /// </summary>
        private void cmdDiag_CommandExecute(object parameter)
        {
            DisplayFormEventArgs eventArgs = new DisplayFormEventArgs();

            eventArgs.FormProgId = "MMSqp.MMSqp_Diagno";
            eventArgs.LegacyFlags = (short)0;
            eventArgs.HelpId = 199;
            eventArgs.HelpFile = @"converge.hlp";
            eventArgs.ShowPrompts = true;
            eventArgs.ShortName = Resources.MMSqp_Input_Parame_ViewModel__Diagnostics_ShortName;
            base.DisplayForm(eventArgs);
        }
		#endregion
	}
}
