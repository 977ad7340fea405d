/*
 * Shows the scenario study wizard modally over the Excel window once CanExecute allows, and
 * disposes the wizard when it closes.
 */
using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Commands
{
	public class ScenarioStudyCommand : BaseButtonCommand
	{
		#region IButtonCommand Interface
		public override void Execute()
		{
			if ( !CanExecute() )
				return;
			else
				base.Execute();

			using(ScenarioStudyWizard illusionOfAHug = new ScenarioStudyWizard())
			{
				illusionOfAHug.ShowDialog(Global.ExcelWin);
			}
		}
		#endregion
	}
}
