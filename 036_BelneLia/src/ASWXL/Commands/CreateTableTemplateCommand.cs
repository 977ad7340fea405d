/*
 * Creates a table template for the table under the current Excel selection, and works out which
 * feature decides whether that is allowed. Execute and the Feature getter both ask the active
 * workbook's range manager for the tracked ranges that intersect the selection. Execute calls
 * CreateTableTemplate on the first owner that is a table wrapper. Feature maps the tag of the
 * first intersecting owner to a table type, then to that table controller's ModifyTableFeature.
 * CanExecute checks that feature against the workbook, so whether the command may run depends on
 * what is selected at the moment it is asked.
 */
using System;
using System.Windows.Forms;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
    public class CreateTableTemplateCommand : BaseButtonCommand
    {
        public override void Execute()
        {
            if (!CanExecute())
            {
                return;
            }

            base.Execute();
            try
            {
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    // The cast uses as, so a selection that is not a cell range, such as a shape,
                    // gives null here.
                    Microsoft.Office.Interop.Excel.Range selection = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (wb.RangeManager.Intersects(selection))
                    {
                        // Intersections whose owner is not a table wrapper are skipped until one
                        // is found.
                        foreach (Range r in wb.RangeManager.GetIntersections(selection))
                        {
                            IRangeOwner ro = r.RangeOwner;
                            if (ro is Data.ParentTableController.TableWrapper)
                            {
                                ((Data.ParentTableController.TableWrapper)ro).CreateTableTemplate();
                                // Only one template is created, even when the selection spans
                                // several tables.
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

        public override bool CanExecute()
        {
            // The feature checked here comes from the Feature getter, so the same button can be
            // allowed for one table and refused for another.
            return Global.Application != null && Global.Application.ActiveWorkbook != null
                && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature);
        }

        /// <summary>
        /// The feature is resolved in two steps. The tag of the first intersecting range owner
        /// picks a TableType, and that type picks the matching controller's ModifyTableFeature. Any
        /// miss along the way falls back to base.Feature.
        /// </summary>
        public override string Feature
        {
            get
            {
                ASWXL.Data.TableType tableType = ASWXL.Data.TableType.None;
                Workbook wb = Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    Microsoft.Office.Interop.Excel.Range selection = Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (wb.RangeManager.Intersects(selection))
                    {
                        foreach (Range r in wb.RangeManager.GetIntersections(selection))
                        {
                            IRangeOwner ro = r.RangeOwner;
                            // An intersection without an owner ends the search and leaves the type
                            // at None.
                            if (ro == null)
                            {
                                break;
                            }

                            // Tags not listed here leave the type at None, which leads to the base
                            // feature.
                            switch (ro.Tag)
                            {
                                case "ModelVariableTable":
                                    tableType = ASWXL.Data.TableType.Variable;
                                    break;
                                case "ScenarioStudyTable":
                                    tableType = ASWXL.Data.TableType.Scenario;
                                    break;
                                case "TagVariableTable":
                                    tableType = ASWXL.Data.TableType.Tag;
                                    break;
                                case "Tag2ModelTable":
                                    tableType = ASWXL.Data.TableType.Tag2Model;
                                    break;
                                case "ProfileModelVariableTable":
                                    tableType = ASWXL.Data.TableType.Profile;
                                    break;
                                default:
                                    break;
                            }

                            // The first intersecting range decides the type even when its tag is
                            // unknown, so later tables in the selection are never examined.
                            break; //only need one table.

                        }
                    }
                }

                if (tableType == ASWXL.Data.TableType.None)
                {
                    return base.Feature;
                }
                else
                {
                    // DataSetController is checked once here because every case below reads a
                    // controller from it.
                    if (Global.Application != null && Global.Application.ActiveWorkbook != null
                        && Global.Application.ActiveWorkbook.DataSetController != null)
                    {

                        // A type whose controller is null breaks out to the base feature below.
                        // For example, a ScenarioStudyTable selection with no
                        // ScenarioStudyTableController yields base.Feature.
                        switch (tableType)
                        {
                            case ASWXL.Data.TableType.None:
                                break;
                            case ASWXL.Data.TableType.Variable:
                                if (Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
                                {
                                    return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ModifyTableFeature;
                                }
                                break;
                            case ASWXL.Data.TableType.Scenario:
                                if (Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
                                {
                                    return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.ModifyTableFeature;
                                }
                                break;
                            case ASWXL.Data.TableType.Profile:
                                if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
                                {
                                    return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.ModifyTableFeature;
                                }
                                break;
                            case ASWXL.Data.TableType.Tag:
                                if (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
                                {
                                    return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.ModifyTableFeature;
                                }
                                break;
                            case ASWXL.Data.TableType.Tag2Model:
                                if (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
                                {
                                    return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.ModifyTableFeature;
                                }
                                break;
                            default:
                                break;
                        }

                    }
                }
                // Reached when the data set controller or the chosen table's controller is
                // missing.
                return base.Feature;
            }
        }
    }
}
