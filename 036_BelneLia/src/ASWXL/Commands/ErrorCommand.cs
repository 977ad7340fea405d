using Microsoft.Office.Interop.Excel;

using log4net;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Writes a fixed error-level entry to check the error logger.
	/// </summary>
	public class ErrorCommand : BaseButtonCommand
	{
		/// <summary>
		/// Generate an Error Log Event
		/// </summary>
		public override void Execute()
		{
			// To be safe, make sure this command can be executed...
			// Belt and suspenders....
			if (!CanExecute())
				return;

			base.Execute();
			// Logged at error level, so this writes only where error logging is enabled.
			Logger.Error("Some error to test the error logger");
		}
	}
}
