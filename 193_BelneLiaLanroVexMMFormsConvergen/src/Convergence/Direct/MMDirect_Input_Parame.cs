/*
 * Builds the parameters tab: a view model with a command that asks the host to open a diagnostics
 * form, plus bindings for MAXIT and RESTART under "@main.Input". The page control assigns this
 * view model type and then initializes its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Direct
{
	public class MMDirect_Input_Parame_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for the lazily created command; it stays null until the getter first runs.
		/// </summary>
		private ICommand _cmdDiag_Command;

		public ICommand cmdDiag_Command
		{
			get
			{
				// The command is created on first access and cached, so every later binding gets
				// the same instance.
				if (_cmdDiag_Command == null)
				{
					_cmdDiag_Command = new CxvDelegateCommand<object>(cmdDiag_CommandExecute);
				}

				return _cmdDiag_Command;
			}
		}

		private void cmdDiag_CommandExecute(object parameter)
		{
			// The ProgId targets a form in the MMWegstein family rather than an MMDirect one, and
			// ShortName comes from the localized resources.
			DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs()
			{
				FormProgId = "MMWegstein.MMWegstein_Diagno",
				LegacyFlags = 0,
				HelpId = 95,
				HelpFile = "converge.hlp",
				ShowPrompts = true,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMDirect_Input_Parame_ViewModel__Diagnostics_ShortName
			};

			DisplayForm(displayFormEventArgs);
		}

		public static readonly CxvPropertyDeclaration spnMaxit_display_Property = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMDirect_Input_Parame_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.MAXIT"
		});

		public object spnMaxit_display
		{
			get { return GetValue(spnMaxit_display_Property); }
		}

		/// <summary>
		/// The mapping is inverted: a checked box (true) writes "NO" to RESTART and an unchecked
		/// box writes "YES".
		/// </summary>
		public static readonly CxvPropertyDeclaration chkRestart_display_Property = CxvPropertyDeclaration.Register("chkRestart_display", typeof(MMDirect_Input_Parame_ViewModel), new CxvBooleanProperty()
		{
			DataPath = "@main.Input.RESTART",
			TrueValue = "NO",
			FalseValue = "YES"
		});

		public object chkRestart_display
		{
			get { return GetValue(chkRestart_display_Property); }
		}

		public MMDirect_Input_Parame_ViewModel()
		{
		}
	}

	[ProgId("MMDirect.MMDirect_Input_Parame")]
	public partial class MMDirect_Input_Parame : MMTabPage
	{
		public MMDirect_Input_Parame()
		{
			ViewModelType = typeof(MMDirect_Input_Parame_ViewModel);
			InitializeComponent();
		}
	}
}
