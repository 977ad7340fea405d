/*
 * Base for button commands enabled only while the active workbook can access the feature named by
 * Feature; Execute defers to ButtonCommand.Execute only after that check.
 */
using BelneLia.ASWXL.Forms;

namespace BelneLia.ASWXL.Commands
{
	public abstract class BaseButtonCommand : ButtonCommand, IButtonCommand
	{
		public override void Execute()
		{
			if ( !CanExecute() )
				return;
			else
				base.Execute();
		}

		public override bool CanExecute()
		{
			return  Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(Feature);
		}
	}
}
