using log4net;
using Microsoft.Office.Interop.Excel;

using BelneLia.ASWXL;

using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Opens the organizer on the Simulations page of the active workbook.
	/// </summary>
	public class EditSimulationsCommand : BaseButtonCommand
	{
		/// <summary>
		/// Show the editor forms.
		/// </summary>
		public override void Execute()
		{
			// To be safe, make sure this command can be executed...
			// Belt and suspenders....
			if (!CanExecute())
				return;

			base.Execute();

			Workbook wb = Global.Application.ActiveWorkbook;
			if (wb == null)
			{
				if (Logger.IsWarnEnabled)
					Logger.Warn("Attempted to Edit Simulations when no ASWXL Workbook is active.");
			}
			else
			{
				string uri;

				// On first use the organizer is built and shown once on Model Variables, so it is
				// in a valid state before it switches pages.
				if (Global.Organizer == null)
				{
					Global.Application.ConstructModelVariableOrganizer();
					
					// We must get the organizer in a valid state before showing it...
					uri = "Variable Access|Model Variables";	// Init to Model Variables
					Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = uri;
					Global.Application.Organizer.SelectedNavItem = uri;
					Global.Application.Organizer.Show();
				}

				uri = "Configuration|Simulations";
				// The page is stored in the workbook preferences as well as set on the organizer,
				// so both agree.
				Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = uri;
				Global.Application.Organizer.SelectedNavItem = uri;
				Global.Application.Organizer.Show();

			}
		}

	}
}
