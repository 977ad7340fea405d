using BelneLia.ASWXL;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Update the model variables from Excel.
	/// </summary>
	public class Excel2ModelCommand : BaseButtonCommand
	{
		public override void Execute()
		{
			// To be safe, make sure this command can be executed...
			// Belt and suspenders....
			if (!CanExecute())
				return;

			base.Execute();
			try
			{
				Workbook wb = Global.Application.ActiveWorkbook;
				if (wb != null)
				{
					// Does nothing when no add-in workbook is active. Exceptions are swallowed, so
					// a failed update gives no feedback.
					wb.DataSetController.ModelVarTableController.UpdateVariablesFromExcel();
				}
			}
			catch
			{
				// Can't handle this exception in here...
			}
		}
	}
}
