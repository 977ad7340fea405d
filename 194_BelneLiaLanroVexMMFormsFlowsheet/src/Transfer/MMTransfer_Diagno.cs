/*
 * Defines a diagnostics tab page and its view model. The view model exposes two read-only values
 * bound to the main input's TERM_LEVEL and SIM_LEVEL, and a close command. The form class links
 * itself to that view model.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
	public class MMTransfer_Diagno_ViewModel : MMTabPageViewModel
	{
		private System.Windows.Input.ICommand _cmdClose_Command;
		public System.Windows.Input.ICommand cmdClose_Command
		{
			get
			{
				// The command is created on the first read and then cached, so every binding
				// shares the same instance.
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				
				return _cmdClose_Command;
			}
		}

		public static readonly CxvPropertyDeclaration MMDblSlider1_top_Property = CxvPropertyDeclaration.Register(
			"MMDblSlider1_top", typeof (MMTransfer_Diagno_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.TERM_LEVEL"
			});

		public object MMDblSlider1_top
		{
			get { return GetValue(MMDblSlider1_top_Property); }
		}

		public static readonly CxvPropertyDeclaration MMDblSlider1_btm_Property = CxvPropertyDeclaration.Register(
			"MMDblSlider1_btm", typeof (MMTransfer_Diagno_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Input.SIM_LEVEL"
			});

		public object MMDblSlider1_btm
		{
			get { return GetValue(MMDblSlider1_btm_Property); }
		}

		private void cmdClose_CommandExecute(object parameter)
		{
			// UpdateAll runs before CloseForm, so it acts while the form is still open.
			UpdateAll();

			CloseForm();
		}
	}

	[ProgId("MMTransfer.MMTransfer_Diagno")]
	public partial class MMTransfer_Diagno
	{
		public MMTransfer_Diagno()
		{
			ViewModelType = typeof(MMTransfer_Diagno_ViewModel);

			InitializeComponent();

		}
	}
}
