/*
 * Lets the user browse for a simulation file and adds the resulting simulation to the active
 * workbook. The browser starts in the workbook's WorkingDirectory when one is set.
 */
namespace BelneLia.ASWXL.Commands
{
	public class AddNewCaseCommand : CommandBase
	{
		public override void Execute()
		{
			if (!this.CanExecute())
			{
				return;
			}
			base.Execute();
			string filename = string.Empty;
			string exampleFilesDirectory = string.Empty;
			if (Global.Application.ActiveWorkbook.WorkingDirectory.Length > 0)
			{
				exampleFilesDirectory = Global.Application.ActiveWorkbook.WorkingDirectory;
			}
			BelneLia.ASWXL.ISimulation newSimulation = BelneLia.ASWXL.SimulationFactoryManager.BrowseForSimulation(exampleFilesDirectory, ref filename, Global.ExcelWin);
			if (newSimulation != null)
			{
				// If the returned simulation carries no filename, it stores the path that the
				// browser passed back through the ref argument.
				if (newSimulation.Filename == null || newSimulation.Filename.Length == 0)
				{
					newSimulation.Filename = filename;
				}
				Global.Application.ActiveWorkbook.Simulations.Add(newSimulation);
			}
		}
		public override bool CanExecute()
		{
			return Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature("AddSimulation");
		}
	}
}
