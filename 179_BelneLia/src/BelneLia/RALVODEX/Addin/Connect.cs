/*
 * Serves as the COM entry point that Excel loads as an add-in. OnConnection keeps the host and
 * add-in objects, prepares the per-user help folder, creates the shared PropertiesApp wrapper in
 * Global.Application and hooks application events. OnStartupComplete, OnLoad, OnRibbonLoad and
 * every ribbon callback read Global.Application, so they depend on OnConnection having set it
 * first. The ribbon callbacks also need OnRibbonLoad to have created the Ribbon they forward to.
 * OnDisconnection undoes these steps, returns the license token, and on host shutdown closes the
 * active workbook and quits Excel before forcing COM references to be released.
 */
using BelneLia.RALVODEX.Addin.WorkbookData;
using BelneLia.RALVODEX.Addin.ExcelEvents;
using BelneLia.RALVODEX.Addin.Strings;
using Extensibility;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows;
#pragma warning restore 1591
namespace BelneLia.RALVODEX.Addin
{
    /// <summary>
    /// The entry point for the native Excel addin
    /// </summary>
    [ComVisible(true)]
    [Guid("EA04489E-AE2C-480D-A3CE-164A903A02AE")]
    [ProgId("RALVODEXAddin.Connect.V12.0")]
    public class Connect : IDTExtensibility2, IAPManagedAddin
    {
        /// <summary>
        /// The Excel application object
        /// </summary>
        private object _appObject = null;

        /// <summary>
        /// The addin instance
        /// </summary>
        private object _addInInstance = null;

        /// <summary>
        /// Takes a window handle, returns its thread id and writes the id of the owning process to
        /// the out parameter.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetWindowThreadProcessId(int hWnd,out int lpdwProcessId);
        
        /// <summary>
        /// Gets the excel process using the application object
        /// </summary>
        /// <param name="excelApp">The excel application</param>
        /// <returns>The Process</returns>
        private Process GetExcelProcess(Microsoft.Office.Interop.Excel.Application excelApp) 
        {
            Process excelProcess = new Process();
            int id;
            // Hwnd is Excel's top-level window, so the out id is the Excel process; the returned
            // thread id is discarded.
            GetWindowThreadProcessId(excelApp.Hwnd, out id);
            // GetProcessById throws if no process with that id is running; in OnDisconnection that
            // lands in the catch block.
            excelProcess = Process.GetProcessById(id);
        
            return excelProcess;
        }

        /// <summary>
        /// Default constructor
        /// </summary> 
        public Connect()
        {

        }
        #pragma warning disable 1591
        void IDTExtensibility2.OnAddInsUpdate(ref Array custom)
        {
        }

        void IDTExtensibility2.OnBeginShutdown(ref Array custom)
        {
        }

        void IDTExtensibility2.OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref Array custom)
        {
            // _appObject is only read again in OnDisconnection, during host shutdown.
            _appObject = Application;
            _addInInstance = AddInInst;

            // Ensure that the shared folder for Help is set up for the current user.
            Utility.CopyHelpPathForCurrentUser();

            // The PropertiesApp constructor reads Version from the application, so a host that
            // does not cast to an Excel Application fails here before events are connected.
            Global.Application = new PropertiesApp(Application as Microsoft.Office.Interop.Excel.Application);
            ExcelEvents.ExcelAppEventHandler.GetInstance().ConnectEvents(Application as Microsoft.Office.Interop.Excel.Application);

        }
        
