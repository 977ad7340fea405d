/*
 * Lets the user pick a worksheet range of tag data and imports it as a tag variable table. Execute
 * asks for a range, with the current selection as the default. If the pick is a single area, it
 * offers to grow it to the surrounding current region. It then configures a TableImportWizard's
 * builder, and on OK hands the builder to the tag table controller and locates the imported range
 * in the organizer. Any exception is swallowed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using log4net;
using Microsoft.Office.Interop.Excel;

using BelneLia.ASWXL;
using BelneLia.ASWXL.Data;
using static BelneLia.ASWXL.Data.ParentTableController;
using BelneLia.ASWXL.Forms;

using BelneLia.ASWXL.Common;
using BelneLia.ASWXL.Controls;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
	public class ImportTagVarsCommand : BaseButtonCommand
	{
		/// <summary>
		/// Import Tags into a User-defined region 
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
				if (wb != null)
				{
					// Get initial selection.
					Microsoft.Office.Interop.Excel.Range selectedRange = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;

					string mesg = Global.GetString("SelectRangeWhereTagsImportedFrom", Global.TgtResStr.messageBox, "ImportTagVarsCommand");
					string title = Global.GetString("TagTableLocation", Global.TgtResStr.messageBoxTitle, "ImportTagVarsCommand");
					// The final argument, marked as xlRange, asks for a range reference, and the
					// current selection's address is offered as the default.
					object input = Global.InputBox(mesg, title, RangeManager.GetAddress(selectedRange),
						Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8/*XlType.xlRange*/);

					// The is test rejects null and any non-Range result, so a cancelled or invalid
					// entry ends the command with nothing imported.
					if (input != null && input is Microsoft.Office.Interop.Excel.Range)
					{
						Microsoft.Office.Interop.Excel.Range tableRange = input as Microsoft.Office.Interop.Excel.Range;
						// non-contiguous or self-intersecting ranges cannot be used.
						if (tableRange != null && tableRange.Areas.Count == 1)
						{
							// CurrentRegion is the block bounded by empty rows and columns. For
							// example, picking A1:A3 inside filled A1:C10 gives counts of 3 versus
							// 30, so the user is asked whether to expand.
							Microsoft.Office.Interop.Excel.Range contiguousRange = tableRange.CurrentRegion;
							// If selection is not one contiguous range, expand the range...
							if (contiguousRange != null && contiguousRange.Count != tableRange.Count)
							{
								StringBuilder sb = new StringBuilder();
								sb.Append(Global.GetString("DataAroundSelectionExpandQ1", Global.TgtResStr.messageBox, "ImportTagVarsCommand"));
								sb.Append("\r\n");
								sb.Append(Global.GetString("DataAroundSelectionExpandQ2", Global.TgtResStr.messageBox, "ImportTagVarsCommand"));

								DialogResult result = Controls.MessageBox.Show(Common.Config.TopOwnerWindow, sb.ToString(),
									Global.AppDisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

								if (result == DialogResult.Yes)
								{
									// Expand selected range to include surrounding contiguous data...
									tableRange = contiguousRange;
									// This keeps the worksheet selection matching the range handed
									// to the wizard.
									tableRange.Select();
								}
							}

							// Initialize TableImportWizard based up selected range...
							TableImportWizard wizard = new TableImportWizard();

							ModifyTableBuilder builder = wizard.Builder;
							// Parent table, child table, owner and range are all set before
							// UpdateAttributes runs, so it sees the complete configuration.
							builder.ParentTable = "TagVarTable";
							builder.ChildTable = "TagVariable";
							builder.Owner = wb;
							builder.TableRange = tableRange;
							builder.UpdateAttributes();

							DialogResult dialogResult = wizard.ShowDialog(Global.ExcelWin);
							if (dialogResult == DialogResult.OK)
							{
								wb.DataSetController.TagVarTableController.ImportTableFromExcel(builder);
								// find this range in the Organizer...
								Microsoft.Office.Interop.Excel.Range excelRange = builder.TableRange;
								// Each owner of a range intersecting the imported range that is a
								// TableWrapper is asked to find that selection in the organizer.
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
						}
					}
				}
			}
			catch
			{
				// Can't handle the exception in here...
			}
		}

		public override string Feature
		{
			get
			{
				return ("ImportTags");
			}
		}
	}
}
