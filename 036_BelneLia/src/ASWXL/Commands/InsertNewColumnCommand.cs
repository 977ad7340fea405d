/*
 * Inserts a new column into each table wrapper that the current Excel selection overlaps, at the
 * first column the hit test reports, or a new row when the table's parent record marks it flipped.
 * CanExecute lets the command run only when the workbook grants Feature, which maps the owner tag
 * of the first overlapped range to that table controller's ModifyTableFeature. Execute then walks
 * all overlapping ranges, hit-tests the selected part of each and inserts. A warning appears only
 * when the selection overlaps no table wrapper at all, and any exception ends the command
 * silently.
 */
using System;
using System.Linq;
using System.Text;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Commands;
using BelneLia.ASWXL.Data;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Data;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// InsertNewColumn Command
    /// </summary>
    public class InsertNewColumnCommand : CommandBase
    {
        /// <summary>
        /// Execute
        /// </summary>
        public override void Execute()
        {
            // Access is checked for the table under the first overlapped range only. Later tables
            // reached in the loop below are not checked again.
            if (!this.CanExecute())
            {
                return;
            }

            base.Execute();

            // The empty catch below swallows any exception thrown during the insert, so a failure
            // leaves no message.
            try
            {
                Workbook excelWorkbook = Global.Application.ActiveWorkbook;
                if (excelWorkbook != null)
                {

                    // The 'as' cast yields null when the selection is not a cell range, for
                    // example a selected shape.
                    Microsoft.Office.Interop.Excel.Range sel = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (excelWorkbook.RangeManager.Intersects(sel))
                    {
                        // Every range that the RangeManager reports as overlapping the selection
                        // is processed, not just the first.
                        Range[] ranges = excelWorkbook.RangeManager.GetIntersections(sel);
                        if (ranges.Length >= 1)
                        {
                            // Set true for every wrapper with a non-null intersection, whether or
                            // not an insert happened, so the message below shows only when the
                            // selection touches no table wrapper.
                            bool result = false;
                            for (int i = 0; i < ranges.Length; i++)
                            {
                                Range r = ranges[i];
                                IRangeOwner rangeOwner = r.RangeOwner;
                                // Owners that are not a ParentTableController.TableWrapper are
                                // skipped.
                                ParentTableController.TableWrapper wrapper = rangeOwner as ParentTableController.TableWrapper;
                                if (wrapper != null)
                                {
                                    // Hit-testing uses only the cells shared by this range and the
                                    // selection.
                                    Microsoft.Office.Interop.Excel.Range intersection = RangeManager.Intersect(r.UnderlyingObject, sel);
                                    if (intersection != null)
                                    {
                                        HitTestInfo hitTest = wrapper.HitTest(intersection);
                                        // Rows.Find returns null for a missing key, and the next
                                        // line would then throw into the catch.
                                        DataRow dr = wrapper.Controller.ParentDataTable.Rows.Find(wrapper.DataRow);
                                        // Null when the parent table has no such column, which
                                        // leads to the unflipped branch.
                                        DataColumn flipStatus = dr.Table.Columns[@"FlipTableStatus"];

                                        if (flipStatus != null)
                                        {
                                            // DBNull is read as not flipped.
                                            bool isFlipped = !dr.IsNull(flipStatus) && (bool)dr[flipStatus];
                                            // For a flipped table this column command inserts a
                                            // new row at the first hit row instead.
                                            if (isFlipped)
                                            {
                                                // Needs the Row bit in Status and at least one hit
                                                // row; the first one is used.
                                                if ((hitTest.Status & TableHitTest.Row) != 0 && hitTest.Rows.Count() > 0)
                                                {
                                                    wrapper.InsertNewRow(hitTest.Rows[0]);
                                                }
                                            }
                                            else
                                            {
                                                // Unflipped: a new column goes at the first hit
                                                // column, and both the Column bit and a non-empty
                                                // Columns list are required.
                                                if ((hitTest.Status & TableHitTest.Column) != 0 && hitTest.Columns.Count() > 0)
                                                {
                                                    wrapper.InsertNewColumn(hitTest.Columns[0]);
                                                    result = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A table with no FlipTableStatus column is handled as
                                            // unflipped.
                                            if ((hitTest.Status & TableHitTest.Column) != 0 && hitTest.Columns.Count() > 0)
                                            {
                                                wrapper.InsertNewColumn(hitTest.Columns[0]);
                                                result = true;
                                            }
                                        }

                                        // This makes result true even when the hit test matched
                                        // neither a row nor a column and nothing was inserted.
                                        result = true;
                                    }
                                }
                            }

                            // Can only still be false when no range had a TableWrapper owner with
                            // a non-null intersection.
                            if (!result)
                            {
                                MessageBox.Show(Global.GetString(@"CantInsertColumn", Global.TgtResStr.messageBox, @"InsertNewColumnCommand"));
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// CanExecute
        /// </summary>
        public override bool CanExecute()
        {
            // Requires an application, an active workbook, and access to the feature that Feature
            // derives from the current selection.
            return
                Global.Application != null &&
                Global.Application.ActiveWorkbook != null &&
                Global.Application.ActiveWorkbook.CanAccessFeature(Feature);
        }

        /// <summary>
        /// Feature
        /// </summary>
        public override string Feature
        {
            // Maps the selection to a table type through the first overlapped range's owner tag,
            // then returns the ModifyTableFeature of that type's controller.
            get
            {
                // find TableType

                TableType tableType = TableType.None;
                Workbook excelWorkbook = Global.Application.ActiveWorkbook;
                if (excelWorkbook != null)
                {
                    Microsoft.Office.Interop.Excel.Range sel = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (excelWorkbook.RangeManager.Intersects(sel))
                    {
                        Range[] ranges = excelWorkbook.RangeManager.GetIntersections(sel);
                        // Every path through the body ends in a break, so only ranges[0] decides
                        // the type.
                        for (int i = 0; i < ranges.Length; i++)
                        {
                            Range r = ranges[i];
                            IRangeOwner rangeOwner = r.RangeOwner;
                            // An ownerless first range keeps the type at None.
                            if (rangeOwner == null)
                            {
                                break;
                            }
                            // An unrecognised tag also keeps None.
                            switch (rangeOwner.Tag)
                            {
                                case @"ModelVariableTable":
                                    tableType = TableType.Variable;
                                    break;
                                case @"ScenarioStudyTable":
                                    tableType = TableType.Scenario;
                                    break;
                                case @"TagVariableTable":
                                    tableType = TableType.Tag;
                                    break;
                                case @"Tag2ModelTable":
                                    tableType = TableType.Tag2Model;
                                    break;
                                case @"ProfileModelVariableTable":
                                    tableType = TableType.Profile;
                                    break;
                            }
                            break;
                        }
                    }
                }

                // Non-table selections return the base feature without touching the
                // DataSetController.
                if (tableType == TableType.None)
                {
                    return base.Feature;
                }

                // If the DataSetController or the matching table controller is null, control falls
                // through to base.Feature.
                if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.DataSetController != null)
                {
                    switch (tableType)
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

                // Reached when no controller for the chosen type is available.
                return base.Feature;
            }
        }
    }
}
