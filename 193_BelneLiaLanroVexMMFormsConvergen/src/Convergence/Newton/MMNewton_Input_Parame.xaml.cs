/*
 * Backs a Newton convergence input tab page with a view model that declares eight properties, each
 * tied to a data path under @main.Input, and two commands that open further forms. The static
 * constructor registers every declaration once per type, and the instance getters only read them
 * back through GetValue, so none of these properties has a setter here. Two properties carry an
 * enablement test on a path under @main.CC Nodes. The option group translates between two choices
 * and the OPT_JAC value. The page class, registered under a ProgId, names this view model as its
 * type before loading its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.Localization;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.CompositeEvents;
	using System;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Markup;
	
	/// <summary>
	/// View model for the Newton input parameters tab. The static readonly declarations below are
	/// assigned only in the static constructor, so they are filled before any instance reads them.
	/// </summary>
	public class MMNewton_Input_Parame_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing fields for the two commands. Each stays null until its getter is first read,
		/// then holds the command that is reused.
		/// </summary>
		private ICommand _cmdAdvanc_Command;
		private ICommand _cmdDiag_Command;
		/// <summary>
		/// Declarations shared by all instances. Each is passed to GetValue by the getter of the
		/// same name.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnWait_display_Property;
		public static readonly CxvPropertyDeclaration spnMaxit_display_Property;
		public static readonly CxvPropertyDeclaration lbtuXtol_display_Property;
		public static readonly CxvPropertyDeclaration spnMaxpass_display_Property;
		public static readonly CxvPropertyDeclaration MMCheckBox1_display_Property;
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
		public static readonly CxvPropertyDeclaration lbtuRedFac_display_Property;
		public static readonly CxvPropertyDeclaration spnReinit_display_Property;
		
		public ICommand cmdAdvanc_Command
		{
			get
			{
				// The command is created on first read and cached, so later reads return the same
				// command object.
				if (_cmdAdvanc_Command == null)
					_cmdAdvanc_Command = new CxvDelegateCommand<object>(cmdAdvanc_CommandExecute);
				return _cmdAdvanc_Command;
			}
		}
		
		public ICommand cmdDiag_Command
		{
			get
			{
				if (_cmdDiag_Command == null)
					_cmdDiag_Command = new CxvDelegateCommand<object>(cmdDiag_CommandExecute);
				return _cmdDiag_Command;
			}
		}
		
		/// <summary>
		/// A read-only pass-through to the value held for spnWait_display_Property. The same
		/// pattern repeats for each display property below.
		/// </summary>
		public object spnWait_display
		{
			get
			{
				return GetValue(spnWait_display_Property);
			}
		}
		
		public object spnMaxit_display
		{
			get
			{
				return GetValue(spnMaxit_display_Property);
			}
		}
		
		public object lbtuXtol_display
		{
			get
			{
				return GetValue(lbtuXtol_display_Property);
			}
		}
		
		public object spnMaxpass_display
		{
			get
			{
				return GetValue(spnMaxpass_display_Property);
			}
		}
		
		public object MMCheckBox1_display
		{
			get
			{
				return GetValue(MMCheckBox1_display_Property);
			}
		}
		
		public object MMOptionGroup1_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup1_MultiMap_Property);
			}
		}
		
		public object lbtuRedFac_display
		{
			get
			{
				return GetValue(lbtuRedFac_display_Property);
			}
		}
		
		public object spnReinit_display
		{
			get
			{
				return GetValue(spnReinit_display_Property);
			}
		}
		
		private void cmdAdvanc_CommandExecute(object parameter)
		{
			DisplayFormEventArgs display_form_event;
			// Opens the advanced-parameters form by ProgId, with help topic 158 in converge.hlp
			// and prompts shown. CompleteDataPaths carries the four names TTEA, TRAT, NMIN and
			// NTEAR in the event arguments. The command parameter is not used.
			display_form_event = new DisplayFormEventArgs { FormProgId = "MMNewton.MMNewton_Input_Advanc", LegacyFlags = ((short) (0)), HelpId = ((int?) (158)), HelpFile = "converge.hlp", ShowPrompts = true, ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMNewton_Input_Parame_ViewModel__AdvancedParameters_ShortName, CompleteDataPaths = new System.String[] { "TTEA", "TRAT", "NMIN", "NTEAR" } };
			DisplayForm(display_form_event);
		}
		
		private void cmdDiag_CommandExecute(object parameter)
		{
			DisplayFormEventArgs display_form_event;
			// Built like the advanced command, but it opens the diagnostics form registered under
			// an MMBroyden ProgId, with help topic 165 and no CompleteDataPaths.
			display_form_event = new DisplayFormEventArgs { FormProgId = "MMBroyden.MMBroyden_Diagno", LegacyFlags = ((short) (0)), HelpId = ((int?) (165)), HelpFile = "converge.hlp", ShowPrompts = true, ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMNewton_Input_Parame_ViewModel__Diagnostics_ShortName };
			DisplayForm(display_form_event);
		}
		
		/// <summary>
		/// Runs once per type and fills every static declaration. Each Register call passes the
		/// same name that the matching getter carries.
		/// </summary>
		static MMNewton_Input_Parame_ViewModel()
		{
			spnWait_display_Property = CxvPropertyDeclaration.Register("spnWait_display", typeof(MMNewton_Input_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.WAIT" });
			spnMaxit_display_Property = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMNewton_Input_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAXIT" });
			lbtuXtol_display_Property = CxvPropertyDeclaration.Register("lbtuXtol_display", typeof(MMNewton_Input_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.XTOL" });
			spnMaxpass_display_Property = CxvPropertyDeclaration.Register("spnMaxpass_display", typeof(MMNewton_Input_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAXPASS" });
			// The mapping is inverted. A checked box corresponds to "NO" in RESTART and an
			// unchecked box to "YES".
			MMCheckBox1_display_Property = CxvPropertyDeclaration.Register("MMCheckBox1_display", typeof(MMNewton_Input_Parame_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.RESTART", TrueValue = ((object) ("NO")), FalseValue = ((object) ("YES")) });
			// Maps two choices onto one variable, OPT_JAC. Option 1 corresponds to RED-FACTOR and
			// option 2 to REUSE-ITNS. Each option also gives display text and a resource key for
			// it.
			MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMNewton_Input_Parame_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMOptionGroup1_var1", DataPath = "@main.Input.OPT_JAC" } }, Options = { new CxvMultiMapOption { Display = "Reduction factor", DisplayResourceKey = "MMNewton_Input_Parame_ViewModel__CxvMultiMapOption_Display_Reduction_factor", Value = ((object) ("MMOptionGroup1_MultiMapOption_1")), Values = { new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = ((object) ("RED-FACTOR")) } } }, new CxvMultiMapOption { Display = "Iterations to reuse Jacobian", DisplayResourceKey = "MMNewton_Input_Parame_ViewModel__CxvMultiMapOption_Display_Iterations_to_reuse_Jacobian", Value = ((object) ("MMOptionGroup1_MultiMapOption_2")), Values = { new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = ((object) ("REUSE-ITNS")) } } } } });
			// Whether the reduction-factor and reinit fields are enabled is taken from logical
			// tests at the JAC1 and JAC2 paths, not read from OPT_JAC in this code.
			lbtuRedFac_display_Property = CxvPropertyDeclaration.Register("lbtuRedFac_display", typeof(MMNewton_Input_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.RED_FACTOR", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.JAC1" } });
			spnReinit_display_Property = CxvPropertyDeclaration.Register("spnReinit_display", typeof(MMNewton_Input_Parame_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.REINIT", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.JAC2" } });
		}
	}
	
	[ProgId("MMNewton.MMNewton_Input_Parame")]
	public partial class MMNewton_Input_Parame : MMTabPage
	{
		
		/// <summary>
		/// Names the view model type for this page, then builds the XAML content through
		/// InitializeComponent.
		/// </summary>
		public MMNewton_Input_Parame()
		{
			this.ViewModelType = typeof(MMNewton_Input_Parame_ViewModel);
			this.InitializeComponent();
		}
	}
}
