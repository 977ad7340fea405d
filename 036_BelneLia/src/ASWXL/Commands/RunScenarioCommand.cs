/*
 * Opens the run-scenario dialog of the scenario study table under the selection. CanExecute uses
 * the fixed RunSimulation feature instead of Feature, and it also requires an active simulation
 * whose Active flag is set. Execute stops at the first ScenarioStudyTableWrapper it finds, so
 * selecting several scenario tables opens one dialog. Exceptions are dropped.
 */
using System;


using static BelneLia.ASWXL.Data.ScenarioStudyTableController;
using BelneLia.ASWXL.Forms;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
	public class RunScenarioCommand : BaseButtonCommand
	{
		#region IButtonCommand Interface
		public override bool CanExecute()
		{
			return ( Global.Application != null 
				&& Global.Application.ActiveWorkbook != null 
				&& Global.Application.ActiveWorkbook.CanAccessFeature( "RunSimulation" )
				&& Global.Application.ActiveWorkbook.ActiveSimulation != null && Global.Application.ActiveWorkbook.ActiveSimulation.Active);
		}
		
		public override void Execute()
		{
			if ( !CanExecute() )
				return;
			else
				base.Execute();

			try
			{
				BelneLia.ASWXL.Workbook parentWorkBook = Global.Application.ActiveWorkbook;

				if ( parentWorkBook != null )
				{
					Microsoft.Office.Interop.Excel.Range selRange = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;

					if ( parentWorkBook.RangeManager.Intersects( selRange ) )
					{
						Range[] ranges = parentWorkBook.RangeManager.GetIntersections( selRange );

						foreach ( Range range in ranges )
						{
							IRangeOwner rangeOwner = range.RangeOwner;

							if ( rangeOwner is ScenarioStudyTableWrapper )
							{
								( rangeOwner as ScenarioStudyTableWrapper ).ShowRunScenarioDialog();
								break;
							}
						}
					}
				}
			}
			catch { }
		}
		#endregion
	}
}
