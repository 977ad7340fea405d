/*
 * Duplicates the first managed table found under the Excel selection. Feature maps the first
 * intersecting range's owner Tag to a table type and returns that controller's CreateTableFeature,
 * which CanExecute hands to the workbook's access check. Execute walks the intersecting ranges and
 * calls DuplicateTable on the first owner that is a table wrapper, then stops. A selection
 * spanning several tables therefore copies only one.
 */
using System;
using System.Windows.Forms;
using BelneLia.ASWXL.Data;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Command for duplicating the active table, if any.
	/// </summary>
    public class DuplicateTableCommand : CommandBase
    {
		#region Override Functions

		/// <summary>
		/// Checks if command can execute.
		/// </summary>
		/// <returns>Returns true if command can execute.</returns>
		public override bool CanExecute()
		{
            // Feature is read last, so a missing application or workbook yields false before the
            // selection is examined.
            return Global.Application != null
               && Global.Application.ActiveWorkbook != null
               && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature);
        }

		/// <summary>
		/// Gets the feature name.
		/// </summary>
		/// <value>String - the associated feature name.</value>
		public override string Feature
		{
			get
			{
                TableType tabType = TableType.None;
                Workbook workbook = Global.Application.ActiveWorkbook;

                if (workbook != null)
                {
                    Microsoft.Office.Interop.Excel.Range range = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (workbook.RangeManager.Intersects(range))
                    {
                        Range[] ranges = workbook.RangeManager.GetIntersections(range);

                        // Only the first range is examined because of the break at the end of the
                        // body; a null owner stops the search with the type still None.
                        for (int index = 0; index < ranges.Length; index++)
                        {
                            Range tRange = ranges[index];
                            IRangeOwner ro = tRange.RangeOwner;
                            if (ro == null)
                                break;

                            switch (ro.Tag)
                            {
                                case "ModelVariableTable":
                                    tabType = TableType.Variable;
                                    break;

                                case "ScenarioStudyTable":
                                    tabType = TableType.Scenario;
                                    break;

                                case "TagVariableTable":
                                    tabType = TableType.Tag;
                                    break;

                                case "Tag2ModelTable":
                                    tabType = TableType.Tag2Model;
                                    break;

                                case "ProfileModelVariableTable":
                                    tabType = TableType.Profile;
                                    break;
                            }

                            break;
                        }
                    }
                }

                // The base command's feature is returned when no recognised table is under the
                // selection.
                if (tabType == TableType.None)
                    return base.Feature;

                if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null)
                {
                    // Duplicating is gated by each controller's CreateTableFeature; a missing
                    // controller falls back to base.Feature.
                    switch (tabType)
                    {
                        case TableType.None:
                            break;

                        case TableType.Variable:
                            if (Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.CreateTableFeature;
                            break;

                        case TableType.Scenario:
                            if (Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.CreateTableFeature;
                            break;

                        case TableType.Profile:
                            if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.CreateTableFeature;
                            break;

                        case TableType.Tag:
                            if (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.CreateTableFeature;
                            break;

                        case TableType.Tag2Model:
                            if (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.CreateTableFeature;
                            break;
                    }
                }
                return base.Feature;
            }
		}

		#endregion

		#region Public Functions

		/// <summary>
		/// Executes the duplicate table command.
		/// </summary>
		public override void Execute()
		{
			// The base step runs first. Nothing is duplicated when there is no active workbook,
			// the selection is not a range, or no intersecting range belongs to a table wrapper.
			base.Execute();

			// Any exception raised while finding or duplicating the table ends the command without
			// a message.
			try
			{
				Workbook workbook = Global.Application.ActiveWorkbook;
				if (workbook != null)
				{
					Microsoft.Office.Interop.Excel.Range range = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
					if (workbook.RangeManager.Intersects(range))
					{
						Range[] ranges = workbook.RangeManager.GetIntersections(range);
						// Ranges owned by non-table objects are passed over until a table wrapper
						// is found.
						foreach (Range tRange in ranges)
						{
							IRangeOwner ro = tRange.RangeOwner;
							if (ro is ParentTableController.TableWrapper)
							{
								((ro as ParentTableController.TableWrapper)).DuplicateTable();
								// Stops after the first duplicate, so at most one table is copied
								// per call.
								break;
							}
						}
					}
				}
			}
			catch
			{
			}
		}
		#endregion
	}
}
