using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Text;

using Excel = Belnelia.Enterprise.Interop.Excel;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public partial class ExcelWrapper {

		// private fields
		private Excel.Application xlApp;
		/// <summary>
		/// Raised by Excel before any workbook closes; kept in a field so the same delegate
		/// instance can be detached later.
		/// </summary>
		private Excel.AppEvents_WorkbookBeforeCloseEventHandler eventDel_BeforeBookClose;
		private bool visible;
		private bool userControl;

		// threading fields
		private Queue workQ;
		private RefreshUIDel refreshUI;
		/// <summary>
		/// Single worker thread that owns every Excel call; public methods only enqueue work and
		/// wait on it.
		/// </summary>
		private Thread t;
		private WorkItem currentRequest;
		private bool done;
		/// <summary>
		/// Work handlers take one state object; WorkProcArgArray handlers take an argument array.
		/// ThreadProc picks the invoke path by delegate type.
		/// </summary>
		private delegate object WorkProc(object procState);
		private delegate object WorkProcArgArray(object[] args);

		// cell change event
		private Hashtable workbookNames;
		private Excel.DocEvents_ChangeEventHandler eventDel_CellsChange;
		private Excel.Worksheet xlOptionSheet;
		private string cellEventText;
		private int eventCount;

		public delegate object ExecuteMacroDel(object[] args);

		// Constructor
		public ExcelWrapper(RefreshUIDel refreshUI ) : this (System.Threading.ThreadPriority.Normal, false, "DPCQueue", refreshUI) {}
		/// <summary>
		/// The thread is created but not started; ApartmentState can only be set before Start is
		/// called.
		/// </summary>
		public ExcelWrapper( ThreadPriority threadPriority, bool useBackgroundThread, string threadName, RefreshUIDel refreshUI ) {
			this.refreshUI = refreshUI;
			workQ = new Queue();
			t = new Thread(new ThreadStart(ThreadProc));
			t.IsBackground = useBackgroundThread;
			t.Priority = threadPriority;
			t.Name = threadName;

			workbookNames = new Hashtable();
		}

		public ApartmentState ApartmentState {
			get { return t.GetApartmentState(); }
			set {
				// Thread.SetApartmentState throws once the thread has started, so the check gives
				// a clearer message first.
				if (t.ThreadState != ThreadState.Unstarted)
					throw new ApplicationException("ApartmentState must be set before calling Start");

				t.SetApartmentState(value);
			}
		}

		public bool WasExcelAppCreated {
			get {
				return ( xlApp != null );
			}
		}

		public void Start() { t.Start(); }

		// Public methods
		public void Stop() { Stop(-1); }			// blocks until timeout occurs or the thread exits

		/// <summary>
		/// The close-Excel request is queued first so the worker runs it before seeing done; the
		/// 100 ms sleep gives it a head start. If the worker is still busy after that, setting done
		/// makes it skip any items still queued, and their callers wait forever in WaitForResult.
		/// </summary>
		public bool Stop(int timeoutMilliseconds) {
			WorkProc dummyProc = new WorkProc(_CloseExcel);
			object dummyVarRef = null;
			Enqueue( dummyProc, dummyVarRef);
			Thread.Sleep(100);
			lock (workQ) {
				done = true;
				Monitor.Pulse(workQ);
			}

			// Join with -1 waits without limit; returns false if the worker has not exited within
			// the timeout.
			return t.Join(timeoutMilliseconds);
		}

		public bool OpenWorkbook (string fileName) {
			// Empty names return false without queuing anything; a null name throws here on the
			// caller's thread.
			if (fileName.Length > 0) {

				WorkProc d = new WorkProc( this._OpenWorkbook );
				WorkItem PreparedRequest = this.Enqueue( d, fileName );

				//true if Execution succeeded
				if (this.WaitForResult(PreparedRequest) is bool) {
					return (bool)PreparedRequest.Results;
				}
			}

			return false;
		}


		public Hashtable GetWorksheets() {
			WorkProc proc = new WorkProc( this._GetWorksheets );
			WorkItem PreparedRequest = this.Enqueue( proc, (object)null );

			if ( WaitForResult( PreparedRequest ) is Hashtable ) {
				return (Hashtable) PreparedRequest.Results;
			}
			return null;
		}

		public bool SelectWorkbook (string fileName, bool visable) {
			if (fileName.Length > 0) {

				WorkProcArgArray d = new WorkProcArgArray( this._SelectWorkbook );
				WorkItem PreparedRequest = this.Enqueue( d, new object[] {fileName, visable } );

				if (this.WaitForResult(PreparedRequest) is bool) {
					return (bool)PreparedRequest.Results;
				}
			}

			return false;
		}

		public bool CloseWorkbook (string fileName) {
			if (fileName.Length > 0) {

				WorkProc d = new WorkProc( this._CloseWorkbook );
				WorkItem PreparedRequest = this.Enqueue( d, ((object)fileName) );

				if (this.WaitForResult(PreparedRequest) is bool) {
					return (bool)PreparedRequest.Results;
				}
			}

			return false;
		}

		public bool IsWorkbookOpen (string fileName) {
			bool open = false;

			//The Key is the file name, the object inside is the full path.
			string workbookName = Path.GetFileName(fileName);
			// workbookNames is shared with the worker thread and the Excel close event, so every
			// access locks it.
			lock (workbookNames) {
				open = workbookNames.Contains(workbookName);
			}
			return open;
		}

		/// <summary>
		/// The getter returns the cached value; the setter blocks until the worker has applied it
		/// and keeps whatever Excel reports back.
		/// </summary>
		public bool Visable {
			set {

				WorkProc d = new WorkProc( this._Visable );
				WorkItem PreparedRequest = this.Enqueue( d, value );

				//true if Execution succeeded
				if (this.WaitForResult(PreparedRequest) is bool) {
					this.visible = (bool)PreparedRequest.Results;
				}
			}

			get { return this.visible; }
		}

		public bool UserControl {
			set {

				WorkProc d = new WorkProc( this._UserControl );
				WorkItem PreparedRequest = this.Enqueue( d, value );

				//true if Execution succeeded
				if (this.WaitForResult(PreparedRequest) is bool) {
					this.userControl = (bool)PreparedRequest.Results;
				}
			}
			get { return this.userControl; }
		}

		public object ExecuteMacro(string workbookName, string macroName, object[] args) {
			object returnVal = (object)null;

			if (macroName.Length > 0) {
				//arguments to the macro (if any) go here
				int argCnt = 0;
				// Workbook and macro names take slots 0 and 1; caller arguments follow. Three args
				// give an array of 5.
				if (args == null) {
					argCnt=2;
				} else {
					argCnt=args.Length + 2;
				}
				object[] myArgs = new object[argCnt];
				myArgs[0] = workbookName;
				myArgs[1] = macroName;
				if (argCnt > 2) {
					args.CopyTo(myArgs, 2);		//start at position 2
				}

				WorkProcArgArray d = new WorkProcArgArray( this._ExecuteMacro );
				WorkItem preparedRequest = this.Enqueue( d, myArgs );

				//Return value Execution succeeded
				returnVal = this.WaitForResult( preparedRequest );

			}
			return returnVal;
		}

		// EnableCellChangeEvent stores a statusText format string that will be used (after wrapping with the value from the cell) to update the status bar of the import request (and by proxy, the Excel UI).
		// Examples of a statusText format strings: "Cell Changed: {0}" or "Cell Changed: (This is the new value: {0})"
		public bool EnableCellChangeEvent( string workbookName, string sheetName, string eventText ) {
			object[] eventInfo = new object[3];
			eventInfo[0] = workbookName;
			eventInfo[1] = sheetName;
			eventInfo[2] = eventText;

			WorkProcArgArray proc = new WorkProcArgArray( this._EnableCellChangeEvent );
			WorkItem preparedRequest = Enqueue( proc, eventInfo );

			object retVal = WaitForResult( preparedRequest );

			// Anything but a literal true, including an error string or null, counts as failure.
			return ( retVal is bool && (bool)retVal == true );
		}

		public bool DisableCellChangeEvent() {

			WorkProc proc = new WorkProc( this.DisableCellChangeEvent );
			WorkItem preparedRequest = Enqueue( proc, (object)null );

			object retVal = WaitForResult( preparedRequest );

			return ( retVal is bool && (bool)retVal == true );
		}

		// Private methods
		private void CellsChange( Excel.Range target ) {

			string statusText = null;
			int count = 0;

			object targetText = target.Text; //where target is the range involved in the cells change event
			string str = null;
			if ( targetText != null )
				str = targetText.ToString();

			lock(this) {
				statusText=cellEventText;
				// The counter only advances while a status format is set, so it restarts from the
				// last value, not zero, after a disable.
				if ( !(cellEventText == null || cellEventText.Length==0) )
					count = ++eventCount;
			}

			if ( statusText != null && statusText.Length > 0 ) {
				StringBuilder msg = new StringBuilder();
				// The format gets the cell text as {0}; an empty cell falls back to the running
				// event count, e.g. "Cell Changed: 3".
				if ( str != null && str.Length > 0 )
					msg.AppendFormat( statusText, str );
				else
					msg.AppendFormat( statusText, count );

				lock(this) {
					if ( currentRequest != null )
						currentRequest.updateStatus = msg.ToString();
				}
			}
		}

		/// <summary>
		/// Keeps workbookNames in step when a workbook is closed from the Excel UI rather than
		/// through this class.
		/// </summary>
		private void BeforeBookClose(Excel.Workbook Wb, ref bool Cancel )
		{
			//Check if the workbook is known
			string name = Wb.Name;

			lock(workbookNames) {
				if ( workbookNames.Contains( name ) )
					workbookNames.Remove( name );
			}
		}

		private object _CloseExcel(object dummy) {

			ArrayList closeNames = new ArrayList();

			if ( xlApp != null ) {

				// Names are copied out and the table cleared under the lock, so the Excel close
				// calls run without holding it and BeforeBookClose can still take the lock.
				lock( workbookNames ) {

					// Generate a list of workbooks to close.
					foreach ( DictionaryEntry de in workbookNames ) {
						closeNames.Add( de.Key );
					}
					workbookNames.Clear();
				}

				// now close all the ones we had opened.
				for ( int i=0; i < closeNames.Count; ++i ) {
					ExcelUtilities.CloseWorkbook( xlApp, (string)closeNames[i] );
				}
				// make excel go away on its own
				xlApp.Visible=false;
				ExcelUtilities.CloseExcel(xlApp);
				xlApp = null;
			}
			return null;
		}

		#region _ _Excel Workers
		/// <summary>
		/// Polls every 200 ms after an initial 50 ms, pushing pending status text to the UI and
		/// clearing it so each message is shown once. A string result starting with "Error:" is
		/// also reported as an error.
		/// </summary>
		private object WaitForResult( WorkItem item ) {

			bool isFinished = false;
			//If result has not completed, we
			//need to wait until it does
			//To give the control back to the user
			//Give a little bit of time if computation would be finished
			//very fast
			string newStatusText = "";
			Thread.Sleep(50);
			if ( !item.IsComplete ) {
				while ( !isFinished ) {

					//Put thread to sleep for a short period
					Thread.Sleep( 200 );
					//set condition to exit loop

					if ( !item.IsComplete ) {
						lock(this) {
							newStatusText = item.UpdateStatus;
							item.UpdateStatus = "";
						}
						refreshUI( newStatusText, false );

					} else {

						isFinished = true;
					}
				}
			}

			if ( item.Results != null && item.Results.GetType() == typeof( String ) && ((String)item.Results).StartsWith( "Error:" ) ) {
				this.refreshUI( (String)item.Results, true );
			}
			return item.Results;
		}

		private object _OpenWorkbook (object fileNameArg) {

			bool alreadyOpen = false;

			if ( CheckExcelInstance() ) {
				string fileName = fileNameArg as string;

				if ( !string.IsNullOrEmpty(fileName) ) {

					//The Key is the file name, the object inside is the full path.
					string workbookName = Path.GetFileName(fileName);

					lock( workbookNames ) {
						//If workbook is already open, it needs not be reloaded.
						alreadyOpen = workbookNames.Contains( workbookName );
					}

					//Open File only if not already existing in Excel session
					if ( !alreadyOpen ) {

						//Open The File

						lock( currentRequest ) {
							currentRequest.UpdateStatus = "Opening workbook: " + fileName;
						}
						if ( ExcelUtilities.OpenWorkbook( xlApp, fileName ) != null ) {
							lock( workbookNames ) {
								workbookNames.Add( workbookName, fileName );
							}
						}
					}


					//-select file
					if ( !ExcelUtilities.SelectWorkbook( xlApp, workbookName ) ) {

						lock ( currentRequest ) {
							currentRequest.SetComplete( string.Format( "Error: Specified workbook not found: {0}.", fileName ) );
						}
					}

					return true;
				}
			}
			return false;
		}

		private object _CloseWorkbook (object workbookName) {

			if ( CheckExcelInstance() && workbookName is string && ((string)workbookName).Length > 0 ) {
				//Check if the workbook is known
				string file=null;
				bool bookOpen=false;

				lock( this ) {
					if ( currentRequest != null )
						currentRequest.UpdateStatus = "Closing workbook: " + (string)workbookName;
				}

				// The key in the hashtable is the file name without its path.
				file = Path.GetFileName((string)workbookName);

				// Hiding Excel when the last tracked workbook closes keeps an empty session out of
				// sight.
				bookOpen=false;
				lock( workbookNames ) {
					if ( workbookNames.Contains( file ) ) {
						bookOpen=true;
						workbookNames.Remove( file );

						if ( workbookNames.Count <= 0 ) {
							visible = false;
							xlApp.Visible = false;
						}
					}
				}

				if (bookOpen == true ) {
					//Since excel itself allows the workbook to be open twice (a second instance is available as "read-only"
					//its better to just close all of it from this highest of levels.
					ExcelUtilities.CloseWorkbook( xlApp, file );
				}

				return true;
			}
			return false;
		}

		private object _SelectWorkbook (object[] args) {

			if ( CheckExcelInstance() ) {

				string workbookName = null;
				bool visable = false;
				if ( args.Length > 0 && args[0] is string ) {
					workbookName = (string)args[0];
				}

				if ( args.Length > 1 && args[1] is bool ) {
					visable = (bool)args[1];
				}


				//If name is not null, proceed
				if ( workbookName != null && workbookName.Length > 0 ) {

					lock( this ) {
						if ( currentRequest != null )
							currentRequest.UpdateStatus = "Selecting workbook: " + workbookName;

					}

					//-- make asure Excel is not hidden
					if ( visable ) {
						xlApp.Visible = true;
						visible = true;
					}
					//-select document
					if ( ExcelUtilities.SelectWorkbook( xlApp, Path.GetFileName((string)workbookName) ) ) {
						return true;
					}
				}
			}
			return false;
		}

		private object _GetWorksheets (object dummy) {
			if ( CheckExcelInstance() ) {
				return ExcelUtilities.GetWorksheets( xlApp );
			}
			return null;
		}

		private object _Visable ( object state ) {
			object retVal = false;

			if ( (state is bool) && CheckExcelInstance()) {
				this.xlApp.Visible = (bool)state;
				retVal = this.xlApp.Visible;
			}
			return retVal;
		}

		private object _UserControl ( object mode ) {
			object retVal = false;

			if ( (mode is bool) && CheckExcelInstance()) {
				this.xlApp.UserControl = (bool)mode;
				retVal = this.xlApp.UserControl;
			}
			return retVal;
		}

		private object _ExecuteMacro( object[] args ) {
			object returnVal = null;

			if ( CheckExcelInstance() ) {

				// we need at least two arguments (workbook name & macro name)
				string workbookName = args.Length > 0 ? args[0] as string : null;
				if ( !string.IsNullOrEmpty( workbookName ) ) {
					//-select file

					if ( ExcelUtilities.SelectWorkbook( xlApp, Path.GetFileName((string)workbookName) ) ) {
						string macroName = args.Length > 1 ? args[1] as string : null;

						// make the argument array once we have made sure we have a valid workbook and macroname
						object[] macroArgs = null;
						// Arguments past the first two are copied into their own array; with
						// exactly two, macroArgs stays null.
						if ( args.Length > 2 ) {
							// pass the rest of the arguments onto the excel adapter to run the macro on.
							macroArgs = new object[args.Length-2];
							for ( int i=2; i < args.Length; i++ ) {
								macroArgs[i-2] = args[i];
							}
						}

						// if we have a valid macro name we are ready to go
						if ( !string.IsNullOrEmpty( macroName ) ) {
							returnVal = ExcelUtilities.ExecuteMacro( xlApp, macroName, macroArgs );
						} else {
							// fail due to missing macro name
							lock( this.currentRequest ) {
								this.currentRequest.SetComplete( string.Format( "Error: Specified workbook not found: {0}.", workbookName ) );
							}
						}
					}
				}
			}

			return returnVal;
		}

		/// <summary>
		/// Safe to call when no sheet is hooked; it always reports true.
		/// </summary>
		public object DisableCellChangeEvent(object dummy) {
			if ( xlOptionSheet != null ) {
				xlOptionSheet.Change -= eventDel_CellsChange;
				xlOptionSheet = null;

				lock(this) {
					this.cellEventText = "";
				}
			}
			return true;
		}
		#endregion

		// private methods

		#region _ _ WorkQ Maintenance
		private WorkItem Enqueue (WorkProc proc, object procState ) {
			WorkItem item = null;

			lock (workQ) {
				item = new WorkItem( proc, procState );
				((Queue)workQ).Enqueue( item );
				Monitor.Pulse(workQ);
			}
			return item;
		}
		private WorkItem Enqueue (WorkProcArgArray proc, object[] args ) {
			WorkItem item = null;

			lock (workQ) {
				item = new WorkItem( proc, args );
				((Queue)workQ).Enqueue( item );
				Monitor.Pulse(workQ);
			}
			return item;
		}

		private WorkItem Enqueue (Delegate target, object[] args ) {
			WorkItem item = null;

			lock (workQ) {
				item = new WorkItem( target, args );
				((Queue)workQ).Enqueue( item );
				Monitor.Pulse(workQ);
			}
			return item;
		}

		private void ThreadProc() {
			// Wait for work requests
			lock (workQ) {
				while (!done) {
					// Loops on Wait because Pulse may arrive with an empty queue or with done set.
					while ((!done) && (((Queue)workQ).Count == 0)) {
						Monitor.Wait(workQ);
					}

					if ( !done ) {

						// The catch turns a failing handler into an "Error: " result so the
						// waiting caller is released and not left waiting.
						try {
							object returnValue = null;
							// The worker still holds the workQ lock here, so Enqueue from other
							// threads blocks until the current item finishes.
							lock(this) {
								currentRequest = (WorkItem) ((Queue)workQ).Dequeue();
							}

							if ( currentRequest.proc is WorkProc ) {
								returnValue = ((WorkProc)(currentRequest.proc)).Invoke (currentRequest.procState);
							} else if ( currentRequest.proc is WorkProcArgArray ) {
								returnValue = ((WorkProcArgArray)(currentRequest.proc)).Invoke (currentRequest.procArgs);
							} else {
								// Fallback for delegates of other types, called through reflection
								// with procArgs.
								returnValue = currentRequest.proc.DynamicInvoke (currentRequest.procArgs);
							}

							lock(this) {
								currentRequest.SetComplete (returnValue);
								currentRequest = null;
							}

						} catch( Exception e) {
							lock( this ) {
								currentRequest.SetComplete( "Error: " + e.Message );
								currentRequest = null;
							}
						}
					}

				}
			}
		}
		#endregion

		/// <summary>
		/// Nested class to contain a work request
		/// </summary>
		private class WorkItem {
			internal readonly Delegate proc;
			internal readonly Object  procState;
			internal readonly Object[] procArgs;
			internal bool complete;
			internal object results;
			internal string updateStatus;

			internal WorkItem (WorkProc proc, Object state) {
				this.proc      = proc;
				this.procState = state;
				this.procArgs  = null;
				this.complete  = false;
				this.results = null;
				this.updateStatus = "";
			}

			internal WorkItem(WorkProcArgArray proc, object[] args ) {
				this.proc = proc;
				this.procState = null;
				this.procArgs = args;
				this.complete = false;
				this.results = null;
				this.updateStatus = "";
			}

			internal WorkItem (Delegate proc, Object[] state) {
				this.proc      = proc;
				this.procState = null;
				this.procArgs  = state;
				this.complete  = false;
				this.results = null;
				this.updateStatus = "";
			}

			// methods to access the nested members in a safe, threadsafe manner
			internal bool IsComplete {
				get {
					lock (this) {
						return (complete);
					}
				}
			}
			/// <summary>
			/// Results are written before complete is set, both under one lock, so a reader that
			/// sees complete also sees the result.
			/// </summary>
			internal void SetComplete(object results) {
				lock (this) {
					this.results = results;
					complete   = true;
				}
			}
			internal object Results {
				get {
					lock (this) {
						return (results);
					}
				}
			}
			internal string UpdateStatus {
				get {
					lock (this) {
						return(updateStatus);
					}
				}
				set {
					lock (this) {
						updateStatus = value;
					}
				}

			}
		}
	}
}