        void IDTExtensibility2.OnDisconnection(ext_DisconnectMode RemoveMode, ref Array custom)
        {
            // Events are unhooked and the wrapper disconnected before any workbook is touched
            // below; Disconnect sets the flag that ends the background validation loop, runs the
            // release macro and deletes the registered temp directories.
            ExcelEvents.ExcelAppEventHandler.GetInstance().DisconnectEvents();
            Global.Application.Disconnect();
            _addInInstance = null;

            if (Utility.GetAddinKey())
            {
                Utility.DeleteAddinKey();
            }

            // The token is checked in on every disconnect mode, not only on host shutdown.
            BelneLia.RALVODEX.Addin.Tracking.SLMHelper.CheckInTokenLicense();

            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Workbook wbk = null;
            Microsoft.Office.Interop.Excel.Sheets shts = null;
        
            try
            {
                // Only host shutdown closes workbooks and quits Excel; other modes skip to
                // releasing references.
                if (RemoveMode == ext_DisconnectMode.ext_dm_HostShutdown && _appObject != null)
                {
                    xlApp = _appObject as Microsoft.Office.Interop.Excel.Application;
                    if (xlApp != null)
                    {
                        wbk = xlApp.ActiveWorkbook;
                        if (wbk != null)
                        {
                            shts = wbk.Sheets;
                            if (shts != null && shts.Count > 0)
                            {
                                // Excel sheet collections are 1-based, so the loop runs from 1 to
                                // Count inclusive; each worksheet wrapper obtained by indexing is
                                // released at once.
                                for (int i = 1; i <= shts.Count; i++)
                                {
                                    Microsoft.Office.Interop.Excel.Worksheet wsh = shts[i];
                                    if (wsh != null)
                                    {
                                        Marshal.ReleaseComObject(wsh);
                                    }
                                }
                            }

                            // A workbook with a property package is closed with SaveChanges left
                            // missing, so Excel applies its own save handling; an unpackaged
                            // workbook is closed with SaveChanges true only when Saved is already
                            // true, and otherwise stays open.
                            if (!(string.IsNullOrEmpty(WorkbookData.PackageRangeManager.GetPropertyPackage(wbk))))
                            {
                                wbk.Close(Type.Missing, Type.Missing, Type.Missing);
                            }
                            else if (wbk.Saved)
                            {
                                wbk.Close(true, Type.Missing, Type.Missing);
                            }
                        }

                        // After Quit, the process is found and killed, unless it is the process
                        // hosting this add-in, so that no other Excel instance is left running
                        // behind released COM references.
                        xlApp.Quit();
                        Process exProcess = GetExcelProcess(xlApp);
                        // The process is killed and awaited only when Excel runs in a separate
                        // process from this code; killing the hosting process would end this
                        // method itself.
                        if (exProcess.Id != Process.GetCurrentProcess().Id)
                        {
                            exProcess.Kill();
                            exProcess.WaitForExit();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure stops the remaining shutdown steps, but the message is only kept
                // locally and the finally block still runs.
                string exMsg = exp.Message;
            }
            finally
            {
                // References are released in the reverse order they were obtained: sheets, then
                // the workbook, then the application.
                if (shts != null)
                {
                    Marshal.ReleaseComObject(shts);
                    shts = null;
                }

                if (wbk != null)
                {
                    Marshal.ReleaseComObject(wbk);
                    wbk = null;
                }

                if (xlApp != null)
                {
                    Marshal.ReleaseComObject(xlApp);
                    xlApp = null;
                }
            }

            _appObject = null;

            // Pending messages are pumped first. The second collect-and-finalize round reclaims
            // COM wrappers that became collectable only after finalizers ran in the first round.
            System.Windows.Forms.Application.DoEvents();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        void IDTExtensibility2.OnStartupComplete(ref Array custom)
        {
            // Passing true means a failed handshake resets the initialized flag and shows no
            // message box, so a later Initialize call from WorkbookOpening retries; nothing
            // happens unless Excel is under user control.
            Global.Application.Initialize(true);
        }
        #pragma warning restore 1591
        /// <summary>
        /// Returns the ribbon interface
        /// </summary>
        /// <param name="RibbonId">Ribbon ID (we only define one so not used)</param>
        /// <returns></returns>
        public string GetCustomUI(string RibbonId)
        {
            // The same XML is returned whatever RibbonId is asked for.
            return Ribbon.RibbonUI.RibbonXML;
        }

        /// <summary>
        /// Call by the com addin instance to provide access from this addin to the host
        /// </summary>
        /// <param name="APComAddin">The COM addin object</param>
        public void OnLoad(object APComAddin)
        {
            // The cast yields null for any other object; the ShowHelp path of Invoke checks
            // COMAddin for null before using it.
            Global.Application.COMAddin = APComAddin as IAPComAddin;
        }

        /// <summary>
        /// Create the RibbonUI object when the ribbon is loaded
        /// </summary>
        /// <param name="ribbon">IRibbonUI object</param>
        #pragma warning disable 1591
        public void OnRibbonLoad(object ribbon)
        {
            // The ribbon callbacks below dereference this Ribbon directly, while RefreshRibbon
            // checks it for null.
            Global.Application.Ribbon = new Ribbon.RibbonUI(ribbon as Microsoft.Office.Core.IRibbonUI);
        }

        public stdole.IPictureDisp GetImage(string control)
        {
            return Global.Application.Ribbon.GetImage(control);
        }

        public string GetLabel(string control)
        {
            return Global.Application.Ribbon.GetLabel(control);
        }

        public bool GetEnabled(string control)
        {
            return Global.Application.Ribbon.GetEnabled(control);
        }

        public string GetItemLabel(string control, int index)
        {
            return Global.Application.Ribbon.GetItemLabel(control, index);
        }

        public string GetScreentip(string control)
        {
            return Global.Application.Ribbon.GetScreentip(control);
        }

        public int GetItemCount(string control)
        {
            return Global.Application.Ribbon.GetItemCount(control);
        }

        public int GetSelectedItemIndex(string control)
        {
            return Global.Application.Ribbon.GetSelectedItemIndex(control);
        }

        public void OnAction(string control)
        {
            // A plain button click is forwarded as pressed=true, so it shares the OnAction path
            // with toggle buttons.
            Global.Application.Ribbon.OnAction(control,true);
        }

        public void OnSelectionChange(string control, string selectedId, int selectedIndex)
        {
            // Only the index is forwarded; selectedId is dropped.
            Global.Application.Ribbon.OnSelectionChange(control,selectedIndex);
        }

        public void OnToggleButtonAction(string control, bool pressed)
        {
            Global.Application.Ribbon.OnAction(control, pressed);
        }

        public bool GetPressed(string control)
        {
            return Global.Application.Ribbon.GetPressed(control);
        }

        /// <summary>
        /// Custom UI Parts interface callback; the provided factory is not used.
        /// </summary>
        /// <param name="ctpFactory">Reference of the factory.</param>
        public void CTPFactoryAvailable(Object ctpFactory)
        {
        }
        #pragma warning restore 1591
        /// <summary>
        /// Gets the PropertyXLApp object
        /// </summary>
        public IPropertiesXLApp PropertiesXLApp
        {
            // Hands out the same PropertiesApp instance held in Global.Application, typed as its
            // interface.
            get { return Global.Application; } 
        }

        #region --------- VBA Interoperability -----------

        /// <summary>
        /// Gets the version string from the PropertiesExcel object
        /// </summary>
        /// <returns>The version string</returns>
        public string GetVersionString()
        {
            return Utility.GetVersionString();
        }
        #endregion
    }
}
