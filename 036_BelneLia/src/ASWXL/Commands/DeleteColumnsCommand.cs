/*
 * Inserts a blank column (or a blank row, in a table flagged as flipped) is not this file; it
 * deletes the selected columns of each managed table that the Excel selection overlaps, after an
 * OK/Cancel prompt. Feature maps the first table under the selection to its controller's
 * RemoveChildFeature. CanExecute passes that feature to the workbook's access check, so permission
 * follows whatever is currently selected. Execute clips the selection to each table and hit-tests
 * the clipped cells. It deletes the hit columns, or the hit rows when the table's parent row has
 * FlipTableStatus set.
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
    /// Deletes columns from a variable, scenario, profile, or tag table.
	/// </summary>
    public class DeleteColumnsCommand : CommandBase
    {
		#region Public Functions

		/// <summary>
        /// Deletes columns from a variable, scenario, profile, or tag table.
		/// </summary>
		public override void Execute()
		{
			// CanExecute reads Feature, which inspects the current selection, so the permission
			// check for the selected table's type runs before anything is prompted for or deleted.
			if (!this.CanExecute())
				return;

			base.Execute();

			try
			{
				Workbook workbook = Global.Application.ActiveWorkbook;
				if (workbook != null)
				{
					// The as cast yields null instead of throwing when the selection is not a cell
					// range, such as a selected shape.
					Microsoft.Office.Interop.Excel.Range range = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
					if (!workbook.RangeManager.Intersects(range))
						return;

					// One entry per managed range the selection overlaps; each is handled in the
					// loop below, so one selection can delete from several tables.
					Range[] ranges = workbook.RangeManager.GetIntersections(range);
					if (ranges.Length < 1)
						return;

					// The prompt is shown once for all tables. Button2 makes Cancel the default,
					// so pressing Enter leaves every table untouched.
					DialogResult resul = MessageBox.Show(Global.ExcelWin, Global.GetString("DeleteSelectedAttributes", Global.TgtResStr.messageBox, "DeleteColumnsCommand"), Global.AppDisplayName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					if (resul == DialogResult.Cancel)
						return;

					for (int index = 0; index < ranges.Length; index++)
					{
						Range tRange = ranges[index];
						IRangeOwner ro = tRange.RangeOwner;
						// Only table wrappers support hit testing and deletion; ranges owned by
						// anything else are skipped.
						ParentTableController.TableWrapper parentWrapper = ro as ParentTableController.TableWrapper;

						if (parentWrapper != null)
						{
							// Clips the selection to this table's cells so the hit test sees only
							// its own part of a multi-table selection; null means no overlap.
							Microsoft.Office.Interop.Excel.Range intersectrange = RangeManager.Intersect(tRange.UnderlyingObject, range);
							if (intersectrange != null)
							{
								HitTestInfo hitResult = parentWrapper.HitTest(intersectrange);
								// Rows.Find looks the parent record up by primary key in
								// ParentDataTable; its FlipTableStatus column, when present,
								// decides what a selected column means.
								DataRow drParent = parentWrapper.Controller.ParentDataTable.Rows.Find(parentWrapper.DataRow);
								DataColumn dcTableOrientation = drParent.Table.Columns["FlipTableStatus"];

								if (dcTableOrientation != null)
								{
									// DBNull counts as not flipped, so a parent row whose
									// FlipTableStatus was never set deletes columns as usual.
									bool tabflip = !drParent.IsNull(dcTableOrientation) && (bool)drParent[dcTableOrientation];

									if (tabflip)
									{
										// Status is a flag set and may carry both bits; a flipped
										// table acts on its Row bit and deletes the hit rows.
										if ((hitResult.Status & TableHitTest.Row) != 0)
											parentWrapper.DeleteRows(hitResult.Rows);
									}
									else
									{
										if ((hitResult.Status & TableHitTest.Column) != 0)
											parentWrapper.DeleteColumns(hitResult.Columns);
                                    }
								}
								else
								{
									// A parent table without a FlipTableStatus column is treated
									// as unflipped.
									if ((hitResult.Status & TableHitTest.Column) != 0)
										parentWrapper.DeleteColumns(hitResult.Columns);
								}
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
		/// Checks if command can execute.
		/// </summary>
		/// <returns>Returns true if command can execute.</returns>
		public override bool CanExecute()
		{
			// Short-circuits, so Feature is only read once an active workbook exists.
			return Global.Application != null
				&& Global.Application.ActiveWorkbook != null
				&& Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the feature name.
		/// </summary>
		/// <value>String - the associated feature name.</value>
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

                        // The break at the end of the body makes only the first intersecting range
                        // decide the type; a null owner or an unrecognised Tag leaves it at None.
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

                // With no recognised table under the selection, the base command's feature is
                // checked instead.
                if (tabType == TableType.None)
                    return base.Feature;

                if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null)
                {
                    // Each table type maps to its own controller's RemoveChildFeature; a missing
                    // controller falls through to base.Feature.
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
