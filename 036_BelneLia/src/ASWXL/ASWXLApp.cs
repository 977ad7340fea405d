/*
 * Bridges the Excel COM application and the add-in's own Workbook wrappers for the lifetime of one
 * Excel session. Connect stores the Excel application, resolves its main window handle, loads
 * global preferences, hooks log4net and status-text events, and makes sure the two helper add-in
 * workbooks are open. Excel callbacks named OnExcel... return early unless some wrapped workbook
 * exists. Otherwise they map the Excel workbook to its wrapper through _workbooks.FindWorkbook and
 * re-raise the event through a keyed handler list. Disconnect tears everything down in a fixed
 * order. Nested counters suspend screen updating and calculation, and a timer clears the status
 * bar text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using log4net;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Properties;
using BelneLia.ASWXL.CustomTaskPanes;
using BelneLia.ASWXL.Diagnostics;
using BelneLia.ASWXL.Forms;
using BelneLia.ASWXL.Tools;
using BelneLia.Win32;


namespace BelneLia.ASWXL
{
	/// <summary>
	/// Exposed to COM with ClassInterfaceType.None, so COM clients reach this object only through
	/// the interfaces it implements, such as IOSEApplication. The Excel application, window and
	/// add-in workbook fields are static, so all instances share them.
	/// </summary>
	[Guid("7f7aa4d0-1bfb-4b39-8d5a-423ca94abbb5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class ASWXLApp : IOSEApplication
	{
		#region Member Variables
		  #region Static Fields

		  /// <summary>
		  /// Logger named after this class; used here for preference load/save failures and status
		  /// bar failures.
		  /// </summary>
		  private readonly static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		  #endregion
		/// <summary>
		/// One wrapper per enabled Excel workbook: added in CreateWorkbookData, removed in
		/// Workbook_OnDisconnect, and disposed and set to null in Disconnect.
		/// </summary>
		private WorkbookCollection _workbooks = new WorkbookCollection();
		/// <summary>
		/// Stays an empty table unless LoadPreferences finds and reads the settings file;
		/// SavePreferences writes it back on disconnect.
		/// </summary>
		private Hashtable _globalPreferences = new Hashtable();
		/// <summary>
		/// Set in Connect and cleared at the end of Disconnect; almost every Excel call in this
		/// class goes through it.
		/// </summary>
		private static Excel.Application _XLApp = null;
		/// <summary>
		/// Wrapper around Excel's main window handle; FindActiveWindow replaces it on window
		/// activation for major versions above 14.
		/// </summary>
		private static IWin32Window _XLWin = null;
		/// <summary>
		/// Main add-in workbook, found among open workbooks or opened from the assembly folder by
		/// EnsureXLAddinLoaded.
		/// </summary>
		private static Excel.Workbook _XLAddin = null;
		/// <summary>
		/// Second helper add-in workbook, located the same way as _XLAddin but never given
		/// auto-open macros.
		/// </summary>
		private static Excel.Workbook _XLOSEAddin = null;
		private EventMessageArray _eventArray = new EventMessageArray();
		/// <summary>
		/// Soft cap for _eventArray; LogAppender_LogEvent trims in blocks of 50 once the count
		/// passes this limit plus 50.
		/// </summary>
		private int _eventLogSizeLimit = 500;
		/// <summary>
		/// Backing store for all custom events declared with add/remove accessors below.
		/// </summary>
		private EventTypesHandlerList _events = new EventTypesHandlerList();
		private ASWXLAppPrefs _appPrefs = new ASWXLAppPrefs();
		private ResourceManager _devExpressRM = new ResourceManager("BelneLia.ASWXL.DevExpressStrings", Assembly.GetExecutingAssembly());
		private ResourceManager _rm = new ResourceManager("BelneLia.ASWXL.Strings", Assembly.GetExecutingAssembly());
		private bool _isNowDoingWbTestDeserialization = false;
		/// <summary>
		/// Names of open Excel workbooks that have a wrapper; UpdateListOfAswWorkbooks rebuilds it,
		/// and RaiseWorkbookDisconnect and OnOpenASWWorkbook patch it.
		/// </summary>
		private List<string> _lstCurWbActiveAsw = new List<string>();
		/// <summary>
		/// Names of open Excel workbooks without a wrapper, rebuilt together with
		/// _lstCurWbActiveAsw.
		/// </summary>
		private List<string> _lstCurWbNonActiveAsw = new List<string>();
		/// <summary>
		/// Last selection as "Sheet!$A$1"-style text, compared by OnExcelBeforeRightClick so a
		/// right click on the same range raises no second selection change.
		/// </summary>
		private string _selectedRangeAddress = string.Empty;
		private bool _disableStatusTextDoEventsUpdate = false;
		/// <summary>
		/// Captured when SuspendScreenUpdates leaves zero and restored when it returns to zero.
		/// </summary>
		private bool _savedScreenUpdating = true;
		/// <summary>
		/// Captured when SuspendCalculations leaves zero and written back when it returns to zero.
		/// </summary>
		private Excel.XlCalculation _savedCalculation = Excel.XlCalculation.xlCalculationAutomatic;

		[Browsable(false)]
		internal bool IsNowDoingWbTestDeserialization
		{
			get { return _isNowDoingWbTestDeserialization; }
			set { _isNowDoingWbTestDeserialization = value; }
		}

		[Browsable(false)]
		internal bool DisableStatusTextDoEventsUpdate
		{
			get { return _disableStatusTextDoEventsUpdate; }
			set { _disableStatusTextDoEventsUpdate = value; }
		}

		private CommandBarBuilder _cmdbars;

        private RibbonUI _ribbonUI;

        private OfficeBarBuilder _officecmdbars;
		private Workbook _activeWorkbook;
		private ModelVariableOrganizer _mvo;
		private EventLogAppender _logAppender;
		private System.Windows.Forms.Timer statusFormTimer = null;
		private Commands.CommandManager _commandManager = null;
		private WorkbookBackupController _wbBackupController = null;
		/// <summary>
		/// Set once by OnBeginShutdown and never reset.
		/// </summary>
		private bool _shutDownStarted = false;
		/// <summary>
		/// Gate for nearly every Excel event callback: while false they return immediately and
		/// FindWorkbook returns null.
		/// </summary>
		private bool _isAnyAswWorkbookEnabled = false;
		/// <summary>
		/// Re-entrancy guard around DoEvents in SetStatusText; OnOpenASWWorkbook also returns early
		/// while it is set, so a workbook open pumped by DoEvents is not enabled mid-update.
		/// </summary>
		private bool _isInSetStatusTextDoEvents = false;
		/// <summary>
		/// Nesting depth: zero means not suspended, and only the crossings to and from zero do
		/// anything.
		/// </summary>
		private int _suspendUpdates = 0;
		private int _suspendScreenUpdates = 0;
		private int _suspendCalculations = 0;
		private ASWActionPaneController _actionPaneController;
		#endregion

		#region Events

		public bool ShutDownStarted
		{
			get { return _shutDownStarted; }
		}

		public WorkbookBackupController WbBackupController
		{
			get { return _wbBackupController; }
		}

		public ASWXLAppPrefs AppPrefs
		{
			get { return _appPrefs; }
			set { _appPrefs = value; }
		}

		public ResourceManager RM
		{
			get { return _rm; }
		}

		public ResourceManager DevExpressRM
		{
			get { return _devExpressRM; }
		}

		/// <summary>
		/// Created lazily on first access; Disconnect disposes it and sets it to null, so a later
		/// access builds a fresh one.
		/// </summary>
		internal Commands.CommandManager CommandManager
		{
			get
			{
				if (_commandManager == null)
					_commandManager = new Commands.CommandManager();
				return _commandManager;
			}
		}

		#region Excel Events

		internal EventTypesHandlerList EventHandlers
		{
			get { return _events; }
		}

		/// <summary>
		/// Keys into EventHandlers; each public event's add and remove accessors map to exactly one
		/// key.
		/// </summary>
		internal enum EventTypes
		{
			WorkbookActivate,
			WorkbookDeactivate,
			WorkbookBeforeSave,
			WorkbookOpen,
			WorkbookDisconnect,
			BeforeClose,
			OrganizerCreated,
			SheetChange,
			SheetCalculate,
			SheetSelectionChange,
			BeforeCommandExecute,
			AfterCommandExecute,
			SheetRename,
			SheetActivate,
			ActiveSimulationChange,
			WorkbookBeforeClose,
			GroupAccessChange,
			ManualUpdateChange,
			AutomaticTagUpdateChange
		}

		/// <summary>
		/// Handlers are stored in the keyed list instead of delegate fields, and each Raise method
		/// reads the combined delegate back, casts it and calls it synchronously; with no
		/// subscribers the Raise method does nothing.
		/// </summary>
		public event WorkbookActivateEventHandler OnWorkbookActivate
		{
			add { EventHandlers.AddHandler(EventTypes.WorkbookActivate, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.WorkbookActivate, value); }
		}

		internal void RaiseWorkbookActivate(WorkbookEventArgs e)
		{
			WorkbookActivateEventHandler handler =
				(WorkbookActivateEventHandler)EventHandlers[EventTypes.WorkbookActivate];
			if (handler != null) handler(this, e);
		}

		public event WorkbookDeactivateEventHandler OnWorkbookDeactivate
		{
			add { EventHandlers.AddHandler(EventTypes.WorkbookDeactivate, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.WorkbookDeactivate, value); }
		}

		internal void RaiseWorkbookDeactivate(WorkbookEventArgs e)
		{
			WorkbookDeactivateEventHandler handler =
				(WorkbookDeactivateEventHandler)EventHandlers[EventTypes.WorkbookDeactivate];
			if (handler != null) handler(this, e);
		}

		public event WorkbookBeforeSaveEventHandler OnWorkbookBeforeSave
		{
			add { EventHandlers.AddHandler(EventTypes.WorkbookBeforeSave, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.WorkbookBeforeSave, value); }
		}

		internal void RaiseWorkbookBeforeSave(WorkbookSaveEventArgs e)
		{
			WorkbookBeforeSaveEventHandler handler =
				(WorkbookBeforeSaveEventHandler)EventHandlers[EventTypes.WorkbookBeforeSave];
			if (handler != null) handler(this, e);
		}

		public event WorkbookOpenEventHandler OnWorkbookOpen
		{
			add { EventHandlers.AddHandler(EventTypes.WorkbookOpen, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.WorkbookOpen, value); }
		}

		internal void RaiseWorkbookOpen(WorkbookEventArgs e)
		{
			WorkbookOpenEventHandler handler =
					(WorkbookOpenEventHandler)EventHandlers[EventTypes.WorkbookOpen];
			if (handler != null) handler(this, e);
		}

		public event WorkbookSheetRangeEventHandler SheetChange
		{
			add { EventHandlers.AddHandler(EventTypes.SheetChange, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.SheetChange, value); }
		}

		internal void RaiseWorkbookSheetChange(WorkbookSheetRangeEventArgs e)
		{
			WorkbookSheetRangeEventHandler handler =
				(WorkbookSheetRangeEventHandler)EventHandlers[EventTypes.SheetChange];
			if (handler != null) handler(this, e);
		}

		public event WorkbookSheetEventHandler SheetCalculate
		{
			add { EventHandlers.AddHandler(EventTypes.SheetCalculate, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.SheetCalculate, value); }
		}

		internal void RaiseWorkbookSheetCalculate(WorkbookSheetEventArgs e)
		{
			WorkbookSheetEventHandler handler =
				(WorkbookSheetEventHandler)EventHandlers[EventTypes.SheetCalculate];
			if (handler != null) handler(this, e);
		}

		public event WorkbookSheetRangeEventHandler SheetSelectionChange
		{
			add { EventHandlers.AddHandler(EventTypes.SheetSelectionChange, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.SheetSelectionChange, value); }
		}

		internal void RaiseWorkbookSheetSelectionChange(WorkbookSheetRangeEventArgs e)
		{
			WorkbookSheetRangeEventHandler handler =
				(WorkbookSheetRangeEventHandler)EventHandlers[EventTypes.SheetSelectionChange];
			if (handler != null) handler(this, e);
		}

		public event WorkbookSheetRenameEventHandler SheetRename
		{
			add { EventHandlers.AddHandler(EventTypes.SheetRename, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.SheetRename, value); }
		}

		internal void RaiseWorkbookSheetRename(WorkbookSheetRenameEventArgs e)
		{
			WorkbookSheetRenameEventHandler handler =
				(WorkbookSheetRenameEventHandler)EventHandlers[EventTypes.SheetRename];
			if (handler != null) handler(this, e);
		}

		public event WorkbookSheetActivateEventHandler SheetActivate
		{
			add { EventHandlers.AddHandler(EventTypes.SheetActivate, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.SheetActivate, value); }
		}

		internal void RaiseWorkbookSheetActivate(WorkbookSheetEventArgs e)
		{
			WorkbookSheetActivateEventHandler handler =
				(WorkbookSheetActivateEventHandler)EventHandlers[EventTypes.SheetActivate];
			if (handler != null) handler(this, e);
		}

		public event WorkbookSimulationChangedEventHandler ActiveSimulationChange
		{
			add { EventHandlers.AddHandler(EventTypes.ActiveSimulationChange, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.ActiveSimulationChange, value); }
		}

		internal void RaiseActiveSimulationChange(WorkbookSimulationChangedEventArgs e)
		{
			WorkbookSimulationChangedEventHandler handler =
				(WorkbookSimulationChangedEventHandler)EventHandlers[EventTypes.ActiveSimulationChange];
			if (handler != null) handler(this, e);
		}

		public event WorkbookDisconnectEventHandler WorkbookDisconnect
		{
			add { EventHandlers.AddHandler(EventTypes.WorkbookDisconnect, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.WorkbookDisconnect, value); }
		}

		/// <summary>
		/// Bookkeeping runs before handlers: the name leaves the active list, and once that list is
		/// empty the gate flag drops. Example: with A and B enabled, disconnecting A leaves [B] and
		/// the flag stays true; disconnecting B then leaves [] and the flag turns false.
		/// </summary>
		internal void RaiseWorkbookDisconnect(WorkbookEventArgs e)
		{
			if(_lstCurWbActiveAsw.Contains(e.Workbook.Name))
				_lstCurWbActiveAsw.Remove(e.Workbook.Name);
			if (_lstCurWbActiveAsw.Count == 0)
				_isAnyAswWorkbookEnabled = false;

			WorkbookDisconnectEventHandler handler =
				(WorkbookDisconnectEventHandler)EventHandlers[EventTypes.WorkbookDisconnect];
			if (handler != null)
				handler(this, e);
			// Refreshed after the handlers so the backup controller sees the state they leave
			// behind.
			if (_wbBackupController != null)
				_wbBackupController.UpdateCurWorkbookRef();
		}

		public event WorkbookBeforeCloseEventHandler WorkbookBeforeClose
		{
			add { EventHandlers.AddHandler(EventTypes.WorkbookBeforeClose, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.WorkbookBeforeClose, value); }
		}

		internal void RaiseWorkbookBeforeClose(WorkbookCloseEventArgs e)
		{
			WorkbookBeforeCloseEventHandler handler =
				(WorkbookBeforeCloseEventHandler)EventHandlers[EventTypes.WorkbookBeforeClose];
			if (handler != null) handler(this, e);
		}

		#endregion

		public event EventHandler OnBeforeClose
		{
			add { EventHandlers.AddHandler(EventTypes.BeforeClose, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.BeforeClose, value); }
		}

		internal void RaiseBeforeClose(EventArgs e)
		{
			EventHandler handler =
				(EventHandler)EventHandlers[EventTypes.BeforeClose];
			if (handler != null) handler(this, e);
		}

		public event EventHandler OrganizerCreated
		{
			add { EventHandlers.AddHandler(EventTypes.OrganizerCreated, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.OrganizerCreated, value); }
		}

		internal void RaiseOrganizerCreated(EventArgs e)
		{
			EventHandler handler =
				(EventHandler)EventHandlers[EventTypes.OrganizerCreated];
			if (handler != null) handler(this, e);
		}

		public event WorkbookGroupAccessChangeEventHandler WorkbookGroupAccessChange
		{
			add { EventHandlers.AddHandler(EventTypes.GroupAccessChange, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.GroupAccessChange, value); }
		}

		internal void RaiseWorkbookGroupAccessChange(WorkbookEventArgs e)
		{
			WorkbookGroupAccessChangeEventHandler handler =
				(WorkbookGroupAccessChangeEventHandler)EventHandlers[EventTypes.GroupAccessChange];
			if (handler != null) handler(this, e);
		}

		public event WorkbookManualUpdateChangeEventHandler WorkbookManualUpdateChange
		{
			add { EventHandlers.AddHandler(EventTypes.ManualUpdateChange, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.ManualUpdateChange, value); }
		}

		internal void RaiseWorkbookManualUpdateChange(WorkbookEventArgs e)
		{
			WorkbookManualUpdateChangeEventHandler handler =
				(WorkbookManualUpdateChangeEventHandler)EventHandlers[EventTypes.ManualUpdateChange];
			if (handler != null) handler(this, e);
		}

		public event WorkbookAutomaticTagUpdateChangeEventHandler WorkbookAutomaticTagUpdateChange
		{
			add { EventHandlers.AddHandler(EventTypes.AutomaticTagUpdateChange, value); }
			remove { EventHandlers.RemoveHandler(EventTypes.AutomaticTagUpdateChange, value); }
		}

		internal void RaiseWorkbookAutomaticTagUpdateChange(WorkbookEventArgs e)
		{
			WorkbookAutomaticTagUpdateChangeEventHandler handler =
				(WorkbookAutomaticTagUpdateChangeEventHandler)EventHandlers[EventTypes.AutomaticTagUpdateChange];
			if (handler != null) handler(this, e);
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Private; instances come only from CreateApplication.
		/// </summary>
		private ASWXLApp()
		{
		}
		#endregion

		#region Methods

		/// <summary>Called by the add-in manager.  This is the application state link.</summary>
		public static ASWXLApp CreateApplication()
		{
			return new ASWXLApp();
		}

		/// <summary>Called by the add-in manager.  This is the entry point.</summary>
		/// <param name="excelApp">The Excel application object.</param>
		public void Connect(Excel.Application excelApp)
		{
			// Order matters here: log hooks first, then _XLApp, which the window lookup reads,
			// then preferences, status text, add-ins, and finally the backup controller.
			if(excelApp == null) {
				throw new ArgumentNullException("excelApp");
			}

			// Only a log4net Hierarchy repository is hooked; reset and change events let the
			// appender be re-found after reconfiguration.
			if(LogManager.GetRepository() is log4net.Repository.Hierarchy.Hierarchy) {
				log4net.Repository.Hierarchy.Hierarchy rootLogger = (log4net.Repository.Hierarchy.Hierarchy) LogManager.GetRepository();
				rootLogger.ConfigurationReset += new log4net.Repository.LoggerRepositoryConfigurationResetEventHandler(rootLogger_ConfigurationResetEvent);
				rootLogger.ConfigurationChanged += new log4net.Repository.LoggerRepositoryConfigurationChangedEventHandler(rootLogger_ConfigurationChangedEvent);
				// The appender is looked up by the name "EventLogAppender" on the root logger; if
				// it is absent, the event log simply stays empty.
				_logAppender = rootLogger.Root.GetAppender("EventLogAppender") as EventLogAppender;
				if(_logAppender != null) _logAppender.LogEvent += new LoggingEventHandler(LogAppender_LogEvent);				
			}

			_XLApp = excelApp;

			// Get excel HWND
			IntPtr hWnd = IntPtr.Zero;
			// For major versions above 9 the Hwnd property is tried first; any failure leaves the
			// handle zero.
			if (Global.ExcelVersion.Major > 9) {
				try { hWnd = new IntPtr(_XLApp.Hwnd); } 
				catch { }
			}
			if(hWnd == IntPtr.Zero) {
				// Fallback on enum windows...
				try {
					// Fallback: the main window of this process with class "XLMAIN"; failures are
					// swallowed.
					hWnd = User32.FindMainWindow(Process.GetCurrentProcess().Id, "XLMAIN");
				} catch { }
			}
			// Wrapped even when the handle is still zero.
			_XLWin = new WinWrapper(hWnd);

			LoadPreferences();

			Log.StatusTextChanged += new CustomStatusTextHandler(Log_StatusTextChanged);

			// Load the Add-in from our Add-Ins collection...
			if(_XLApp.UserControl) {
				// Add-in workbooks are loaded only when Excel's UserControl is true.
				EnsureXLAddinLoaded();
			}

			//Construct Workbook Backup Controller..
			_wbBackupController = new WorkbookBackupController();
			// The controller takes its shared preferences from Global.Application.AppPrefs.
			_wbBackupController.SharedPrefs = Global.Application.AppPrefs;
		}

		/// <summary>
		/// Repeats Connect's handle lookup so _XLWin follows the current Excel window; called on
		/// window activate and deactivate for major versions above 14.
		/// </summary>
		public void FindActiveWindow()
		{
			// Get excel HWND
			IntPtr hWnd = IntPtr.Zero;
			if (Global.ExcelVersion.Major > 9)
			{
				try { hWnd = new IntPtr(_XLApp.Hwnd); }
				catch { }
			}
			if (hWnd == IntPtr.Zero)
			{
				// Fallback on enum windows...
				try
				{
					hWnd = User32.FindMainWindow(Process.GetCurrentProcess().Id, "XLMAIN");
				}
				catch { }
			}
			_XLWin = new WinWrapper(hWnd);
		}

		public void EnsureXLAddinLoaded()
		{
			string XLAddinName = ASWXLApp.XLAddinName;
			// The scan of open workbooks runs only while at least one add-in reference is missing;
			// names match case-insensitively and the loop stops once both are found.
			if(_XLAddin == null || _XLOSEAddin == null) {
				// Try to get the XLAddin from the known collection...
				try {
					Excel.Workbooks workbooks = _XLApp.Workbooks;
					foreach(Excel.Workbook wb in workbooks) {
						if(_XLAddin == null && String.Compare(wb.Name, XLAddinName, true) == 0) {
							_XLAddin = wb;
						}
						else if(_XLOSEAddin == null && String.Compare(wb.Name, "AspenOSEWorkbook.xla", true) == 0) {
							_XLOSEAddin = wb;
						}

						if(_XLAddin != null && _XLOSEAddin != null) {
							break;
						}
					}
				} catch { }
			}

			// Try to find the XLAddin as a file...
			if(_XLAddin == null) {
				// Still missing after the scan: open it read-only from the folder that holds this
				// assembly, if the file exists.
				try {
					string xlastr = Assembly.GetExecutingAssembly().Location;
					string xladir = Path.GetDirectoryName(xlastr);
					string xlapath = Path.Combine(xladir, XLAddinName);
					if(File.Exists(xlapath)) {
						/*
						* [OLE Arguments] filename, updateLinks, readOnly, format, password, writeResPassword, ignoreReadOnlyRecommended, origin, delimiter, editable, notify, converter, addToMru, local, corrupt locale
						* [VSTO Arguments] fileName, updateLinks, readOnly, format, password, writeResPassword, ignoreReadOnlyRecommended, origin, delimiter, editable, notify, converter, addToMru, local
						*/
						int argCount = 13;
						// Open's argument count depends on the Excel version: 13 for major 9 and
						// 15 for every other version, including the default case.
						switch (Global.ExcelVersion.Major)
						{
							case 16:
							case 15:
							default:
								argCount = 15;
								break;
							case 9:
								argCount = 13;
								break;
						}
						// Every slot starts as Missing so Excel applies its defaults; only the
						// filename, update links, read-only, ignore-read-only-recommended and
						// origin slots are set.
						object[] args = new object[argCount];
						for(int i = 0; i < args.Length; i++) {
							args[i] = System.Reflection.Missing.Value;
						}
						args[0] = xlapath; // filename
						args[1] = false; // update links
						args[2] = true; // read only
						args[6] = true; // ignore read only recommended
						args[7] = 2; // origin

						Excel.Workbooks workbooks = _XLApp.Workbooks;
						// Late-bound InvokeMember lets the version-dependent argument array be
						// passed as is; the result is null if Excel returns something other than a
						// Workbook.
						_XLAddin = workbooks.GetType().InvokeMember("Open",
							BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod,
							null, workbooks, args) as Excel.Workbook;
					}
				} catch { }
			} else {
				// Auto-open macros run only when the add-in was already open and found by the
				// scan, not when it was just opened from file.
				try {
					_XLAddin.RunAutoMacros(Excel.XlRunAutoMacro.xlAutoOpen);
				} catch { }
			}

			// Find the OSE addin as a file...
			if(_XLOSEAddin == null)
			{
				// Same file-based open for the second add-in; any failure leaves _XLOSEAddin null.
				try
				{
					string xlastr = Assembly.GetExecutingAssembly().Location;
					string xladir = Path.GetDirectoryName(xlastr);
					string xlapath = Path.Combine(xladir, "AspenOSEWorkbook.xla");
					if(File.Exists(xlapath))
					{
						/*
						* [OLE Arguments] filename, updateLinks, readOnly, format, password, writeResPassword, ignoreReadOnlyRecommended, origin, delimiter, editable, notify, converter, addToMru, local, corrupt locale
						* [VSTO Arguments] fileName, updateLinks, readOnly, format, password, writeResPassword, ignoreReadOnlyRecommended, origin, delimiter, editable, notify, converter, addToMru, local
						*/
						int argCount = 13;
						switch (Global.ExcelVersion.Major)
						{
							case 16:
							case 15:
							default:
								argCount = 15;
								break;
							case 9:
								argCount = 13;
								break;
						}
						object[] args = new object[argCount];
						for (int i = 0; i < args.Length; i++) 
						{
							args[i] = System.Reflection.Missing.Value;
						}
						args[0] = xlapath; // filename
						args[1] = false; // update links
						args[2] = true; // read only
						args[6] = true; // ignore read only recommended
						args[7] = 2; // origin

						Excel.Workbooks workbooks = _XLApp.Workbooks;
						_XLOSEAddin = workbooks.GetType().InvokeMember("Open",
							BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod,
							null, workbooks, args) as Excel.Workbook;
					}
				}
				catch { }
			}
		}

        /// <summary>
        /// Startup completion does only the command bar and ribbon setup.
        /// </summary>
        public void OnStartupComplete(Version excelVersion)
		{
   			// Perform command bar add-in updates...
			OnAddinsUpdate(excelVersion);
		}

		#region Context Menu Stuff
		/// <summary>
		/// Removes the installed office bars and drops the builder so InstallOfficeCmdBars can
		/// build a new one.
		/// </summary>
		private void UnInstallOfficeCmdBars() {
			if(_officecmdbars != null) {
				_officecmdbars.Uninstall(null);
				_officecmdbars = null;
			}
		}

		/// <summary>
		/// Installs only when none is installed and the command bar definitions have been loaded.
		/// </summary>
		private void InstallOfficeCmdBars() {
			if(_officecmdbars == null && _cmdbars != null) {
				_officecmdbars = new OfficeBarBuilder(_cmdbars);
				_officecmdbars.Install(null);
			}
		}
		#endregion

		/// <summary>
		/// For major versions above 14 the office bars are torn down first, so the install below
		/// rebuilds them; definitions load once from the embedded resource, and the ribbon is
		/// created once for major 12 and later.
		/// </summary>
		public void OnAddinsUpdate(Version excelVersion)
		{
			if (excelVersion.Major > 14) {
				UnInstallOfficeCmdBars();
			}
			if(_cmdbars == null) {
				_cmdbars = CommandBarBuilder.LoadControlsFromResource("BelneLia.ASWXL.Resources.Controls2007.xml", excelVersion);
			}

			if(_officecmdbars == null) {
				InstallOfficeCmdBars();
			}

			if (excelVersion.Major >= 12 && _ribbonUI == null)
				_ribbonUI = new RibbonUI();
		}

        /// <summary>
        /// Sets the shutdown flag and saves app preferences before removing bars; Uninstall and
        /// Disconnect are guarded separately so one failing does not skip the other.
        /// </summary>
        public void OnBeginShutdown(Version excelVersion, bool userdisconnect)
		{
			_shutDownStarted = true;

			// save global preferences...
			_appPrefs.SaveToFile();

			// Nuke all of the command bars we install...
			if(_officecmdbars != null) {
				try { _officecmdbars.Uninstall(null); } catch { }
				try { _officecmdbars.Disconnect(null); } catch { }
				_officecmdbars = null;
			}

			_cmdbars = null;
            _ribbonUI = null;
		}

		/// <summary>
		/// Both Close overloads and the private Disconnect() only differ in the userdisconnect flag
		/// passed on.
		/// </summary>
		public void Close()
		{
			Disconnect(false);
		}

		public void Close(bool userclose)
		{
			Disconnect(userclose);
		}

		private void Disconnect()
		{
			Disconnect(false);
		}

		/// <summary>
		/// BeforeClose is raised first, while workbooks and the organizer are still alive for
		/// listeners.
		/// </summary>
		private void Disconnect(bool userdisconnect)
		{
			RaiseBeforeClose(EventArgs.Empty);

			// Unbind event handlers...
			if(LogManager.GetRepository() is log4net.Repository.Hierarchy.Hierarchy) {
				log4net.Repository.Hierarchy.Hierarchy rootLogger = (log4net.Repository.Hierarchy.Hierarchy) LogManager.GetRepository();
				// Removing a newly built delegate works because delegate equality compares target
				// and method.
				rootLogger.ConfigurationReset -= new log4net.Repository.LoggerRepositoryConfigurationResetEventHandler(rootLogger_ConfigurationResetEvent);
				rootLogger.ConfigurationChanged -= new log4net.Repository.LoggerRepositoryConfigurationChangedEventHandler(rootLogger_ConfigurationChangedEvent);
			}
			Log.StatusTextChanged -= new CustomStatusTextHandler(Log_StatusTextChanged);

			// save global preferences...
			SavePreferences();

			//WB Backup Controller Dispose..
			_wbBackupController.Dispose();

			// Goes through the setter, so the current wrapper receives Deactivate and the backup
			// controller is updated.
			ActiveWorkbook = null;
			if(_workbooks != null) {
				// NOTE: We do a reverse iter because as we disconnect from the collection
				// of workbooks, the collection resizes itself removing a workbook.
				for (int i = _workbooks.Count - 1; i >= 0; i--)
				{
					Workbook wb = _workbooks[i];
					// The disconnect handler is removed first so Workbook_OnDisconnect does not
					// dispose and remove the wrapper while this loop still walks the collection.
					wb.OnDisconnect -= new WorkbookDisconnectEventHandler(Workbook_OnDisconnect);
					wb.Disconnect(false);
				}
			}

			// Runs the shutdown steps here as well: shutdown flag, app preferences saved, command
			// bars removed.
			OnBeginShutdown(Global.ExcelVersion, userdisconnect);

			if(_workbooks != null) {
				// NOTE: We do a reverse iter because as we disconnect from the collection
				// of workbooks, the collection resizes itself removing a workbook.
				for(int i = _workbooks.Count - 1; i >= 0; i--) {
					// Second pass disposes whatever wrappers remain after disconnecting.
					IDisposable disp = _workbooks[i] as IDisposable;
					if(disp != null)
						disp.Dispose();
				}
			}
			_workbooks.Clear();
			_workbooks = null;

			if(_mvo != null) {
				_mvo.Dispose();
				_mvo = null;
			}

			_globalPreferences.Clear();
			_eventArray.Clear();

			// Clear status text...
			SetStatusText(null, double.NaN);
			if(statusFormTimer != null) {
				statusFormTimer.Dispose();
				statusFormTimer = null;
			}

			if(_commandManager != null) {
				((IDisposable) _commandManager).Dispose();
				_commandManager = null;
			}

			if(_logAppender != null) {
				_logAppender.LogEvent -= new LoggingEventHandler(LogAppender_LogEvent);
				_logAppender = null;
			}

			// Close workbooks...
			try {
				// Turn off events..
				Global.Application.UnderlyingObject.EnableEvents = false;
			} catch { }

			if(_XLAddin != null) {
				Excel.Workbook wb = _XLAddin;
				if(wb != null) {
					try {
						// With WbSerializeCheck on, every open workbook is closed without saving
						// before the main add-in; the loop runs backwards and adds 1 because the
						// Excel collection is 1-based. Example: Count 3 closes items 3, 2, then 1.
						if(_appPrefs.WbSerializeCheck && Global.Application.UnderlyingObject != null && Global.Application.UnderlyingObject.Workbooks != null)
						{
							for (int i = Global.Application.UnderlyingObject.Workbooks.Count - 1; i >= 0; i--)
							{
								try
								{
									Excel.Workbook iwb = null;
									try { iwb = Global.Application.UnderlyingObject.Workbooks[i + 1]; } catch { }
									if (iwb != null)
									{
										// Passing false closes without saving, so unsaved changes
										// are dropped without a prompt.
										iwb.Close(false, Missing.Value, Missing.Value);
										iwb = null;
									}
								}
								catch { }
							}
						}

						try { wb.Close(false, Missing.Value, Missing.Value); } catch { }
					}
					catch { }
				}
				wb = null;
			}
			if(_XLOSEAddin != null) {
				Excel.Workbook wb = _XLOSEAddin;
				if(wb != null) {
					// The second add-in is closed without saving as well; the references are
					// cleared either way.
					try { wb.Close(false, Missing.Value, Missing.Value); } catch { }
				}
				wb = null;
			}
			_XLAddin = null;
			_XLOSEAddin = null;

			_XLApp = null;
			_XLWin = null;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Skips the search entirely while no wrapped workbook exists.
		/// </summary>
		public Workbook FindWorkbook(Excel.Workbook wb)
		{
			if (!_isAnyAswWorkbookEnabled)
				return null;
			return _workbooks.FindWorkbook(wb);
		}

		public Excel.Application UnderlyingObject
		{
			get { return _XLApp; }
		}

		public System.Windows.Forms.IWin32Window Window
		{
			[DebuggerStepThrough()]
			get { return _XLWin; }
		}

		/// <summary>
		/// Setting the same value does nothing; otherwise the old wrapper is deactivated, the new
		/// one is activated if it is not null, and the backup controller is pointed at the change.
		/// </summary>
		public Workbook ActiveWorkbook
		{
			[DebuggerStepThrough()]
			get { return _activeWorkbook; }
			set
			{
				if(_activeWorkbook == value)
					return;
				if(_activeWorkbook != null)
					_activeWorkbook.Deactivate();
				_activeWorkbook = value;
				if(value != null)
					_activeWorkbook.Activate();

				if (_wbBackupController != null)
					_wbBackupController.UpdateCurWorkbookRef();
			}
		}

		/// <summary>
		/// Used both to match open workbooks case-insensitively and to build the add-in path next
		/// to the assembly.
		/// </summary>
		internal static string XLAddinName
		{
			get { return "AspenSimulationWorkbook.xla"; }
		}

		internal static Excel.Workbook XLAddin
		{
			get { return _XLAddin; }
		}

		/// <summary>
		/// Supplied from outside; EnableNewWorkbook returns null while it is unset.
		/// </summary>
		internal BelneLia.ASWXL.IASWComAddin ASWComAddin { get; set; }

		#endregion

        #region Table Style ASW
		private void InstallASWTableStyle()
		{
			// Returns quietly when any link from the application to the active workbook's styles
			// is missing.
			if (Global.Application == null || Global.Application.ActiveWorkbook == null || Global.Application.ActiveWorkbook.UnderlyingObject == null || Global.Application.ActiveWorkbook.UnderlyingObject.Styles == null)
				return;
			Excel.Styles styles = Global.Application.ActiveWorkbook.UnderlyingObject.Styles;
			bool found = false;
			foreach (Excel.Style style in styles)
			{
				if (style.Name == "ASW")
				{
					found = true;
					break;
				}
			}
			if (!found)
			{
				// The style is added only if no style named "ASW" exists: its fill comes from the
				// given RGB value and all borders become continuous, then the two diagonals are
				// set back to none.
				Excel.Style style = styles.Add("ASW", Missing.Value);
				style.Interior.Color = ColorTranslator.ToOle(Color.FromArgb(189, 215, 238));
				style.Borders.LineStyle = (object)Excel.XlLineStyle.xlContinuous;
				style.Borders[Excel.XlBordersIndex.xlDiagonalDown].LineStyle = (object)Excel.XlLineStyle.xlLineStyleNone;
				style.Borders[Excel.XlBordersIndex.xlDiagonalUp].LineStyle = (object)Excel.XlLineStyle.xlLineStyleNone;
			}
		}
		#endregion

		#region Workbook Management
		/// <summary>
		/// Sets the gate flag before anything else, even if enabling later fails. It returns the
		/// current active wrapper if one exists; otherwise it asks the COM add-in to enable Excel's
		/// active workbook, not any particular one.
		/// </summary>
		public Workbook EnableNewWorkbook()
		{
			_isAnyAswWorkbookEnabled = true;
			if(_activeWorkbook != null)
				return _activeWorkbook;
			IASWComAddin aswcomaddin = this.ASWComAddin;
			if(aswcomaddin == null)
				return null;
			Workbook wb = null;
			Excel.Workbook activeworkbook = _XLApp.ActiveWorkbook;
			if(activeworkbook != null) {
				Log.SetStatusText(Global.GetString("Enabling", Global.TgtResStr.misc, this));
				if(aswcomaddin.EnableASWWorkbook(activeworkbook)) {
					Log.SetStatusText(Global.GetString("Enabled", Global.TgtResStr.misc, this));
					// On success the wrapper is read back from _workbooks, and the local is
					// cleared so the COM reference below is released only on the failure path.
					wb = _workbooks.FindWorkbook(activeworkbook);
					activeworkbook = null;
				} else {
					Log.SetStatusText(Global.GetString("FailedToEnable", Global.TgtResStr.misc, this));
				}
			}
			if(activeworkbook != null)
				Marshal.ReleaseComObject(activeworkbook);
			return wb;
		}

		/// <summary>
		/// This method is called from the COM AddIn to create a new
		/// ASW Workbook and to initialize it.
		/// </summary>
		/// <param name="excelWorkbookOpaque">The COM Excel Workbook object</param>
		public bool CreateWorkbookData(object excelWorkbookOpaque)
		{
			// Anything that is not an Excel Workbook gives false without side effects.
			Excel.Workbook excelWorkbook = excelWorkbookOpaque as Excel.Workbook;
			if(excelWorkbook == null)
				return false;
			bool result = false;
			this.EnsureXLAddinLoaded();

			// Look for an existing Workbook object mapped to this
			// Excel workbook.  If it exists, disconnect it from Excel
			// because we are about to recapture this workbook.
			Workbook wb = null;
			wb = _workbooks.FindWorkbook(excelWorkbook);
			if(wb != null)
				((IDisposable)wb).Dispose();

			// A new wrapper replaces any old one disposed above; a null result leaves the result
			// false.
			wb = Workbook.Open(excelWorkbook, true);
			if(wb != null) {
				// Close and disconnect handlers are attached before the wrapper is added, so its
				// whole lifetime in _workbooks is tracked.
				wb.Close += new WorkbookBeforeCloseEventHandler(Workbook_BeforeClose);
				wb.OnDisconnect += new WorkbookDisconnectEventHandler(Workbook_OnDisconnect);
				_workbooks.Add(wb);

				// The storage worksheet is requested with true before open listeners run.
				Excel.Worksheet sheet = wb.GetStorageWorksheet(true);

				this.RaiseWorkbookOpen(new WorkbookEventArgs(wb));

				Excel.Workbook awb = _XLApp.ActiveWorkbook;
				// The new wrapper becomes active only if Excel's active workbook is this same
				// workbook.
				if(excelWorkbook == awb) {
					this.ActiveWorkbook = wb;
				}
				// Only Excel's COM workbook holds a reference to release (a managed stand-in of Excel is no COM object).
				if(awb != null && Marshal.IsComObject(awb)) {
					Marshal.ReleaseComObject(awb);
				}

				// Path values are refreshed only for an active simulation with a model variable
				// controller; failures are swallowed so the enable still reports success.
				if (ActiveWorkbook != null)
				{
					try
					{
						ISimulation simulationCur = ActiveWorkbook.ActiveSimulation;
						if (simulationCur != null && simulationCur.Active &&
							ActiveWorkbook.DataSetController != null && ActiveWorkbook.DataSetController.ModelVariableController != null)
							ActiveWorkbook.DataSetController.ModelVariableController.RefreshPathValues();
					}
					catch
					{ }
				}

                wb.DeleteDisableWorksheet();

				// True once the wrapper is registered and opened, whatever the refresh did.
				result = true;
			}
			return result;
		}

		public event System.EventHandler<EventArgsWorkbookActiveChanged> WorkbookActiveChanged;

		/// <summary>
		/// IsActivate and IsEnabledAswWb are plain flags for subscribers of WorkbookActiveChanged.
		/// </summary>
		public class EventArgsWorkbookActiveChanged : EventArgs
		{
			public bool IsActivate { get; set; }
			public bool IsEnabledAswWb { get; set; }
		}

		/// <summary>
		/// Raised with the Excel workbook as the sender, whether or not it is wrapped.
		/// </summary>
		public event EventHandler<EventArgs> ExcelWorkbookActivate;
		public event EventHandler<EventArgs> ExcelWorkbookDeactivate;

		/// <summary>
		/// Rebuilds the office bars by uninstalling and reinstalling them.
		/// </summary>
		private void UpdateContextMenu()
		{
			UnInstallOfficeCmdBars();
			InstallOfficeCmdBars();
		}

		/// <summary>
		/// ActiveWorkbook becomes the wrapper, or null for an unwrapped workbook, which deactivates
		/// the previous wrapper.
		/// </summary>
		public void OnExcelWorkbookActivate(Excel.Workbook wb)
		{
			if (Global.ExcelVersion.Major > 14) {
				UpdateContextMenu();
			}

			ActiveWorkbook = _workbooks.FindWorkbook(wb);
			if (ExcelWorkbookActivate != null)
				ExcelWorkbookActivate(wb, new EventArgs());
		}

		public void OnExcelWorkbookDeactivate(Excel.Workbook excelWorkbook)
		{
			ActiveWorkbook = null;
			if (ExcelWorkbookDeactivate != null)
				ExcelWorkbookDeactivate(excelWorkbook, new EventArgs());
		}

		public void OnExcelWorkbookBeforeClose(string wbName, ref bool cancel)
		{
			// Before the gate check: for major versions above 14, a visible organizer is hidden
			// and closed when the closing workbook is the last one open (Count == 1).
			if(Global.ExcelVersion.Major > 14
				&& _mvo != null && _mvo.Visible && Global.Application.UnderlyingObject.Workbooks.Count > 0
				&& _mvo != null && UnderlyingObject.Workbooks.Count == 1)
			{
				_mvo.Visible = false;
				_mvo.Close();
			}
			if (!_isAnyAswWorkbookEnabled)
				return;

			// Lists are rebuilt and the workbook is found by name case-insensitively; the wrapper
			// may set cancel to stop the close.
			UpdateListOfAswWorkbooks();
			Excel.Workbook workbook = GetOpenWbFromName(wbName);
			if (workbook == null)
				return;
			Workbook wb = _workbooks.FindWorkbook(workbook);
			if (wb != null)
			{
				wb.BeforeClose(ref cancel);
			}
		}

		public void OnExcelWorkbookBeforeSave(Excel.Workbook workbook, bool saveAsUI, ref bool cancel)
		{
			if(!_isAnyAswWorkbookEnabled)
				return;
			Workbook wb = _workbooks.FindWorkbook(workbook);
			if(wb != null) {
				// Example: a Save As dialog gives Full | SaveAs, and a plain save gives Full
				// alone.
				SaveContext ctx = SaveContext.Full;
				if(saveAsUI) {
					ctx |= SaveContext.SaveAs;
				}
				wb.Save(ctx);
			}
		}

		public void OnExcelSheetCalculate(object Sh)
		{
			if(!_isAnyAswWorkbookEnabled)
				return;
			// Chart sheets and other non-worksheets are ignored.
			Excel.Worksheet sheet = Sh as Excel.Worksheet;
			if(sheet == null)
				return;
			Excel.Workbook workbook = sheet.Parent as Excel.Workbook;
			Workbook wb = _workbooks.FindWorkbook(workbook);
			if(wb != null) {
				RaiseWorkbookSheetCalculate(new WorkbookSheetEventArgs(wb, sheet));
			}
		}

		public void OnExcelSheetChange(object Sh, Excel.Range target)
		{
			if(!_isAnyAswWorkbookEnabled)
				return;
			Excel.Worksheet sheet = Sh as Excel.Worksheet;
			Excel.Workbook workbook = sheet.Parent as Excel.Workbook;
			Workbook wb = _workbooks.FindWorkbook(workbook);
			if(wb != null) {
				try
				{
					// The flag stays set only while handlers run, and finally resets it even if a
					// handler throws.
					EventLogAppender.IsInteractive = true;
					RaiseWorkbookSheetChange(new WorkbookSheetRangeEventArgs(wb, sheet, target));
				}
				finally
				{
					EventLogAppender.IsInteractive = false;
				}
			}
		}

		public void OnExcelBeforeRightClick(Excel.Range target)
		{
			if (!_isAnyAswWorkbookEnabled)
				return;

			if(target != null && target.Worksheet != null)
			{
				// Builds the same "Sheet!$A$1"-style key as OnExcelSheetSelectionChange; the
				// comparison is case-sensitive. Example: last key "Sheet1!$A$1" and a right click
				// on B2 gives "Sheet1!$B$2", so a selection change is raised first.
				string rngAdd = target.Worksheet.Name + "!" + target.get_AddressLocal(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

				if(target != null && string.Compare(_selectedRangeAddress, rngAdd, false) != 0)
				{
					OnExcelSheetSelectionChange(target.Worksheet, target);
				}
			}
		}

		public void OnExcelSheetSelectionChange(object Sh, Excel.Range target)
		{
			if(!_isAnyAswWorkbookEnabled)
				return;
			Excel.Worksheet sheet = Sh as Excel.Worksheet;
			if(sheet == null)
				return;
			Excel.Workbook workbook = sheet.Parent as Excel.Workbook;
			Workbook wb = _workbooks.FindWorkbook(workbook);
			if (target != null && target.Worksheet != null)
			{
				// Recorded even for unwrapped workbooks so the right-click comparison always
				// reflects Excel's real last selection.
				_selectedRangeAddress = target.Worksheet.Name + "!" + target.get_AddressLocal(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
			}

			if(wb != null) {
				RaiseWorkbookSheetSelectionChange(new WorkbookSheetRangeEventArgs(wb, sheet, target));
			}
		}

		public void OnExcelSheetActivate(Object Sh)
		{
			if(!_isAnyAswWorkbookEnabled)
				return;
			Excel.Worksheet sheet = Sh as Excel.Worksheet;
			if(sheet == null)
				return;
			Excel.Workbook workbook = sheet.Parent as Excel.Workbook;
			if(workbook == null)
				return;
			Workbook wb = _workbooks.FindWorkbook(workbook);
			if(wb != null) {
				RaiseWorkbookSheetActivate(new WorkbookSheetEventArgs(wb, sheet));
			}
		}

		public void OnExcelWbActivateOrDeactivate(string wbName, bool isActivate)
		{
			bool isEnabledAswWb = false;

			if (_isAnyAswWorkbookEnabled)
			{
				// A name missing from both lists means the lists are stale, so they are rebuilt.
				if (!_lstCurWbActiveAsw.Contains(wbName) && !_lstCurWbNonActiveAsw.Contains(wbName))
					UpdateListOfAswWorkbooks();
				isEnabledAswWb = _lstCurWbActiveAsw.Contains(wbName);
			}
			else
				isEnabledAswWb = false;

			// Looked up case-sensitively; an unknown name gives null, and the activate path then
			// clears ActiveWorkbook.
			Excel.Workbook wb = GetWbFromName(wbName);

			if (isActivate)
				OnExcelWorkbookActivate(wb);
			else
				OnExcelWorkbookDeactivate(wb);
			// Run modes reload after every activate or deactivate.
			Global.Application.RibbonUI.LoadRunModes();
		}

		public event EventHandler<ExcelWindowEventArgs> ExcelWindowActivate;
		public event EventHandler<ExcelWindowEventArgs> ExcelWindowDeactivate;

		public class ExcelWindowEventArgs : EventArgs
		{
			public Excel.Workbook Workbook;
			public Excel.Window Window;
		}

		private void RaiseExcelWindowActivate(Excel.Workbook wb, Excel.Window wn)
		{
			if (this.ExcelWindowActivate != null)
				this.ExcelWindowActivate(this, new ExcelWindowEventArgs() { Workbook = wb, Window = wn });
		}

		private void RaiseExcelWindowDeactivate(Excel.Workbook wb, Excel.Window wn)
		{
			if (this.ExcelWindowDeactivate != null)
				this.ExcelWindowDeactivate(this, new ExcelWindowEventArgs() { Workbook = wb, Window = wn });
		}

		/// <summary>
		/// For major versions above 14: context menus rebuilt, window handle refreshed and
		/// organizer state updated before the window is activated and listeners are told.
		/// </summary>
		public void OnExcelWindowActivate(Excel.Workbook wb, Excel.Window wn)
		{
			if (Global.ExcelVersion.Major > 14) {
				UpdateContextMenu();
				FindActiveWindow();

				if (_mvo != null)
					_mvo.UpdateGlobalState(false);
			}
			wn.Activate();
			this.RaiseExcelWindowActivate(wb, wn);
		}

		public void OnExcelWindowDeactivate(Excel.Workbook wb, Excel.Window wn)
		{
			// The window handle is refreshed and the organizer is told before deactivate listeners
			// run.
			if(Global.ExcelVersion.Major > 14) {
				FindActiveWindow();

				if (_mvo != null)
					_mvo.UpdateForWindowDeactivating();
			}
			this.RaiseExcelWindowDeactivate(wb, wn);
		}

		/// <summary>
		/// Exact, case-sensitive name match, unlike GetOpenWbFromName, which ignores case.
		/// </summary>
		private Excel.Workbook GetWbFromName(string name)
		{
			Excel.Workbook wb = null;
			foreach (Excel.Workbook w in Global.Application.UnderlyingObject.Workbooks)
			{
				if (string.Compare(name, w.Name) == 0)
				{
					wb = w;
					break;
				}
			}
			return wb;
		}

		public void OnOpenASWWorkbook(Excel.Workbook excelWorkbook)
		{
			if (_isInSetStatusTextDoEvents)
				return;
			if(excelWorkbook == null)
				return;
			// Lists are refreshed first so the name bookkeeping below starts from Excel's current
			// set.
			if(_isAnyAswWorkbookEnabled)
				UpdateListOfAswWorkbooks();

			//first Check is this is ase wb
			Workbook wb = _workbooks.FindWorkbook(excelWorkbook);
			// An already wrapped workbook is never enabled again.
			if(wb != null) {
				if (!_lstCurWbNonActiveAsw.Contains(excelWorkbook.Name))
					_lstCurWbNonActiveAsw.Add(excelWorkbook.Name);
				return;
			}

			EnsureXLAddinLoaded();

			Excel.Workbook xlBook = excelWorkbook;
			Excel.Sheets sheets = xlBook.Worksheets;

			bool isDisabledBookLoaded = false;
			// A sheet named "ASWXL.Disable" switches from enabling directly to asking the user;
			// declining shows a message and leaves the workbook unwrapped.
			foreach(Excel.Worksheet sheet in sheets) {
				if(sheet.Name == "ASWXL.Disable") {
					isDisabledBookLoaded = true;
					break;
				}
			}

			if(!isDisabledBookLoaded) {
				// EnableNewWorkbook acts on Excel's active workbook and returns the current active
				// wrapper if one is already set.
				wb = this.EnableNewWorkbook();
			} else {
				var diag = new WorkbookContainsASWDialog();
				diag.ShowDialog();
				if(diag.DoEnable) {
					wb = this.EnableNewWorkbook();
				}				
				else {
					string message = Global.GetString("EnableAnyTime", Global.TgtResStr.messageBox, this);
					string caption = Global.AppDisplayName;
					MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}

			// Once a wrapper exists, its name is added to the active list, or the lists are
			// rebuilt, and the gate flag is set.
			if (wb != null)
			{
				if (_isAnyAswWorkbookEnabled)
				{
					if(!_lstCurWbActiveAsw.Contains(excelWorkbook.Name))
						_lstCurWbActiveAsw.Add(excelWorkbook.Name);
				}
				else
					UpdateListOfAswWorkbooks();
				_isAnyAswWorkbookEnabled = true;
			}
		}

		/// <summary>
		/// Case-insensitive name match among open workbooks; null if none matches.
		/// </summary>
		public Excel.Workbook GetOpenWbFromName(string wbName)
		{
			Excel.Workbook wb = null;
			foreach (Excel.Workbook w in Global.Application.UnderlyingObject.Workbooks)
			{
				if (string.Compare(w.Name, wbName, true) == 0)
				{
					wb = w;
					break;
				}
			}
			return wb;
		}

		public void UpdateListOfAswWorkbooks()
		{
			// Both lists are rebuilt from scratch. Example: three open workbooks with one wrapped
			// give one active name, two non-active names and a true flag.
			_lstCurWbActiveAsw = new List<string>();
			_lstCurWbNonActiveAsw = new List<string>();
			foreach (Excel.Workbook w in Global.Application.UnderlyingObject.Workbooks)
			{
				Workbook wb = _workbooks.FindWorkbook(w);
				if (wb == null)
					_lstCurWbNonActiveAsw.Add(w.Name);
				else
					_lstCurWbActiveAsw.Add(w.Name);
			}
			_isAnyAswWorkbookEnabled = _lstCurWbActiveAsw.Count > 0;
		}
		#endregion

		#region Event Handlers

		private void Workbook_BeforeClose(object sender, WorkbookCloseEventArgs args)
		{
			// A handler that already dealt with the close stops this one.
			if(args.Handled) 
				return;
			if(this.ActiveWorkbook != null) {
				if(this.ActiveWorkbook == args.Workbook) {
					if(this.ActiveWorkbook.UnderlyingObject != null) {
						if(this.ActiveWorkbook.UnderlyingObject.Application != null) {
							// The prompt appears only for the active wrapper and only while Excel
							// is visible, so hidden or automated sessions close without asking.
							if(this.ActiveWorkbook.UnderlyingObject.Application.Visible) {
								string message = Global.GetString("BeforeClose", Global.TgtResStr.messageBox, this);
								string caption = Global.AppDisplayName;
								DialogResult dr = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
								// Yes unsubscribes this handler so that workbook is not asked
								// again; No cancels the close; either answer marks the event
								// handled.
								if(dr == DialogResult.Yes) {
									// The users wants to close Excel
									args.Workbook.Close -= new WorkbookBeforeCloseEventHandler(Workbook_BeforeClose);
								} else {
									// The users decided not to close.
									args.Cancel = true;
								}
								args.Handled = true;
							}
						}
					}
				}
			}
		}

		private void Workbook_OnDisconnect(object sender, WorkbookEventArgs args)
		{
			// Null or unknown workbooks are ignored, and an exception while checking counts as not
			// ours.
			try {
				if(args.Workbook == null)
					return;
				if(!_workbooks.Contains(args.Workbook))
					return;
			} catch {
				return;
			}

			// Unsubscribing before disposal keeps this handler from running again for the same
			// wrapper.
			args.Workbook.OnDisconnect -= new WorkbookDisconnectEventHandler(Workbook_OnDisconnect);
			((IDisposable)args.Workbook).Dispose();
			try {
				_workbooks.Remove(args.Workbook);
			} catch { }
		}

		private void VariableOrganizer_AfterDragNodes(object sender, AfterDragNodesEventArgs e)
		{
			Form form = (Form)sender;
			// Acts only when the drop target window is a child of Excel's main window.
			if(e.hWnd != IntPtr.Zero && User32.IsChild(_XLWin.Handle, e.hWnd)) {
				// Grab the excel active workbook and make sure
				// that it is an ASW workbook.  If it's not an ASW
				// workbook, don't allow variables to be dragged onto...
				Workbook wb = Global.Application.ActiveWorkbook;
				if(wb == null) {
					MessageBox.Show(Global.GetString("FailedToCaptureEventWbNotASW", Global.TgtResStr.log, "ASWXLApp"),
						Global.AppDisplayName);
					return;
				}

				// The current Excel selection is the place where the table is created.
				Excel.Range range = _XLApp.Selection as Excel.Range;
				if(range == null) {
					MessageBox.Show(Global.GetString("FailedToCaptureEventValsNotOnRng", Global.TgtResStr.log, "ASWXLApp"),
					Global.AppDisplayName);
					return;
				}

				try {
					// The "ASWXL.MVO.Data" payload is deserialized with a context bound to the
					// active wrapper that excludes clipboard handling; the context is disposed
					// right after.
					Stream stream = e.dobj.GetData("ASWXL.MVO.Data") as Stream;
					IFormatter formatter = new BinaryFormatter();
					PersistContext ctx = new PersistContext(wb, PersistContextStates.ExcludeClipboard);
					formatter.Context = new StreamingContext(StreamingContextStates.All, ctx);
					stream.Position = 0;
					ASWXLVariableClipboardFormat obj = formatter.Deserialize(stream) as ASWXLVariableClipboardFormat;
					ctx.Dispose();
					// A table is created only when the payload's table maps to a child controller,
					// through its parent controller; all errors are swallowed.
					ChildTableController child = wb.DataSetController.GetTableController(obj.Table) as ChildTableController;
					if(child != null) {
						child.ParentTableController.CreateTable(wb, range, obj);
					}
				} catch { }
			}
		}

		#endregion

		#region Public Members

		public ModelVariableOrganizer Organizer
		{
			get { return _mvo; }
		}

		public CommandBarBuilder CommandBars
		{
			get { return _cmdbars; }
		}

		public WorkbookCollection Workbooks
		{
			get { return _workbooks; }
		}


		/// <summary>
		/// Built once; the drag handler is attached and OrganizerCreated is raised only on that
		/// first creation.
		/// </summary>
		public ModelVariableOrganizer ConstructModelVariableOrganizer()
		{
			if(_mvo == null) {
				_mvo = ModelVariableOrganizer.Create();
				_mvo.AfterDragNodes += new AfterDragNodesEventHandler(VariableOrganizer_AfterDragNodes);
				this.RaiseOrganizerCreated(EventArgs.Empty);
			}
			return _mvo;
		}

		#region Preferences
		private void LoadPreferences()
		{
			// Load any persisted global preferences...
			try {
				// Stored as "ASWXLAddin.Settings" in the application data directory; a missing
				// file leaves the empty table.
				string prefsfile = Path.Combine(Config.ApplicationDataDirectory, "ASWXLAddin.Settings");
				if (File.Exists(prefsfile))
				{
					using (Stream stream = File.Open(prefsfile, FileMode.Open))
					{
						// Read with the preferences surrogate selector and a File | Persistence
						// context; failures are logged and the current table is kept.
						IFormatter formatter = new BinaryFormatter(new PreferencesSurrogateSelector(), new StreamingContext(StreamingContextStates.File | StreamingContextStates.Persistence));
						_globalPreferences = (Hashtable)formatter.Deserialize(stream);
					}
				}
			}
			catch (Exception err)
			{
				if (log.IsErrorEnabled) log.Error(Global.GetString("FailureRetrievingGlobalPrefs", Global.TgtResStr.log, "ASWXLApp"), err);
			}
		}

		public IDictionary Preferences
		{
			get { return _globalPreferences; }
		}

		private void SavePreferences()
		{
			// Save any persisted global preferences...
			try
			{
				string prefsfile = Path.Combine(Config.ApplicationDataDirectory, "ASWXLAddin.Settings");
				// File.Create overwrites any earlier file; failures are logged, not thrown.
				using (Stream stream = File.Create(prefsfile))
				{
					IFormatter formatter =
						new BinaryFormatter();
					formatter.Serialize(stream, _globalPreferences);
				}
			}
			catch (Exception err)
			{
				if (log.IsErrorEnabled) log.Error(Global.GetString("FailureWritingGlobalPrefs", Global.TgtResStr.log, "ASWXLApp"), err);
			}
		}
		#endregion

		public void SetStatusBarText(string text)
		{
			try
			{
				// Null text assigns false, which hands the status bar back to Excel's own text.
				_XLApp.StatusBar = text != null ? text : (object)false;
			} catch (COMException err) {
				// The status bar can be unavailable if Excel is unstable.
				// If it is in this state, our Excel object will throw a COMException.
				if(err.ErrorCode == -2147221080 ||
					err.ErrorCode == -2146827284) { 
					this.Disconnect();
				}
				if (log.IsInfoEnabled) log.Info(Global.GetString("FailtureToSetStatusBarStatus", Global.TgtResStr.log, "ASWXLApp"), err);
			} catch (Exception err) {
				if (log.IsInfoEnabled) log.Info(Global.GetString("FailtureToSetStatusBarStatus", Global.TgtResStr.log, "ASWXLApp"), err);
			}
		}

		#endregion

		#region IOSEApplication Members

		IOSEWorkbook IOSEApplication.ActiveWorkbook
		{
			get { return _activeWorkbook; }
		}

		/// <summary>
		/// A COM workbook that is not an Excel.Workbook becomes null, which FindWorkbook cannot
		/// match.
		/// </summary>
		IOSEWorkbook IOSEApplication.FindWorkbook(Microsoft.Office.Interop.Excel._Workbook excel)
		{
			return this.FindWorkbook(excel as Excel.Workbook);
		}
		
		bool IOSEApplication.ExecuteCommand(string commandType)
		{
			// The command string is passed straight to CommandHelper, and its result is returned
			// unchanged.
			return Commands.CommandHelper.Execute(commandType);
		}

		object IOSEApplication.Invoke(string typeString, string method, object args)
		{
			try
			{
				// The type is resolved case-insensitively and throws when not found; only the
				// first member with that name is used, and fields or other kinds fall through.
				Type type = Type.GetType(typeString, true, true);
				if(type != null) {
					System.Reflection.MemberInfo[] members = type.GetMember(method, System.Reflection.MemberTypes.All, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.GetProperty);
					if(members != null && members.Length > 0) {
						MemberInfo mi = members[0];
						if(mi.MemberType == MemberTypes.Method || mi.MemberType == MemberTypes.Property) {
							// A property is invoked through its getter.
							MethodInfo mthInfo = mi as MethodInfo ?? ((PropertyInfo)mi).GetGetMethod();
							if(mthInfo.IsStatic) {
								// Static: an array or null is the argument list, and any other
								// value is wrapped as the single argument.
								if(args == null || args.GetType().IsArray) {
									return mthInfo.Invoke(null, args as object[]);
								} else {
									return mthInfo.Invoke(null, new object[] { args } );
								}
							} else {
								if(args != null) {
									// Instance: the array's first element is the target and the
									// rest are arguments. Example: {obj, 5} calls obj.Method(5),
									// while a non-array value is the target of a call with no
									// arguments.
									if(args.GetType().IsArray) {
										object[] nargs = args as object[];
										object invokeObj = nargs[0];
										object[] invokeArgs = new object[nargs.Length - 1];
										Array.Copy(nargs, 1, invokeArgs, 0, invokeArgs.Length);
										return mthInfo.Invoke(invokeObj, invokeArgs);
									} else {
										return mthInfo.Invoke(args, new object[0]);
									}
								}
							}
						}
					}
				}
			} catch { }

			// Reached on any failure, on an unresolved member, or on an instance member with null
			// args.
			return Missing.Value;
		}

		#endregion

		#region Spreadsheet Update Fascades
		/// <summary>
		/// Raised only when the counter crosses to or from zero. Example: 0→1 raises, 1→2 does not,
		/// 2→0 raises.
		/// </summary>
		public event EventHandler SuspendUpdatesChange;
		public int SuspendUpdates
		{
			get { return _suspendUpdates; }
			set
			{
				if(_suspendUpdates != value) {
					bool bRaise = false;
					if(_suspendUpdates == 0)
						bRaise = true;

					_suspendUpdates = value;

					if(_suspendUpdates == 0)
						bRaise = true;

					if(bRaise && this.SuspendUpdatesChange != null)
						this.SuspendUpdatesChange(this, EventArgs.Empty);
				}
			}
		}

		public int SuspendScreenUpdates
		{
			get { return _suspendScreenUpdates; }
			set
			{
				if(_suspendScreenUpdates != value) {
					// On leaving zero the current ScreenUpdating is saved (true if it cannot be
					// read) and switched off only if it was on.
					if(_suspendScreenUpdates == 0) {
						Excel.Application app = Global.Application.UnderlyingObject;
						if(app != null) {

							try
							{
								_savedScreenUpdating = app.ScreenUpdating;
							} catch { _savedScreenUpdating = true; }
							if (_savedScreenUpdating)
							{
								try { app.ScreenUpdating = false; } catch { }
							}
						}
					}
					_suspendScreenUpdates = value;
					// Restored only at zero and only if it was on, so an already-off state is left
					// alone.
					if(_suspendScreenUpdates == 0 && _savedScreenUpdating) {
						Excel.Application app = Global.Application.UnderlyingObject;
						if(app != null) {
							try { app.ScreenUpdating = _savedScreenUpdating; } catch { }
						}
					}
				}
			}
		}

		public int SuspendCalculations
		{
			get { return _suspendCalculations; }
			set
			{
				if(_suspendCalculations != value) {
					// On leaving zero the calculation mode is saved and set to manual if it was
					// not manual already; at zero the saved mode is written back. Example:
					// automatic becomes manual at 0→1 and automatic again at 1→0.
					if(_suspendCalculations == 0) {
						_savedCalculation = Global.Application.UnderlyingObject.Calculation;
						if(_savedCalculation != Excel.XlCalculation.xlCalculationManual) {
							try { Global.Application.UnderlyingObject.Calculation = Excel.XlCalculation.xlCalculationManual; } catch { }
						}
					}
					_suspendCalculations = value;
					if(_suspendCalculations == 0) {
						try { Global.Application.UnderlyingObject.Calculation = _savedCalculation; } catch { }
					}
				}
			}
		}
		#endregion

		#region SetStatusText
		/// <summary>
		/// Clears the status text through the same path as the form timer.
		/// </summary>
		private void OnTimedClearStatus(object sender, System.Timers.ElapsedEventArgs e)
		{
			ClearStatusText();
		}
		/// <summary>
		/// The lock on this serializes callers; the organizer mirrors the text while it is visible.
		/// </summary>
		public void SetStatusText(string text, double time)
		{
			// Ensure single thread access..
			lock(this) {
				bool statusbarFailed = false;

				if(_mvo != null && _mvo.Visible)
					_mvo.SetStatusText(text);

				if(this.UnderlyingObject != null) {
					// While Excel's main window is disabled the status bar is not touched, and the
					// update counts as failed.
					if (User32.IsDisabled(Global.ExcelWin.Handle))
					{
						statusbarFailed = true;
					}
					else
					{
						try { this.UnderlyingObject.StatusBar = text != null ? text : (object)false; }
						catch { statusbarFailed = true; }
					}
				}

				if(text != null) {
					// NaN means the 10000 ms default; infinity keeps the text with no timer; any
					// other value restarts the timer with that interval. Example: 2500.0 becomes
					// 2500 ms.
					if(double.IsNaN(time)) {
						time = 10000.0;
					}

					if(double.IsInfinity(time)) {
						if(statusFormTimer != null) {
							statusFormTimer.Stop();
							statusFormTimer.Enabled = false;
							statusFormTimer.Tick -= new EventHandler(statusFormTimer_Tick);
							statusFormTimer.Dispose();
							statusFormTimer = null;
						}
					} else if(statusFormTimer == null) {
						statusFormTimer = new System.Windows.Forms.Timer();
						statusFormTimer.Interval = (int)time;
						statusFormTimer.Enabled = true;
						statusFormTimer.Tick += new EventHandler(statusFormTimer_Tick);
						statusFormTimer.Start();
					} else {
						// The tick handler is removed before it is added again, so a reused timer
						// never holds it twice.
						statusFormTimer.Tick -= new EventHandler(statusFormTimer_Tick);
						statusFormTimer.Stop();
						statusFormTimer.Enabled = false;
						statusFormTimer.Interval = (int)time;
						statusFormTimer.Tick += new EventHandler(statusFormTimer_Tick);
						statusFormTimer.Enabled = true;
						statusFormTimer.Start();
					}
				}
				else if(text == null) {
					if(statusFormTimer != null) {
						// If clearing failed, the timer is kept, so its next tick tries the clear
						// again.
						if (!statusbarFailed) {
							statusFormTimer.Enabled = false;
							statusFormTimer.Stop();
							statusFormTimer.Tick -= new EventHandler(statusFormTimer_Tick);
							statusFormTimer.Dispose();
							statusFormTimer = null;
						}
					}
				}
				// DoEvents lets Excel paint the new text; the guard stops a nested call from
				// pumping again.
				if(!_isInSetStatusTextDoEvents) {
					try {
						if(!_isInSetStatusTextDoEvents) {
							_isInSetStatusTextDoEvents = true;
							if(!DisableStatusTextDoEventsUpdate)
								System.Windows.Forms.Application.DoEvents();
						}
					} catch {
					} finally {
						_isInSetStatusTextDoEvents = false;
					}
				}
			}
		}
		public void ClearStatusText()
		{
			SetStatusText(null, double.NaN);
		}


		/// <summary>
		/// Routes status text raised through Log to this object.
		/// </summary>
		private void Log_StatusTextChanged(string message, double time)
		{
			this.SetStatusText(message, time);
		}

		/// <summary>
		/// Each tick clears the text, and a successful clear disposes the timer.
		/// </summary>
		private void statusFormTimer_Tick(object sender, System.EventArgs e)
		{
			ClearStatusText();
		}

		#endregion

		#region Events
		[Browsable(false)]
		public EventMessageArray Events
		{
			get { return _eventArray; }
		}

		private void LogAppender_LogEvent(object sender, LoggingEventArgs args)
		{
			// Trimming runs before the add, removing 50 of the oldest at a time. Example: with a
			// limit of 500, a count of 551 drops to 501 and then grows to 502.
			if(_eventLogSizeLimit > 0) {
				while(_eventArray.Count > _eventLogSizeLimit + 50) {
					_eventArray.RemoveRange(0, 50);
				}
			}

			_eventArray.Add(args.Message);
		}

		/// <summary>
		/// Re-resolves the appender by name after a reset and moves the subscription from the old
		/// instance to the new one.
		/// </summary>
		private void rootLogger_ConfigurationResetEvent(object sender, EventArgs e)
		{
			if(LogManager.GetRepository() is log4net.Repository.Hierarchy.Hierarchy) {
				log4net.Repository.Hierarchy.Hierarchy rootLogger = (log4net.Repository.Hierarchy.Hierarchy) LogManager.GetRepository();
				if(_logAppender != null)
					_logAppender.LogEvent -= new LoggingEventHandler(LogAppender_LogEvent);
				_logAppender = rootLogger.Root.GetAppender("EventLogAppender") as EventLogAppender;
				if(_logAppender != null)
					_logAppender.LogEvent += new LoggingEventHandler(LogAppender_LogEvent);
			}
		}

		/// <summary>
		/// Same rebinding after a configuration change.
		/// </summary>
		private void rootLogger_ConfigurationChangedEvent(object sender, EventArgs e)
		{
			if(LogManager.GetRepository() is log4net.Repository.Hierarchy.Hierarchy) {
				log4net.Repository.Hierarchy.Hierarchy rootLogger = (log4net.Repository.Hierarchy.Hierarchy) LogManager.GetRepository();
				if(_logAppender != null)
					_logAppender.LogEvent -= new LoggingEventHandler(LogAppender_LogEvent);
				_logAppender = rootLogger.Root.GetAppender("EventLogAppender") as EventLogAppender;
				if(_logAppender != null)
					_logAppender.LogEvent += new LoggingEventHandler(LogAppender_LogEvent);
			}
		}

		/// <summary>
		/// Singly linked list keyed by EventTypes; new keys are pushed at the head and handlers for
		/// a key are combined into one multicast delegate.
		/// </summary>
		internal sealed class EventTypesHandlerList :IDisposable
		{
			private ListEntry head;

			public EventTypesHandlerList()
			{
			}

			public void AddHandler(EventTypes key, Delegate value)
			{
				ListEntry found = Find(key);
				if(found != null) {
					// Delegate.Combine with an existing entry appends, so one handler added twice
					// runs twice.
					found.handler = Delegate.Combine(found.handler, value);
				} else {
					head = new ListEntry(key, value, head);
				}
			}

			public void Dispose()
			{
				head = null;
			}

			private ListEntry Find(EventTypes key)
			{
				ListEntry found = head;
				while(found != null) {
					if(found.key == key) {
						break;
					}
					found = found.next;
				}
				return found;
			}

			public void RemoveHandler(EventTypes key, Delegate value)
			{
				ListEntry found = Find(key);
				if(found != null) {
					// Removing the last handler leaves the entry in place with a null delegate, so
					// the indexer then returns null.
					found.handler = Delegate.Remove(found.handler, value);
				}
			}

			public Delegate this[EventTypes key]
			{
				get {
					ListEntry found = Find(key);
					if(found == null)
						return null;
					return found.handler;
				}

				// Replaces the whole delegate for a key instead of combining.
				set {
					ListEntry found = Find(key);
					if(found != null) {
						found.handler = value;
					} else {
						head = new ListEntry(key, value, head);
					}
				}
			}

			private sealed class ListEntry
			{
				internal Delegate handler;
				internal EventTypes key;
				internal ListEntry next;
				public ListEntry(EventTypes key, Delegate handler, ListEntry next)
				{
					this.next = next;
					this.key = key;
					this.handler = handler;
				}
			}
		}

		#endregion

		#region Stuff
		/// <summary>
		/// Created in OnAddinsUpdate, cleared in OnBeginShutdown, and replaceable through this
		/// setter.
		/// </summary>
		public RibbonUI RibbonUI
		{
			get { return _ribbonUI; }
			set { _ribbonUI = value; }
		}

		/// <summary>
		/// Created on the first call only; later calls keep the existing controller.
		/// </summary>
		public void CreateTableActionPane()
		{
			if (_actionPaneController == null)
				_actionPaneController = new ASWActionPaneController();
		}

		public ASWActionPaneController ActionPaneController
		{
			get { return _actionPaneController; }
		}
		#endregion
	}
}
