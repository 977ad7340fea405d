/*
 * Deletes whole managed tables under the Excel selection, with or without their data ranges.
 * Execute takes the tag of the first intersecting range and collects the DataRow ids of every
 * TableWrapper with that tag. It then asks for confirmation: DeleteTableMessageBox when there is
 * one id, a Yes/No/Cancel message box when there are several. The ids go to RemoveTables on the
 * controller that matches the tag, and the selection is reselected afterwards. Feature picks the
 * gating remove-table feature name from the first range's tag, the same way the row-deletion
 * command does. Exceptions are caught and dropped.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;
using static BelneLia.ASWXL.Data.Tag2ModelTableController;
using static BelneLia.ASWXL.Data.ScenarioStudyTableController;
using BelneLia.ASWXL.Forms;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Button command that removes every selected table of one kind in a single controller call.
	/// </summary>
	public class DeleteTableCommand : BaseButtonCommand
	{
		#region IButtonCommand Interface

		/// <summary>
		/// base.Execute checks CanExecute again and runs ButtonCommand.Execute before any table is
		/// removed.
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
					Microsoft.Office.Interop.Excel.Range selRange = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
					if ( parentWorkBook.RangeManager.Intersects( selRange ) )
					{
						// If the first range has no owner, this stays null, nothing is collected
						// below, and the command ends without a prompt.
						IRangeOwner rangeOwner = null;
						Range[] ranges = parentWorkBook.RangeManager.GetIntersections( selRange );
						// Collects the DataRow ids of the tables to remove; they are handed to
						// RemoveTables as an array.
						IntArray dataRows = new IntArray();
						for ( int rangeIdx = 0; rangeIdx < ranges.Length; rangeIdx++ )
						{
							// The first range's owner, whose kind Feature checks, picks the controller;
							// only the tables of its kind are collected, as their IDs are its own.
							IRangeOwner owner = ranges[ rangeIdx ].RangeOwner;
							if ( rangeIdx == 0 )
								rangeOwner = owner;
							// The first owner sets the tag even when it is not a TableWrapper, so
							// later wrappers with that tag are still collected. For example, a
							// selection over two variable tables and one scenario table, with a
							// variable table first, collects two ids and takes the multi-table
							// branch.
							if ( owner is BelneLia.ASWXL.Data.ParentTableController.TableWrapper && rangeOwner != null && owner.Tag == rangeOwner.Tag )
							{
								dataRows.Add( ( ( BelneLia.ASWXL.Data.ParentTableController.TableWrapper ) owner ).DataRow );
							}
						}
						// With no ids collected, neither branch runs and nothing is shown.
						if ( dataRows.Count == 1 )
						{
							// Prompt for a single table; its answer decides whether the data range
							// goes too.
							DialogResult result = DeleteTableMessageBox.Show();
							if ( result != DialogResult.Cancel )
							{
								// Only Yes also deletes the data range; any other answer except
								// Cancel keeps the data and removes the table alone.
								bool deleteDataRange = ( result == DialogResult.Yes );

								// The tag is matched against the five table kinds; a tag that
								// matches none removes nothing but still triggers the reselection
								// below.
								if ( rangeOwner != null )
								{
									if ( rangeOwner.Tag == ModelVarTableController.ModelVarTableWrapper.RangeTag )
									{
										Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
									}
									else
										if ( rangeOwner.Tag == ProfileModelVarTableController.ProfileModelVarTableWrapper.RangeTag )
										{
											Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
										}
										else
											if ( rangeOwner.Tag == ScenarioStudyTableWrapper.RangeTag )
											{
												Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
											}
											else
												if ( rangeOwner.Tag == TagVarTableController.TagVarTableWrapper.RangeTag )
												{
													Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
												}
												else
													if ( rangeOwner.Tag == Tag2ModelTableWrapper.RangeTag )
													{
														Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
													}
									//force the ranges to recalculate
									if ( selRange != null && selRange.Cells != null )
									{
										// Selecting the top-left cell and then the whole selection
										// again changes the selection twice. For a selection of
										// B2:D5, B2 is selected and then B2:D5, so the ranges are
										// recalculated without the table that was removed.
										RangeManager.Select( selRange.Cells.get__Default( 1, 1 ) as Microsoft.Office.Interop.Excel.Range );
										RangeManager.Select( selRange );
									}
								}
							}
						}
						else
							if ( dataRows.Count > 1 )
							{
								// Button3 (Cancel) is the default. Yes removes the tables along
								// with their data ranges, No removes only the tables.
								DialogResult result = MessageBox.Show( Global.ExcelWin, Global.GetString( "DoYouWantToDelRanges", Global.TgtResStr.messageBox, "DeleteTableCommand" ), Global.AppDisplayName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

								if ( result != DialogResult.Cancel )
								{
									// Same mapping as the single-table branch: only Yes deletes
									// the data ranges.
									bool deleteDataRange = ( result == DialogResult.Yes );

									// Unlike the single-table branch, rangeOwner is not checked
									// for null here; tables are only collected when it is set.
									if ( rangeOwner.Tag == ModelVarTableController.ModelVarTableWrapper.RangeTag )
									{
										Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
									}
									else
										if ( rangeOwner.Tag == ProfileModelVarTableController.ProfileModelVarTableWrapper.RangeTag )
										{
											Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
										}
										else
											if ( rangeOwner.Tag == ScenarioStudyTableWrapper.RangeTag )
											{
												Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
											}
											else
												if ( rangeOwner.Tag == TagVarTableController.TagVarTableWrapper.RangeTag )
												{
													Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
												}
												else
													if ( rangeOwner.Tag == Tag2ModelTableWrapper.RangeTag )
													{
														Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.RemoveTables( dataRows.ToArray(), deleteDataRange );
													}
									//force the ranges to recalculate
									if ( selRange != null && selRange.Cells != null )
									{
										// Same reselection as the single-table branch, so the
										// removed tables' ranges are recalculated.
										RangeManager.Select( selRange.Cells.get__Default( 1, 1 ) as Microsoft.Office.Interop.Excel.Range );
										RangeManager.Select( selRange );
									}
								}
							}
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Evaluates Feature against the live selection, so the result changes as the selection
		/// moves.
		/// </summary>
		public override bool CanExecute()
		{
			return ( Global.Application != null
				&& Global.Application.ActiveWorkbook != null
				&& Global.Application.ActiveWorkbook.CanAccessFeature( Feature ) );
		}

		/// <summary>
		/// The loop breaks after one pass, so only the first intersecting range sets the kind. It
		/// returns that controller's RemoveTableFeature, or base.Feature when the kind is unknown
		/// or its controller is null.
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

							// Leaves the loop after the first range, whether or not its tag
							// matched.
							break;
						}
					}
				}

				// No table kind found, so the command's default feature applies.
				if ( table == TableType.None )
					return base.Feature;

				// A controller missing for the chosen kind falls through to base.Feature below.
				if ( Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null )
				{
					switch ( table )
					{
						case TableType.None:
							break;
						case TableType.Variable:
							if ( Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.RemoveTableFeature;
							}
							break;
						case TableType.Scenario:
							if ( Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.RemoveTableFeature;
							}
							break;
						case TableType.Profile:
							if ( Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.RemoveTableFeature;
							}
							break;
						case TableType.Tag:
							if ( Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.RemoveTableFeature;
							}
							break;
						case TableType.Tag2Model:
							if ( Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null )
							{
								return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.RemoveTableFeature;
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
