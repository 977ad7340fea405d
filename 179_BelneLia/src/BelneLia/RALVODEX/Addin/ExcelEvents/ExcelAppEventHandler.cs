/*
 * Receives Excel application events for the add-in and forwards most of them to
 * Global.Application. Creating or opening a workbook goes to WorkbookOpening, activation and
 * window changes refresh the ribbon, and sheet edits go to OnExcelSheetChange. Before a save, the
 * workbook's data is written into it. Closing gets its own handling, which uses saved state,
 * property package and file name to decide whether to ask the user to save, suppress Excel's own
 * prompt, or let Excel proceed. A static sorted list keyed by workbook name holds a per-workbook
 * id that records whether the close prompt was answered, and one shared instance is handed out
 * through GetInstance.
 */
using System;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BelneLia.RALVODEX.Addin;
using BelneLia.RALVODEX.Addin.WorkbookData;


namespace BelneLia.RALVODEX.Addin.ExcelEvents
{
    public partial class ExcelAppEventHandler
    {
        private Excel.Application _xlApp;
        /// <summary>
        /// Created on the first GetInstance call and returned by every later call; the private
        /// constructor keeps other code from making a second instance.
        /// </summary>
        static ExcelAppEventHandler _instance = null;

        /// <summary>
        /// Caption of the window most recently activated, written by WindowActivate.
        /// </summary>
        static string wnCaption = string.Empty;
        /// <summary>
        /// Maps workbook name to an int id: 0 means the add-in's save prompt has not been answered,
        /// Yes or No raises it to 1, and Cancel resets it to 0. Entries are keyed by name, so a
        /// workbook saved under a new name gets a new entry.
        /// </summary>
        static SortedList wbList = new SortedList();

