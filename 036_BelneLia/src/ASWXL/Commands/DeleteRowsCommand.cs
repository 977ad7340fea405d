/*
 * Deletes the rows of managed tables under the current Excel selection, or the columns if a table
 * is flipped, once the user confirms. Execute asks the workbook's RangeManager which registered
 * ranges meet the selection. For each range owned by a TableWrapper, it hit-tests the part that
 * overlaps the selection to learn which rows or columns are covered. Feature reads the tag of the
 * first intersecting range to pick the controller whose remove-child feature name gates the
 * command. CanExecute passes that name to the workbook's CanAccessFeature, and any exception
 * raised during deletion is caught and dropped.
 */
using System;
using System.Text;
using System.Windows.Forms;


using BelneLia.ASWXL.Data;
using static BelneLia.ASWXL.Data.Tag2ModelTableController;
using static BelneLia.ASWXL.Data.ScenarioStudyTableController;
using BelneLia.ASWXL.Forms;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Button command that deletes child rows or columns from the tables the selection touches.
	/// </summary>
	public class DeleteRowsCommand : BaseButtonCommand
	{
		#region IButtonCommand Interface

		/// <summary>
		/// base.Execute is BaseButtonCommand.Execute, which checks CanExecute again before calling
		/// ButtonCommand.Execute; all of this runs before any deletion.
		/// </summary>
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
					// The 'as' cast gives null when the selection is not a cell range, and that
					// null is what reaches Intersects.
					Microsoft.Office.Interop.Excel.Range selRange = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;

					if ( parentWorkBook.RangeManager.Intersects( selRange ) )
					{
						Range[] ranges = parentWorkBook.RangeManager.GetIntersections( selRange );

						if ( ranges.Length >= 1 )
						{
							// A single confirmation covers every intersecting table; Button2
							// (Cancel) is the default, so pressing Enter cancels, and only Cancel
							// stops the deletion.
							DialogResult result = MessageBox.Show( Global.ExcelWin, Global.GetString( "DoYourWantDelSelRowsFromTables", Global.TgtResStr.messageBox, "DeleteRowsCommand" ),
								Global.AppDisplayName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

							if ( result != DialogResult.Cancel )
							{
								for ( int rangeIdx = 0; rangeIdx < ranges.Length; rangeIdx++ )
								{
									Range range = ranges[ rangeIdx ];
									IRangeOwner rangeOwner = range.RangeOwner;

									// Ranges whose owner is not a TableWrapper are skipped without
									// error.
									BelneLia.ASWXL.Data.ParentTableController.TableWrapper tableWrapperObject = rangeOwner as BelneLia.ASWXL.Data.ParentTableController.TableWrapper;
									if ( tableWrapperObject != null )
									{
										// Only the part of the selection inside this table's range
										// is hit-tested, so cells selected outside the table do
										// not count.
										Microsoft.Office.Interop.Excel.Range intersectRange = RangeManager.Intersect( range.UnderlyingObject, selRange );
										if ( intersectRange != null )
										{
											HitTestInfo testInfo = tableWrapperObject.HitTest( intersectRange );
											// The wrapper's DataRow value is the key for Rows.Find
											// on the parent table, which needs a primary key on
											// that DataTable.
											System.Data.DataRow tableRow = tableWrapperObject.Controller.ParentDataTable.Rows.Find( tableWrapperObject.DataRow );
											// The name indexer of DataColumnCollection returns
											// null when the schema has no FlipTableStatus column,
											// and that case leads to plain row deletion below.
											System.Data.DataColumn flipTableStatusColumn = tableRow.Table.Columns[ "FlipTableStatus" ];
											if ( flipTableStatusColumn != null )
											{
												// A DBNull flag counts as not flipped.
												bool isTableFlipped = ! tableRow.IsNull( flipTableStatusColumn ) ? (bool) tableRow[ flipTableStatusColumn ] : false;

												// For a flipped table only the Column bit of the
												// hit-test result matters, so a selection that hits
												// only rows of a flipped table deletes nothing.
												if ( isTableFlipped )
												{
													// Status is a bit set; the Column bit is tested on
													// its own, whatever other bits are set.
													if ( ( testInfo.Status & TableHitTest.Column ) != 0 )
													{
														tableWrapperObject.DeleteColumns( testInfo.Columns );
													}
												}
												else
													if ( ( testInfo.Status & TableHitTest.Row ) != 0 )
													{
														tableWrapperObject.DeleteRows( testInfo.Rows );
													}
											} 
											else
												if ( ( testInfo.Status & TableHitTest.Row ) != 0 )
												{
													// Same row deletion as an unflipped table.
													tableWrapperObject.DeleteRows( testInfo.Rows );
												}
										}
									}
								}
							}
						}
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Feature depends on the live selection, so whether the command is enabled follows where
		/// the user has selected.
		/// </summary>
		public override bool CanExecute()
		{
			return ( Global.Application != null
				&& Global.Application.ActiveWorkbook != null
				&& Global.Application.ActiveWorkbook.CanAccessFeature( Feature ) );
		}

		/// <summary>
		/// Only the first intersecting range decides, because the loop breaks after one pass
		/// whether or not its tag matched. For example, if the first range is a scenario table and
		/// the second a tag table, the result is Scenario.
		/// </summary>
		public override string Feature
		{
			get
			{
				TableType table = TableType.None;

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
							//Check of null obj needed.  If null, it crashes. Issue seen for first click anywhere on Wb or after Wizard Confict Error Msg click
							if ( rangeOwner == null )
								break;

							switch ( rangeOwner.Tag )
							{
								case ModelVarTableController.ModelVarTableWrapper.RangeTag:
									{
										table = TableType.Variable;
										break;
									}
								case ScenarioStudyTableWrapper.RangeTag:
									{
										table = TableType.Scenario;
										break;
									}
								case TagVarTableController.TagVarTableWrapper.RangeTag:
									{
										table = TableType.Tag;
										break;
									}
								case Tag2ModelTableWrapper.RangeTag:
									{
										table = TableType.Tag2Model;
										break;
									}
								case ProfileModelVarTableController.ProfileModelVarTableWrapper.RangeTag:
									{
										table = TableType.Profile;
										break;
									}
								default:
									break;
							}

							// Leaves the loop after the first range, even when its tag matched
							// none of the cases.
							break;
						}
					}
				}

				// No intersecting range, a null first owner, or an unknown tag all fall back to
				// the base feature.
				if ( table == TableType.None )
					return base.Feature;

				// A missing DataSetController, or a null controller for the chosen kind, falls
				// through to base.Feature at the end.
				if ( Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null )
				{
					switch ( table )
					{
						case TableType.None:
							break;
						case TableType.Variable:
							if ( Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.RemoveChildFeature;
							}
							break;
						case TableType.Scenario:
							if ( Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.RemoveChildFeature;
							}
							break;
						case TableType.Profile:
							if ( Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.RemoveChildFeature;
							}
							break;
						case TableType.Tag:
							if ( Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.RemoveChildFeature;
							}
							break;
						case TableType.Tag2Model:
							if ( Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.RemoveChildFeature;
							}
							break;
						default:
							break;
					}
				}

				return base.Feature;
			}
		}

		#endregion
	}
}
