/*
 * Inserts one blank column into each managed table that the Excel selection overlaps, or one blank
 * row where the table's parent row has FlipTableStatus set. Feature maps the first table under the
 * selection to its controller's ModifyTableFeature, and CanExecute checks workbook access for it.
 * Execute clips the selection to each table, hit-tests it, and inserts before the first hit column
 * or row. A message appears only when no table received an insert.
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
	/// This command will insert a blank column into any table.
	/// </summary>
    public class InsertBlankColumnCommand : CommandBase
    {
		#region Public Functions

		/// <summary>
		/// Executes the insert column command. It will insert a blank column in any table.
		/// </summary>
		public override void Execute()
		{
			// Access is decided from the selected table's ModifyTableFeature before anything
			// changes.
			if (!this.CanExecute())
				return;

			base.Execute();

			// An exception anywhere below ends the command with no message, including the
			// CantInsertColumn message.
			try
			{
				Workbook workbook = Global.Application.ActiveWorkbook;
				if (workbook != null)
				{
					// The cast yields null when the selection is not a cell range.
					Microsoft.Office.Interop.Excel.Range range = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
					if (!workbook.RangeManager.Intersects(range))
						return;

					Range[] ranges = workbook.RangeManager.GetIntersections(range);
					if (ranges.Length < 1)
						return;

					// Set by any table that gets an insert, so the failure message appears only
					// when every intersecting table was skipped.
					bool editsucceeded = false;

					for (int index = 0; index < ranges.Length; index++)
					{
						Range tRange = ranges[index];
						IRangeOwner ro = tRange.RangeOwner;
						ParentTableController.TableWrapper parentWrapper = ro as ParentTableController.TableWrapper;

						if (parentWrapper != null)
						{
							// Limits the selection to this table's cells; null means the two do
							// not overlap.
							Microsoft.Office.Interop.Excel.Range intersectrange = RangeManager.Intersect(tRange.UnderlyingObject, range);
							if (intersectrange != null)
							{
								HitTestInfo hitResult = parentWrapper.HitTest(intersectrange);

								// Rows.Find searches ParentDataTable by primary key; the parent
								// record's FlipTableStatus decides whether a row or a column is
								// inserted.
								DataRow drParent = parentWrapper.Controller.ParentDataTable.Rows.Find(parentWrapper.DataRow);
								DataColumn dcTableOrientation = drParent.Table.Columns["FlipTableStatus"];
								if (dcTableOrientation != null)
								{
									// DBNull or false means unflipped, so a blank column is
									// inserted.
									bool tabflip = !drParent.IsNull(dcTableOrientation) && (bool)drParent[dcTableOrientation];

									if (tabflip)
									{
										// Requires both the Row bit and at least one hit row,
										// since the first hit row is indexed below.
										if (	((hitResult.Status & TableHitTest.Row) != 0) 
											&&	(hitResult.Rows.Count() > 0)
											)
										{
											// Only one blank row is inserted, at the first hit
											// row, however many rows are selected.
											parentWrapper.InsertBlankRow(hitResult.Rows[0]);
											editsucceeded = true;
										}
									}
									else
									{
										// Same rule for columns: the Column bit must be set and at
										// least one column must be hit, and only the first is
										// used.
										if (	((hitResult.Status & TableHitTest.Column) != 0)
											&&	(hitResult.Columns.Count() > 0)
											)
										{
											parentWrapper.InsertBlankColumn(hitResult.Columns[0]);
											editsucceeded = true;
										}
									}
								}								
								else
								{
									// A parent table without a FlipTableStatus column always gets
									// a column, never a row.
									if (	((hitResult.Status & TableHitTest.Column) != 0)
											&& (hitResult.Columns.Count() > 0)
									   )
									{
										parentWrapper.InsertBlankColumn(hitResult.Columns[0]);
										editsucceeded = true;
									}
								}
							}
						}
					}
                    // Error message, if editing was not successful
					if (!editsucceeded)
                        MessageBox.Show(Global.GetString("CantInsertColumn", Global.TgtResStr.messageBox, "InsertBlankColumnCommand"));
                }
            }
			catch
			{
			}
		}

		#endregion

		#region Override Functions

		/// <summary>
		/// Determines if command can execute.
		/// </summary>
		/// <returns>Returns true if command can execute. Otherwise returns false.</returns>
		public override bool CanExecute()
		{
            // Feature is evaluated only after the application and workbook are known to exist.
            return Global.Application != null && Global.Application.ActiveWorkbook != null
               && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature);
        }

		/// <summary>
		/// Gets the features name. As this command does not have its own features, the 
		/// active rows features will have to be determined and used.
		/// </summary>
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

                        // The break after the switch means only the first intersecting range sets
                        // the table type.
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

                // An unrecognised or null-owned first range checks the base command's feature
                // instead.
                if (tabType == TableType.None)
                    return base.Feature;

                if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null)
                {
                    // Inserting is gated by ModifyTableFeature of the matching controller; a
                    // missing controller falls back to base.Feature.
                    switch (tabType)
                    {
                        case TableType.None:
                            break;

                        case TableType.Variable:
                            if (Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ModifyTableFeature;
                            break;

                        case TableType.Scenario:
                            if (Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.ModifyTableFeature;
                            break;

                        case TableType.Profile:
                            if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.ModifyTableFeature;
                            break;

                        case TableType.Tag:
                            if (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.ModifyTableFeature;
                            break;

                        case TableType.Tag2Model:
                            if (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
				                return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.ModifyTableFeature;
                            break;
                    }
                }

                return base.Feature;
            }
		}

		#endregion
	}
}
