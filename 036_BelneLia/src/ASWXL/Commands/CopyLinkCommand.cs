using BelneLia.ASWXL.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// The command that is invoked when the user selects the "Copy & Link" menu item on PE ribbon
    /// </summary>
    public class CopyLinkCommand : CommandBase
    {
        /// <summary>
        /// Determines if command can execute or not.
        /// </summary>
        /// <returns></returns>
        public override bool CanExecute()
        {
            // Enabled only when the host, an active workbook and a live selection all exist;
            // Execute relies on all three without checking them again.
            return (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.UnderlyingObject != null) && (Global.Application.UnderlyingObject.Selection != null);
        }

        /// <summary>
        /// Copy the selected table range together with a link to its source row as clipboard data
        /// </summary>
        public override void Execute()
        {
            base.Execute();

            // Each entry is a managed table range the selection overlaps; the selection is passed
            // as an Excel.Range, so a non-range selection such as a chart arrives as null.
            Range[] ranges = Global.Application.ActiveWorkbook.RangeManager.GetIntersections(Global.Application.UnderlyingObject.Selection as Excel.Range);
            if (ranges != null && ranges.Length > 0)
            {
                // Only a selection inside exactly one managed range can be copied; two or more
                // overlapping ranges show the CannotCopy message instead.
                if (ranges.Length == 1)
                {
                    if (ranges[0] != null)
                    {
                        // Ranges owned by anything other than a table wrapper are skipped without
                        // a message.
                        if (ranges[0].RangeOwner is BelneLia.ASWXL.Data.ParentTableController.TableWrapper)
                        {
                            Range range = ranges[0];
                            // The whole owning range is selected, so what the user sees marked
                            // matches what goes onto the clipboard, not just the original partial
                            // selection.
                            RangeManager.Select(range.UnderlyingObject);

                            BelneLia.ASWXL.Data.ParentTableController.TableWrapper tableWrapper = range.RangeOwner as BelneLia.ASWXL.Data.ParentTableController.TableWrapper;

                            string feature = tableWrapper.Controller.CreateTableFeature;
                            System.Data.DataTable dataTable = tableWrapper.Controller.ParentDataTable;

                            // When a copied link from one table gets pasted in a different table in the same or
                            // another application, the link must keep the kind of table it came from, so
                            // the table type is stored with the clipboard data.
                            TableType myTableType = TableType.None;
                            // The mapping depends on the exact DataTable names; renaming a table
                            // without updating this switch makes the copy stop silently.
                            switch (dataTable.TableName)
                            {
                                case "ModelVarTable":
                                    myTableType = TableType.Variable;
                                    break;
                                case "TagVarTable":
                                    myTableType = TableType.Tag;
                                    break;
                                case "Tag2ModelTable":
                                    myTableType = TableType.Tag2Model;
                                    break;
                                case "ProfileModelVarTable":
                                    myTableType = TableType.Profile;
                                    break;
                                case "ScenarioTable":
                                    myTableType = TableType.Scenario;
                                    break;
                                default:
                                    // we wont set the value if TableType is none which should not happen expected to happen
                                    break;
                            }
                            // something wrong, return
                            if (myTableType == TableType.None)
                            {
                                // An unrecognised table name leaves nothing on the clipboard and
                                // shows no message.
                                return;
                            }

                            TableClipboardData clipboardData = new TableClipboardData();
                            clipboardData.TableType = myTableType;
                            // The source row and workbook name travel with the data, so a paste
                            // can find its way back to the row it came from.
                            clipboardData.ID = tableWrapper.DataRow;
                            clipboardData.Workbook = Global.Application.ActiveWorkbook.Name;

                            // Save all the clipboard items.
                            DataObject savedClipboardData = new DataObject();
                            // The link object is stored under the Serializable format, so it must
                            // stay serializable to survive a clipboard round trip.
                            savedClipboardData.SetData(DataFormats.Serializable, true, clipboardData);

                            // Select all ranges in clipboard so that the tableclipboarddata link can be accessible
                            // This clipboard data will be pasted as table data directly.
                            try
                            {
                                // Clearing first means the formats read back below come only from
                                // Excel's own copy of the range.
                                System.Windows.Forms.Clipboard.Clear();
                                range.UnderlyingObject.Copy(System.Type.Missing);
                                IDataObject idataObj = System.Windows.Forms.Clipboard.GetDataObject();
                                string[] formats = idataObj.GetFormats();
                                // The clipboard is cleared again before being rebuilt, so the
                                // merged data object replaces Excel's content instead of sitting
                                // beside it.
                                System.Windows.Forms.Clipboard.Clear();
                                foreach (string format in formats)
                                {
                                    {
                                        var data = idataObj.GetData(format);
                                        if (data != null)
                                        {
                                            // Only string formats such as text and CSV are carried
                                            // over; binary formats Excel placed there are dropped.
                                            if (data is string)
                                            {
                                                savedClipboardData.SetData(format, true, data);
                                            }
                                        }
                                    }
                                }
                                idataObj = null;
                                // The last three arguments keep the data after the add-in exits
                                // and retry up to 20 times 50 ms apart, about one second in all,
                                // while another process holds the clipboard open.
                                System.Windows.Forms.Clipboard.SetDataObject(savedClipboardData, true, 20, 50);
                            }
                            catch
                            {
                                // If the '_' key has been pressed during the processing time then ignore the OleException.
                                // (Otherwise VST might crash while invoking the usersettings). 
                            }
                        }
                    }
                }
                else
                {
                    string msg = Global.GetString("CannotCopy", Global.TgtResStr.messageBox, this);
                    string title = Global.AppDisplayName;
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Reached when the selection touches no managed table range or is not a cell range
                // at all.
                string msg = Global.GetString("NoSelection", Global.TgtResStr.messageBox, this);
                string title = Global.AppDisplayName;
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
