/*
 * Runs the base Execute, then asks the add-in to display help.
 */
using BelneLia.ASWXL;

namespace BelneLia.ASWXL.Commands
{
	public class HelpContentsCommand : BaseButtonCommand
	{
		#region Command methods
		public override void Execute()
		{
			base.Execute();
			Global.Application.ASWComAddin.ShowHelp();
		}
		#endregion
	}
}