        private ExcelAppEventHandler()
        {

        }
        public static ExcelAppEventHandler GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ExcelAppEventHandler();
            }
            return _instance;
        }

        private void NewWorkbook(Excel.Workbook Wb)
        {
            Log("NewWorkbook");
            // New workbooks go through the same setup as workbooks opened in WorkbookOpen.
            Global.Application.WorkbookOpening(Wb);
        }

        private void WorkbookActivate(Excel.Workbook Wb)
        {
            Log(String.Format("WorkbookActivate: {0}", Wb.Name));
            Global.Application.RefreshRibbon();
        }
        private void SheetChange(object Sh, Excel.Range Target)
        {
            Log("SheetChange");
            Global.Application.OnExcelSheetChange(Sh, Target);
        }

        private void WorkbookBeforeSave(Excel.Workbook Wb, bool SaveAsUI, ref bool Cancel)
        {
            Log("Enter -> WorkbookBeforeSave: Cancel = " + Cancel.ToString());
            // This runs before Excel writes the file, so any data returned here is stored in the
            // workbook and saved with it. When nothing is returned, the save goes ahead unchanged.
            PropertiesWorkbookData pwd = Global.Application.GetActiveWorkbookData(null, true);
            if (pwd != null)
            {
                pwd.SaveDataIntoWorkbook();
            }
            Log("Exit -> WorkbookBeforeSave: Cancel = " + Cancel.ToString());
        }

        private void WorkbookBeforeClose(Excel.Workbook Wb, ref bool Cancel)
        {
            // Alerts suppressed for an earlier close are turned back on before each new close.
            Wb.Application.DisplayAlerts = true;
            // Workbooks accepted by Utility.IsPropExcelFile are left to Excel's default close
            // behaviour.
            if (Utility.IsPropExcelFile(Wb.Name)) return;
            string sPkg = string.Empty;
            // A saved workbook needs no prompt. One with a package name goes through
            // RemoveSavedPropWorkbook; any other is just forgotten, with alerts off so Excel
            // closes it quietly.
            if (Wb.Saved)
            {
                sPkg = PackageRangeManager.GetPropertyPackage(Wb);
                if (!string.IsNullOrEmpty(sPkg))
                {
                    RemoveSavedPropWorkbook(Wb);
                }
                else
                {
                    Wb.Application.DisplayAlerts = false;
                    RemoveWb(Wb);
                }
                return;
            }

            // Registers the workbook with id 0 if it has no entry yet.
            int wbId = GetWbId(Wb);
            bool isHandled = false;
            Excel.Workbook activeWb = _xlApp.ActiveWorkbook;
            // GetPropertyPackage returns an empty string for a null workbook, so this read works
            // even before activeWb is checked for null.
            sPkg = PackageRangeManager.GetPropertyPackage(activeWb);
            // The package branch applies only when the closing workbook is the active one, has a
            // package name and is unsaved. A background workbook with a package falls to the else
            // branch.
            if (activeWb != null && !string.IsNullOrEmpty(sPkg) && Wb.Name.CompareTo(activeWb.Name) == 0 && !Wb.Saved)
            {
                // A nonzero id means the prompt was already answered, so nothing is done here and
                // Excel carries on with its own close handling.
                if (wbId == 0)
                {
                    string msg = "Want to save your changes to \"" + Wb.Name + "\"?";
                    string caption = "CalvoVan Excel Calculator";

                    DialogResult result;
                    result = MessageBox.Show(msg, caption, MessageBoxButtons.YesNoCancel);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            {
                                // Yes saves, then turns alerts off so Excel does not ask a second
                                // time.
                                wbId++;
                                UpdateWbId(Wb, wbId);
                                Wb.Save();
                                Wb.Application.DisplayAlerts = false;
                                isHandled = true;
                                break;
                            }
                        case DialogResult.No:
                            {
                                wbId++;
                                UpdateWbId(Wb, wbId);
                                // Marking the workbook as saved discards the changes without
                                // Excel's own prompt.
                                Wb.Saved = true;
                                Wb.Application.DisplayAlerts = false;
                                isHandled = true;
                                break;
                            }
                        case DialogResult.Cancel:
                            {
                                wbId = 0;
                                UpdateWbId(Wb, wbId);
                                // Cancel keeps the workbook open and resets the id, so the next
                                // close attempt prompts again.
                                Cancel = true;
                                break;
                            }
                    }
                    // Yes and No both remove the entry, so the id just raised does not outlive
                    // this close, and both tell Global.Application that the workbook is closing.
                    if (isHandled)
                    {
                        RemoveWb(Wb);
                        Global.Application.WorkbookClosing(Wb);
                    }
                }
            }
            else
            {
                // When the application caption contains both UserName: and Server:, unsaved
                // changes are discarded and the workbook closes without any prompt.
                if (Wb.Application.Caption.Contains("UserName:") && Wb.Application.Caption.Contains("Server:"))
                {
                    Wb.Saved = true;
                    Wb.Application.DisplayAlerts = false;
                    RemoveWb(Wb);
                }
                else if (Wb.Name.Contains(".xls") || Wb.Name.Contains(".xlsm"))
                {
                    // Reached for names containing .xls, which also matches .xlsx and .xlsm. A
                    // name such as Book1, with no extension, gets no prompt here, and Excel's own
                    // prompt applies.
                    if (wbId == 0)
                    {
                        string msg = "Want to save your changes to \"" + Wb.Name + "\"?";
                        string caption = "Microsoft Excel";

                        DialogResult result;
                        result = MessageBox.Show(msg, caption, MessageBoxButtons.YesNoCancel);
                        switch (result)
                        {
                            case DialogResult.Yes:
                                {
                                    wbId++;
                                    UpdateWbId(Wb, wbId);
                                    // Unlike the package branch, Yes here leaves alerts on, and no
                                    // WorkbookClosing notice is sent for these workbooks.
                                    Wb.Save();
                                    isHandled = true;
                                    break;
                                }
                            case DialogResult.No:
                                {
                                    wbId++;
                                    UpdateWbId(Wb, wbId);
                                    Wb.Saved = true;
                                    Wb.Application.DisplayAlerts = false;
                                    isHandled = true;
                                    break;
                                }
                            case DialogResult.Cancel:
                                {
                                    wbId = 0;
                                    UpdateWbId(Wb, wbId);
                                    Cancel = true;
                                    break;
                                }
                        }
                        if (isHandled)
                        {
                            RemoveWb(Wb);
                        }
                    }
                }
            }
            Log("Enter -> WorkbookBeforeClose: Cancel = " + Cancel.ToString());
            Log("Exit -> WorkbookBeforeClose: Cancel = " + Cancel.ToString());
        }

        private void WorkbookOpen(Excel.Workbook Wb)
        {
            Global.Application.WorkbookOpening(Wb);
        }

        private void WindowDeactivate(Excel.Workbook Wb, Excel.Window Wn)
        {
            Log(String.Format("WindowDeactivate: {0}", Wb.Name));
            Global.Application.RefreshRibbon();
        }
        private void WindowActivate(Excel.Workbook Wb, Excel.Window Wn)
        {
            wnCaption = Wn.Caption;
            Log(String.Format("WindowActivate: {0}", Wb.Name));
            Global.Application.RefreshRibbon();
        }
        private void Log(String msg)
        {
        }

        /// <summary>
        /// Reconciles wbList with the names of the open workbooks. Names no longer open are
        /// removed, new names are added with id 0, and names still open keep their current id. If
        /// _xlApp is null or no workbooks are open, the list is left as it is.
        /// </summary>
        private void UpdateWbList()
        {
            if (_xlApp != null)
            {
                if (_xlApp.Workbooks.Count > 0)
                {
                    int wbId = 0;
                    ArrayList tempWbList = new ArrayList();
                    foreach (Excel.Workbook wb in _xlApp.Workbooks)
                    {
                        tempWbList.Add(wb.Name);
                    }
                    if (tempWbList.Count > 0)
                    {
                        if (wbList.Count == 0)
                        {
                            foreach (string wbName in tempWbList)
                            {
                                wbList.Add(wbName, wbId);
                            }
                        }
                        else
                        {
                            // Removals are collected first because the list's keys cannot change
                            // while they are being enumerated.
                            ArrayList removeWbList = new ArrayList();
                            foreach (string wbName in wbList.Keys)
                            {
                                if (!tempWbList.Contains(wbName))
                                {
                                    removeWbList.Add(wbName);
                                }
                            }
                            foreach (string wbName in removeWbList)
                            {
                                wbList.Remove(wbName);
                            }
                            foreach (string wbName in tempWbList)
                            {
                                if (!wbList.Contains(wbName))
                                {
                                    wbList.Add(wbName, wbId);
                                }
                            }
                        }
                    }
                }
            }
        }

        private int GetWbId(Excel.Workbook wb)
        {
            int wbId = 0;
            // Contains is checked first because SortedList.Add throws on a key that already
            // exists; UpdateWbId uses the same guard.
            if (wbList.Contains(wb.Name))
            {
                wbId = (int)wbList[wb.Name];
            }
            else
            {
                wbList.Add(wb.Name, wbId);
            }
            return wbId;
        }

        private void UpdateWbId(Excel.Workbook wb, int id)
        {
            if (wbList.Contains(wb.Name))
            {
                wbList[wb.Name] = id;
            }
            else
            {
                wbList.Add(wb.Name, id);
            }
        }

        private void RemoveWb(Excel.Workbook wb)
        {
            if (wbList.Contains(wb.Name))
            {
                wbList.Remove(wb.Name);
            }
        }

        /// <summary>
        /// Used when a saved workbook with a package closes. It deletes the add-in key if
        /// Utility.GetAddinKey reports one, forgets the workbook, sends WorkbookClosing, checks in
        /// the license token, and then releases the COM wrappers of the workbook's worksheets.
        /// </summary>
        private void RemoveSavedPropWorkbook(Excel.Workbook wb)
        {
            //check and remove the add-in key when a workbook with a property package has been saved
            if (Utility.GetAddinKey())
              Utility.DeleteAddinKey();

            RemoveWb(wb);
            Global.Application.WorkbookClosing(wb);
            Tracking.SLMHelper.CheckInTokenLicense();
            string msg = string.Empty;
            Excel.Sheets wbSheets = null;

            try
            {
                wbSheets = wb.Sheets as Excel.Sheets;
                if (wbSheets != null)
                {
                    if (wbSheets.Count > 0)
                    {
                        // Excel collections are 1-based, so the loop runs from 1 to Count
                        // inclusive.
                        for (int i = 1; i <= wbSheets.Count; i++)
                        {
                            Excel.Worksheet ws = wbSheets[i] as Excel.Worksheet;
                            if (ws != null)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(ws);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error while releasing is caught and only its message is kept, so it does not
                // stop the close.
                msg = ex.Message;
            }
            finally
            {
                // The Sheets collection is released in finally so it is freed even if releasing a
                // worksheet throws.
                if (wbSheets != null)
                {
                    Marshal.ReleaseComObject(wbSheets);
                    wbSheets = null;
                }
            }
        }
    }
}   
