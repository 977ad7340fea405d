/*
 * Backs the input tab page. Four static declarations bind the check box, the two spin boxes and
 * the variable edit to RESTART, WAIT, MAXIT and XTOL under @main.Input, and getter-only wrappers
 * return their values through GetValue. Two lazily created commands serve the two buttons. Each
 * command builds a DisplayFormEventArgs that names another form by ProgId, together with a help id
 * and help file, and hands it to DisplayForm.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
	public class MMBroyden_Input_Parame_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// RESTART is stored as one of two strings, not as a bool; TrueValue and FalseValue give
		/// the string written for each state of the check box.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkRestart_display_Property = CxvPropertyDeclaration.Register("chkRestart_display", typeof(MMBroyden_Input_Parame_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.RESTART",
			TrueValue = "NO",
			FalseValue = "YES"
		});

		public static readonly CxvPropertyDeclaration spnWait_display_Property = CxvPropertyDeclaration.Register("spnWait_display", typeof(MMBroyden_Input_Parame_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.WAIT"
		});

		public static readonly CxvPropertyDeclaration SpnMaxit_display_Property = CxvPropertyDeclaration.Register("SpnMaxit_display", typeof(MMBroyden_Input_Parame_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.MAXIT"
		});

		public static readonly CxvPropertyDeclaration lbtuXtol_display_Property = CxvPropertyDeclaration.Register("lbtuXtol_display", typeof(MMBroyden_Input_Parame_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.XTOL"
		});

		private ICommand _mdAdvanc_Command;

		/// <summary>
		/// The command is created on the first get and cached, so every later read returns the same
		/// instance.
		/// </summary>
		public ICommand mdAdvanc_Command
		{
			get
			{
				if (_mdAdvanc_Command == null)
				{
					_mdAdvanc_Command = new CxvDelegateCommand<object>(mdAdvanc_CommandExecute);
				}
				return _mdAdvanc_Command;
			}
		}

		private ICommand _cmdDiag_Command;

		public ICommand cmdDiag_Command
		{
			get
			{
				if (_cmdDiag_Command == null)
				{
					_cmdDiag_Command = new CxvDelegateCommand<object>(cmdDiag_CommandExecute);
				}
				return _cmdDiag_Command;
			}
		}

		/// <summary>
		/// No setter is declared; this property only reads the value registered under
		/// chkRestart_display_Property.
		/// </summary>
		public object chkRestart_display
		{
			get
			{
				return GetValue(chkRestart_display_Property);
			}
		}

		public object spnWait_display
		{
			get
			{
				return GetValue(spnWait_display_Property);
			}
		}

		public object SpnMaxit_display
		{
			get
			{
				return GetValue(SpnMaxit_display_Property);
			}
		}

		public object lbtuXtol_display
		{
			get
			{
				return GetValue(lbtuXtol_display_Property);
			}
		}

		/// <summary>
		/// Asks the page to open the form whose ProgId is MMBroyden.MMBroyden_Input_Advanc.
		/// CompleteDataPaths passes four path names with the request, and the short name comes from
		/// the localized resources.
		/// </summary>
		private void mdAdvanc_CommandExecute(object parameter)
		{
			DisplayFormEventArgs formArgs = new DisplayFormEventArgs()
			{
				FormProgId = "MMBroyden.MMBroyden_Input_Advanc",
				LegacyFlags = 0,
				HelpId = 128,
				HelpFile = "converge.hlp",
				ShowPrompts = true,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMBroyden_Input_Parame_ViewModel__AdvancedParameters_ShortName,
				CompleteDataPaths = new String[] { "TTEA", "TRAT", "BMIN", "BTEAR" }
			};

			DisplayForm(formArgs);
		}

		/// <summary>
		/// Built the same way as mdAdvanc_CommandExecute, but it names a different form, uses help
		/// id 134 and sets no CompleteDataPaths.
		/// </summary>
		private void cmdDiag_CommandExecute(object parameter)
		{
			DisplayFormEventArgs formArgs = new DisplayFormEventArgs()
			{
				FormProgId = "MMBroyden.MMBroyden_Diagno",
				LegacyFlags = 0,
				HelpId = 134,
				HelpFile = "converge.hlp",
				ShowPrompts = true,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMBroyden_Input_Parame_ViewModel_Convergence_ShortName
			};

			DisplayForm(formArgs);
		}
		
		public MMBroyden_Input_Parame_ViewModel()
		{
		}
	}
}
