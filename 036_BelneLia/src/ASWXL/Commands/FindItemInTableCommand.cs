using System;
using System.Linq;
using static BelneLia.ASWXL.Data.ParentTableController;

using log4net;
using Microsoft.Office.Interop.Excel;

using BelneLia.ASWXL;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Find the Model Variables and Importable Tags cells/rows that correspond 
	/// to the selected cells on the worksheet, and open the editor. Called from 
	/// the Entity Context Menu.
	/// </summary>
	public class FindItemInTableCommand : BaseButtonCommand
	{
		/// <summary>
		/// Locate the item in the MVO and show the MVO.
		/// </summary>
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
				if (wb == null)
					return;
				// The cast yields null when the selection is not a cell range, such as a shape.
				Microsoft.Office.Interop.Excel.Range excelRange = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
				// Only managed ranges that overlap the selection are visited. Each one owned by a
				// table is located in the organizer, so one selection can select rows in several
				// tables.
				if (wb.RangeManager.Intersects(excelRange))
				{
					foreach (Range range in wb.RangeManager.GetIntersections(excelRange))
					{
						IRangeOwner rangeOwner = range.RangeOwner;
						if (rangeOwner != null && rangeOwner is TableWrapper)
						{
							TableWrapper table = rangeOwner as TableWrapper;
							table.FindActiveSelectionInMVO(excelRange);
						}
					}
				}
			}
			catch
			{
				// We can't do anything about exceptions in here...
			}
		}

		/// <summary>
		/// Overrides the base check: both organizer features must be accessible on the active
		/// workbook, because the command shows the organizer.
		/// </summary>
		public override bool CanExecute()
		{
			return ((Global.Application != null) && 
				(Global.Application.ActiveWorkbook != null) && 
				Global.Application.ActiveWorkbook.CanAccessFeature("ShowOrganizer") &&
				Global.Application.ActiveWorkbook.CanAccessFeature("ViewVariableAccess"));
		}
	}
}
