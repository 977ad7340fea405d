/*
 * Deletes the selected rows from each managed table the Excel selection overlaps, after an
 * OK/Cancel prompt. Feature finds the type of the first table under the selection and returns its
 * controller's RemoveChildFeature. CanExecute hands that feature to the workbook's access check,
 * so whether the command runs depends on what is selected. Execute clips the selection to each
 * table and deletes the rows its hit test reports, without consulting the table's flip status.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BelneLia.ASWXL.Data;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// This command will delete the selected rows from a table.
	/// </summary>
    public class DeleteVariableRowsCommand : BaseButtonCommand
    {
		#region Public Functions

		/// <summary>
		/// Executes the command. It will delete the selected rows of the tables if the command is valid.
		/// </summary>
		public override void Execute()
		{
			// The permission check depends on the selected table's type, so it runs before the
			// prompt and before any deletion.
			if (!this.CanExecute())
				return;

			base.Execute();

			try
			{
				Workbook workbook = Global.Application.ActiveWorkbook;
				if (workbook != null)
				{
					// The as cast gives null when the selection is something other than a cell
					// range.
					Microsoft.Office.Interop.Excel.Range range = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
					if (!workbook.RangeManager.Intersects(range))
						return;

					// One selection can span several tables; every intersecting range is visited
					// below and may lose rows.
					Range[] ranges = workbook.RangeManager.GetIntersections(range);
					if (ranges.Length < 1)
						return;

					// A single confirmation covers all tables. Cancel is the default button, so
					// Enter aborts.
					DialogResult resul = MessageBox.Show(Global.ExcelWin, Global.GetString("DoYouWantDelSelRowsFromTables", Global.TgtResStr.messageBox, this), 
                                                            Global.AppDisplayName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					if (resul == DialogResult.Cancel)
						return;

					for (int index = 0; index < ranges.Length; index++)
					{
						Range tRange = ranges[index];
						IRangeOwner ro = tRange.RangeOwner;
						// Ranges whose owner is not a table wrapper are ignored because only the
						// wrapper offers HitTest and DeleteRows.
						ParentTableController.TableWrapper parentWrapper = ro as ParentTableController.TableWrapper;

						if (parentWrapper != null)
						{
							// Restricts the selection to this table's cells; for example, a
							// selection covering two tables is hit-tested here one table at a
							// time.
							Microsoft.Office.Interop.Excel.Range intersectrange = RangeManager.Intersect(tRange.UnderlyingObject, range);
							if (intersectrange != null)
							{
								HitTestInfo hitResult = parentWrapper.HitTest(intersectrange);
								// Only the Row bit of the flag set matters here; a hit on column
								// headers alone deletes nothing.
								if ((hitResult.Status & TableHitTest.Row) != 0)
									parentWrapper.DeleteRows(hitResult.Rows);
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

		#region Override Functions

		/// <summary>
		/// Determines if the feature of the selected table can be accessed in the active workbook.
		/// </summary>
		/// <returns>Returns true if the command can execute. Otherwise - returns false.</returns>
		public override bool CanExecute()
		{
			// Feature is evaluated last, after the null checks, since it works through the active
			// workbook's ranges.
			return Global.Application != null
				&& Global.Application.ActiveWorkbook != null
				&& Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the features name. This command does not have its own features so the active row's features will have to be determined.
		/// </summary>
		/// <value>String - The feature name.</value>
		public override string Feature
		{
			get
			{
                TableType tabType =  TableType.None;
                Workbook workbook = Global.Application.ActiveWorkbook;

                if (workbook != null)
                {
                    Microsoft.Office.Interop.Excel.Range range = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (workbook.RangeManager.Intersects(range))
                    {
                        Range[] ranges = workbook.RangeManager.GetIntersections(range);

                        // The trailing break means the loop body runs at most once, so the first
                        // intersecting range alone sets the table type.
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

                // No recognised table type falls back to the base command's feature.
                if (tabType == TableType.None)
                    return base.Feature;

                if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null)
                {
                    // Each type returns its own controller's RemoveChildFeature; a missing
                    // DataSetController or controller falls back to base.Feature.
                    switch (tabType)
                    {
                        case TableType.None:
                            break;

                        case TableType.Variable:
                            if (Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.RemoveChildFeature;
                            break;

                        case TableType.Scenario:
                            if (Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.RemoveChildFeature;
                            break;

                        case TableType.Profile:
                            if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.RemoveChildFeature;
                            break;

                        case TableType.Tag:
                            if (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.RemoveChildFeature;
                            break;

                        case TableType.Tag2Model:
                            if (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.RemoveChildFeature;
                            break;
                    }
                }
                return base.Feature;
            }
		}

		#endregion
	}
}
