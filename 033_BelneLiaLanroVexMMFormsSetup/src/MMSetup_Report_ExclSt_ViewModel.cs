/*
 * Backs the excluded-streams page. Its list picker is exposed as a StringMatch variable over the
 * Stream-Report EXCL_STREAMS path, and its close button runs a command that closes the form.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Report_ExclSt_ViewModel: MMTabPageViewModel
	{
		#region Command: cmdClose_Command

		private System.Windows.Input.ICommand _cmdClose_Command;

		public System.Windows.Input.ICommand cmdClose_Command
		{
			get 
			{
				// The command is created once on first read and cached, so every read gets the
				// same instance; the command parameter is ignored.
				if( _cmdClose_Command == null )
					_cmdClose_Command = new CxvDelegateCommand<object>( this.cmdClose_CommandExecute );

				return _cmdClose_Command;
			}
		}

		private void cmdClose_CommandExecute( object parameter )
		{
			this.CloseForm( );
		}

		#endregion

		public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = 
			CxvPropertyDeclaration.Register(
				"MMListPicker1_var1",
				typeof(MMSetup_Report_ExclSt_ViewModel),
				new CxvVariableProperty()
				{
					ExposeAs = CxvVariableTypeCode.StringMatch,
					DataPath = "@main.ReportOptions.Stream-Report.Input.EXCL_STREAMS",
				}
			);

		public object MMListPicker1_var1 { get { return GetValue(MMListPicker1_var1_Property); } }
	}
}
