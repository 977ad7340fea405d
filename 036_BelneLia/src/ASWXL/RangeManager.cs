/*
 * Tracks the special ranges of one owner workbook in a map from wrapped worksheets to range
 * collections, found by sheet name. It routes application-wide sheet change, calculate, selection,
 * rename and activate events, filtered to the owner, to the ranges on the affected sheet.
 * Calculation can be deferred through the SheetCalculateLock counter: while it is non-zero, sheet
 * names are queued, and they are replayed when it falls back to zero. A change that breaks a table
 * disconnects it and asks the user how to go on. Static helpers build, parse and resolve addresses
 * and insert, move, fill and clear cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Runtime.Serialization;
using System.Reflection;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;

using Microsoft.Office.Interop.Excel;

using BelneLia.Reflection;

using log4net;
using log4net.Core;

using BelneLia.ASWXL.Forms;
using BelneLia.ASWXL.Commands;
using BelneLia.ASWXL.Data;
using Range = BelneLia.ASWXL.Ranges.Range;

// Active Workbook Builder Excel
namespace BelneLia.ASWXL
{
    /// <summary>
    /// Manage the special ranges.
    /// </summary>
    [Serializable]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    public class RangeManager : ISerializable, IDisposable
    {
        /// <summary>
        /// log.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Keyed by worksheet wrapper, but every lookup here scans the pairs and compares
        /// pair.Key.Name with a sheet name string, so a sheet is found by its current name, and
        /// most lookups stop at the first pair with that name. Marked for persistence along with
        /// _owner, unlike the lock, queue and undo fields below.
        /// </summary>
        [Persistable]
        SheetRangeMap _sheetMap = new SheetRangeMap();
        /// <summary>
        /// Owner of range manager.
        /// </summary>
        [Persistable]
        Workbook _owner;

        /// <summary>
        /// sheet calculate lock.
        /// </summary>
        int _sheetCalculateLock = 0;
        /// <summary>
        /// sheet to be calculated.
        /// </summary>
        ArrayList _sheetCalculateQueue;

        /// <summary>
        /// Set only while the Restore branch of RaiseChange runs Excel's Undo; while it is set,
        /// RaiseCalculate drops events and RaiseChange does not show the broken-table dialog.
        /// </summary>
        bool _performingUndo = false;
        /// <summary>
        /// Set by RaiseChange when a change arrives during that undo; read afterwards to decide
        /// whether the restore took effect.
        /// </summary>
        bool _undoOperationCausedChange = false;
        /// <summary>
        /// Ranges of the tables being restored, which RaiseChange skips during the undo; cleared
        /// before and after each restore.
        /// </summary>
        List<Range> _currentRangesBeingRestored = new List<Range>();
             

        /// <summary>
        /// Construct a new object.
        /// </summary>
        /// <param name="owner">Workbook contains the range manager.</param>
        public RangeManager(Workbook owner)
        {
            // Every handler compares this reference with e.Workbook, so events from other
            // workbooks are ignored.
            _owner = owner;

            // These Application events fire for every open workbook, hence the owner filter in
            // each handler; the same five subscriptions are made in the deserialization
            // constructor and removed in Dispose.
            Global.Application.SheetChange += new WorkbookSheetRangeEventHandler(Application_SheetChange);
            Global.Application.SheetCalculate += new WorkbookSheetEventHandler(Application_SheetCalculate);
            Global.Application.SheetSelectionChange += new WorkbookSheetRangeEventHandler(Application_SheetSelectionChange);
            Global.Application.SheetRename += new WorkbookSheetRenameEventHandler(Application_SheetRename);
            Global.Application.SheetActivate += new WorkbookSheetActivateEventHandler(Application_SheetActivate);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~RangeManager()
        {
            // Runs the same cleanup as IDisposable.Dispose when the object is collected without
            // being disposed; IDisposable.Dispose suppresses finalization, so the cleanup does not
            // run twice.
            Dispose();
        }

        /// <summary>
        /// Release the event handlers and the sheet map.
        /// </summary>
        void Dispose()
        {
            // Removing a new delegate instance works because delegates compare equal when they
            // target the same method on the same object. Any exception while detaching is
            // swallowed, so the sheet map is still disposed below.
            if (Global.Application != null)
			{
				try {
					Global.Application.SheetChange -= new WorkbookSheetRangeEventHandler(Application_SheetChange);
					Global.Application.SheetCalculate -= new WorkbookSheetEventHandler(Application_SheetCalculate);
					Global.Application.SheetSelectionChange -= new WorkbookSheetRangeEventHandler(Application_SheetSelectionChange);
					Global.Application.SheetRename -= new WorkbookSheetRenameEventHandler(Application_SheetRename);
					Global.Application.SheetActivate -= new WorkbookSheetActivateEventHandler(Application_SheetActivate);
				}
				catch {
				}
			}

            // The map is disposed through its IDisposable interface.
            if (_sheetMap != null)
            {
                ((IDisposable)_sheetMap).Dispose();
            }
        }
        
        /// <summary>
        /// sheet calculate lock.
        /// </summary>
        public int SheetCalculateLock
        {
            get
            {
                return _sheetCalculateLock;
            }
            // Acts as a nesting counter: callers use SheetCalculateLock++ and -- around work, and
            // only transitions matter. Going from zero to non-zero starts an empty queue, and
            // going to zero replays the queued sheets. Moving between two non-zero values, e.g. 2
            // to 1, only stores the value.
            set 
            {
                // Assigning the current value does nothing, so it neither clears nor replays the
                // queue.
                if (value != _sheetCalculateLock)
                {
                    // new lock
                    if (_sheetCalculateLock == 0)
                    {
                        // The queue is created on the first lock and reused afterwards.
                        // RaiseCalculate and Application_SheetChange add to it whenever the lock
                        // is non-zero, so they depend on the lock having been raised through this
                        // setter.
                        if (_sheetCalculateQueue == null)
                        {
                            _sheetCalculateQueue = new ArrayList();
                        }
                        else
                        {
                            _sheetCalculateQueue.Clear();
                        }
                    }

                    // unlock
                    if (value == 0)
                    {
                        // Up to three replay passes, since calculating a sheet can queue further
                        // sheets for the next pass. Names still queued after the third pass stay
                        // in the queue until the next lock clears it.
                        for (int pass = 0; pass < 3; pass++)
                        {
                            if (_sheetCalculateQueue == null || _sheetCalculateQueue.Count == 0)
                            {
                                break;
                            }

                            // Snapshot, then clear, so sheets queued by this pass's calculations
                            // land in an empty queue for the next pass. Only sheet name strings
                            // are ever added, which the typed ToArray requires.
                            string[] sheets = (string[])_sheetCalculateQueue.ToArray(typeof(string));
                            _sheetCalculateQueue.Clear();

                            // One begin notification, flag true, covers every sheet of the pass; a
                            // matching notification with flag false follows once the ranges are
                            // calculated, the same pattern RaiseCalculate uses for one sheet.
                            if (SheetCalculate != null)
                            {
                                SheetCalculate.Invoke(this, new ASWXLSheetCalculateEventArgs(sheets, true));
                            }

                            // The replay calls InternalRaiseCalculate directly, so the undo,
                            // related-sheet and NeedCalculateEvent checks of RaiseCalculate are
                            // not made for queued sheets.
                            foreach (string sh in sheets)
                            {
                                InternalRaiseCalculate(sh);
                            }

                            if (SheetCalculate != null)
                            {
                                SheetCalculate.Invoke(this, new ASWXLSheetCalculateEventArgs(sheets, false));
                            }
                        }
                    }

                    // Stored only after the replay, so while the replay runs the lock still reads
                    // non-zero, and calculate or change events it causes are queued instead of
                    // being handled at once. Example: lock 1, queue {Sheet1}, set to 0. Pass 1
                    // calculates Sheet1; if that raises a calculate event for Sheet2, Sheet2 is
                    // queued and pass 2 calculates it. The queue is then empty, the loop stops and
                    // the lock becomes 0.
                    _sheetCalculateLock = value;
                }
            }
        }

        /// <summary>
        /// Add special range.
        /// </summary>
        /// <param name="range">special range.</param>
        /// <returns>return true if add successfully, otherwise return false.</returns>
        public bool AddRange(Range range)
        {
            // The sheet name is read from the Excel parent of the range's underlying object
            // through late-bound property access; an empty name rejects the range.
            string sheetname = BelneLia.Reflection.COMUtil.GetProperty(range.UnderlyingObject.Parent, "Name") as string;
            if (sheetname.Length == 0)
            {
                return false;
            }
            
            // The range joins the collection of the first pair with this sheet name; AddRange
            // itself does not look for the range elsewhere in the map.
            foreach (SheetRangePair pair in _sheetMap)
            {
                if (pair.Key.Name == sheetname)
                {
                    pair.Value.Add(range);
                    return true;
                }
            }

            // First range on a sheet: the sheet is looked up by name in the owner workbook and
            // wrapped, so the range must sit on a sheet of _owner. A new collection is mapped to
            // it before the range is added.
            Worksheet s2 = new Worksheet(_owner.UnderlyingObject.Worksheets.get_Item(sheetname) as Microsoft.Office.Interop.Excel.Worksheet, _owner);
            UnionRangeCollection anotherrs = new UnionRangeCollection();
            _sheetMap.Add(s2, anotherrs);
            anotherrs.Add(range);
            return true;
        }

        /// <summary>
        /// Remove specified range from the map.
        /// </summary>
        /// <param name="range">special range.</param>
        /// <returns>return true if remove successfully, otherwise return false.</returns>
        public bool RemoveRange(Range range)
        {
            // Uses the range's own SheetName rather than reading it from Excel as AddRange does.
            // An empty name is logged as a warning with the range address, and nothing is removed.
            string sheetname = range.SheetName;
            if (sheetname.Length == 0)
            {
                if (log.IsWarnEnabled)
                {
                    log.Warn(Global.GetString("SheetNotFoundInAddress", Global.TgtResStr.log, this, new string[] { range.Address }));
                }

                return false;
            }

			if (_sheetMap != null) {
				foreach (SheetRangePair pair in _sheetMap)
				{
					// A key whose Name cannot be read is skipped rather than ending the search.
					string tmpSheetName = string.Empty;
					try {
						tmpSheetName = pair.Key.Name;
					} catch {
						continue;
					}
					if (tmpSheetName == sheetname)
					{
						// Returns true as soon as the sheet matches; the result of Remove is not
						// consulted, so true does not show that the range was in the collection.
						pair.Value.Remove(range);
						return true;
					}
				}
			}

            return false;
        }

        /// <summary>
        /// Get offset of range from tableRange in rows.
        /// </summary>
        /// <param name="tableRange">Table range.</param>
        /// <param name="range">Specified range.</param>
        /// <returns>Offset in rows.</returns>
        public static int GetRowOffset(Microsoft.Office.Interop.Excel.Range tableRange, Microsoft.Office.Interop.Excel.Range range)
        {
            // The offset is the distance from the table's first row to the range's first row, or
            // -1 outside. The upper check includes tableRows, one past the last row. Example: a
            // table at row 5 with 3 rows gives 0 for row 5, 2 for row 7, 3 for row 8, and -1 for
            // rows 4 or 9.
            int offset = -1;

            int tableRow = (int)tableRange.Row;
            int tableRows = (int)tableRange.Rows.Count;

            int row = (int)range.Row;

            int diff = row - tableRow;

			if (diff >= 0 && diff <= tableRows) {
				offset = diff;
			}

            return offset;
        }

        /// <summary>
        /// Get offset of range from tableRange in columns.
        /// </summary>
        /// <param name="tableRange">Table range.</param>
        /// <param name="range">Specified range.</param>
        /// <returns>Offset in columns.</returns>
        public static int GetColOffset(Microsoft.Office.Interop.Excel.Range tableRange, Microsoft.Office.Interop.Excel.Range range)
        {
            // Same rule as GetRowOffset, on columns: a table starting at column B with 4 columns
            // gives 0 for B, 4 for F, and -1 for A or G.
            int offset = -1;

            int tableCol = (int)tableRange.Column;
            int tableCols = (int)tableRange.Columns.Count;

            int col = (int)range.Column;

            int diff = col - tableCol;

			if (diff >= 0 && diff <= tableCols) {
				offset = diff;
			}

            return offset;
        }

        /// <summary>
        /// Raised when the selection changes on a sheet of the owner workbook.
        /// </summary>
		public event ASWXLRangeSelectEventHandler SelectionChange;

        /// <summary>
        /// Raised before and after the special ranges of a sheet are calculated.
        /// </summary>
		public event ASWXLSheetCalculateEventHandler SheetCalculate;

        /// <summary>
        /// The sheet name is taken from the range's own worksheet.
        /// </summary>
        public bool Intersects(Microsoft.Office.Interop.Excel.Range range)
        {
            string name = range.Worksheet.Name;

            return Intersects(name, range);
        }

        /// <summary>
        /// Only the first pair with this name is asked, and its range collection does the overlap
        /// test; a sheet without an entry gives false.
        /// </summary>
        public bool Intersects(string name, Microsoft.Office.Interop.Excel.Range range)
        {
            foreach (SheetRangePair pair in _sheetMap)
            {
                if (pair.Key.Name == name)
                {
                    return pair.Value.Intersects(range);
                }
            }

            return false;
        }

		
        /// <summary>
        /// Each range on the given range's sheet is tested with Intersect, which yields null both
        /// for no overlap and for any exception, so such ranges are left out. The result keeps
        /// collection order and is empty when nothing overlaps or the sheet is not mapped.
        /// </summary>
        public Range[] GetIntersections(Microsoft.Office.Interop.Excel.Range range)
        {
            Microsoft.Office.Interop.Excel.Worksheet sheet = range.Worksheet;
            string name = sheet.Name;
            ArrayList rs = new ArrayList();

            foreach (SheetRangePair pair in _sheetMap)
            {
                if (pair.Key.Name == name)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        Range r = pair.Value[i];
                        Microsoft.Office.Interop.Excel.Range inter = RangeManager.Intersect(r.UnderlyingObject, range);
                        if (inter != null)
                        {
                            rs.Add(r);
                        }
                    }

                    break;
                }
            }

            return (Range[])rs.ToArray(typeof(Range));
        }

        /// <summary>
        /// Get a array of all ranges of the specified owner.
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        internal Range[] GetRangesWithOwner(IRangeOwner owner)
        {
            // Scans every sheet and keeps the ranges whose RangeOwner is the very same object as
            // owner, by reference identity, not Equals.
            ArrayList rs = new ArrayList();

            foreach (SheetRangePair pair in _sheetMap)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    Range r = pair.Value[i];
                    if (object.ReferenceEquals(r.RangeOwner, owner))
                    {
                        rs.Add(r);
                    }
                }
            }

            return (Range[])rs.ToArray(typeof(Range));
        }
        
        internal void RaiseBeforeDoubleClick(Microsoft.Office.Interop.Excel.Range range)
        {
        }

        internal void RaiseBeforeRightClick(Microsoft.Office.Interop.Excel.Range range)
        {
        }

        /// <summary>
        /// Handles a cell change on a sheet of the owner workbook. Only ranges owned by a
        /// ParentTableController.TableWrapper are examined and notified here; other ranges on the
        /// sheet get no change call from this method. Tables found broken are disconnected, and the
        /// user then picks how to continue.
        /// </summary>
        internal void RaiseChange(string sheet, Microsoft.Office.Interop.Excel.Range range)
        {
            // A change arriving while the Restore branch below runs Undo shows that the undo
            // changed something; the flag is read after Undo returns.
            if (this._performingUndo) {
                this._undoOperationCausedChange = true;
            }
            
            foreach (SheetRangePair pair in _sheetMap)
            {
                    if (pair.Key.Name == sheet) {
                        // Collects the tables broken by this change, so they are disconnected and
                        // reported once, after the loop.
                        List<ParentTableController.TableWrapper> brokenTablesList = new List<ParentTableController.TableWrapper>();

                        for (int i = 0; i < pair.Value.Count; i++)
                        {
                            Range ra = pair.Value[i];
                            
                            // During a restore, the ranges of the tables being restored are
                            // skipped; every other range is processed as usual.
                            if (!this._performingUndo || !this._currentRangesBeingRestored.Contains(ra)) {

                                ParentTableController.TableWrapper tableWrapper = ra.RangeOwner as ParentTableController.TableWrapper;

                                if (tableWrapper != null) {

                                    // A table range with an empty or whitespace address counts as
                                    // broken; continue also skips the removal check at the end of
                                    // the loop body.
                                    if (string.IsNullOrWhiteSpace(tableWrapper.Range.Address)) {
                                        brokenTablesList.Add(tableWrapper);
                                        continue;
                                    }

                                    // The area the table covered before this change is rebuilt
                                    // from the stored address; if it cannot be resolved, this
                                    // range is not processed further.
                                    Microsoft.Office.Interop.Excel.Range rangeBefore = GetRangeFromAddress(ra.Workbook, tableWrapper.AddressBeforeChange);

                                    if (rangeBefore != null) {
                                        // Only a change touching the old area can break the table.
                                        // The wrapper decides whether it did; if not, the stored
                                        // address moves to the table's current address.
                                        Microsoft.Office.Interop.Excel.Range intersection = Intersect(rangeBefore, range);
                                        bool test = false;

                                        if (intersection != null) {
                                            if (tableWrapper.CheckForRangeModification(range)) {
                                                brokenTablesList.Add(tableWrapper);
                                                test = true;
                                            }
                                            else if (tableWrapper.Range != null) {
                                                tableWrapper.AddressBeforeChange = tableWrapper.Range.Address;
                                            }
                                           
                                        }

                                        // Reached when the table was not found broken, including
                                        // when the change missed the old area. The stored address
                                        // is refreshed, and only the part of the change inside the
                                        // current table range is passed to the range; a change
                                        // outside it causes no call.
                                        if (!test && tableWrapper.Range != null) {
                                            tableWrapper.AddressBeforeChange = tableWrapper.Range.Address; //most of times Equal to address Before Change

                                            Microsoft.Office.Interop.Excel.Range intersection2 = Intersect(tableWrapper.Range.UnderlyingObject, range);
                                            if (intersection2 != null)
                                            {

                                                ra.RaiseChange(intersection2);
                                            }
                                        }
                                    }
                                }
                                // Processing can remove items from the collection. If slot i no
                                // longer holds ra, i steps back so the item that moved into slot i
                                // is not skipped. Example: in [A, B, C], B is removed while i = 1,
                                // leaving [A, C]; slot 1 now holds C, so i becomes 0, and the
                                // loop's increment brings it back to 1 for C.
                                if (pair.Value.Count > i && ra != pair.Value[i]) { //means an item has been removed because of a user action
                                    i--;
                                }

                            }
                        }

                        // Nothing is reported during a restore or when no table broke; the break
                        // leaves the sheet loop, since only the first matching pair is handled.
                        if (this._performingUndo || brokenTablesList.Count <= 0) {
                            break;
                        }
                       
                        // Every broken table is disconnected before the dialog appears, whatever
                        // the user chooses next.
                        foreach (ParentTableController.TableWrapper brokenTable in brokenTablesList){
                            brokenTable.DisconnectTable();
                        }
                       
                        // Modal dialog; its Action is read after it closes.
                        BrokenTableDialog brokenTableDialog = new BrokenTableDialog();
                        brokenTableDialog.ShowDialog();

                        switch (brokenTableDialog.Action)
                        {
                            // Continue leaves the tables disconnected.
                            case BrokenTableDialog.SelectedAction.Continue:
                                break;
                            case BrokenTableDialog.SelectedAction.Restore:
                                // Restore enters undo mode and records the ranges of the broken
                                // tables. Change events raised during Undo then set
                                // _undoOperationCausedChange and skip these ranges, and the nested
                                // call stops before the dialog.
                                try {
                                    this._performingUndo = true;
                                    this._undoOperationCausedChange = false;
                                    this._currentRangesBeingRestored.Clear();

                                    foreach (ParentTableController.TableWrapper brokenTable in brokenTablesList) {
                                        this._currentRangesBeingRestored.Add(brokenTable.Range);
                                    }
                                    // A COMException from Undo leaves undoDone false, which counts
                                    // as a failed restore.
                                    bool undoDone = false;

                                    try {
                                        Global.Application.UnderlyingObject.Undo();
                                        undoDone = true;
                                    }
                                    catch (COMException) {
                                        //exception might be thrown because no more items are present in the undo stack
                                    }

                                    // The restore counts as successful only if Undo returned and
                                    // at least one change event reached RaiseChange during it;
                                    // every broken table then gets its original range back.
                                    // Otherwise a warning box is shown, and the tables stay
                                    // disconnected.
                                    if (undoDone && this._undoOperationCausedChange) {
                                        foreach (ParentTableController.TableWrapper brokenTable in brokenTablesList) { //the restore succeded
                                            brokenTable.ResetOriginalTableRange();
                                        }
                                    } else
                                    {
                                        // something went wrong, or the undo action did not cause any change.
                                        // The table will be considered broken yet
                                        string message = Global.GetString("RestoreFailed", Global.TgtResStr.messageBox, this);
                                        string title = Global.GetString("Warning", Global.TgtResStr.messageBoxTitle, this);
                                        System.Windows.MessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                    }
                                }
                                finally {
                                    // The undo state is reset even if the restore throws, so later
                                    // change and calculate events are handled normally again.
                                    this._currentRangesBeingRestored.Clear();
                                    this._performingUndo = false;
                                    this._undoOperationCausedChange = false;
                                }
                                break;
                            // Runs the table check command instead of restoring; the tables stay
                            // disconnected.
                            case BrokenTableDialog.SelectedAction.OpenOrganizer:
                                var commmand = new CheckTablesCommand();
                                commmand.Execute();
                                break;
                            default:
                                break;
                        }

                        // Only the first pair with the sheet's name is handled.
                        break;
                    }
            }
        }

        /// <summary>
        /// Nothing is computed when no handler is attached.
        /// </summary>
        internal void RaiseSelectionChange(string sheet, Microsoft.Office.Interop.Excel.Range range)
        {
            if (SelectionChange == null)
            {
                return;
            }

			Range foundRange = null;
			Microsoft.Office.Interop.Excel.Range selection = null;

			// The first range on the sheet that overlaps the new selection wins, and selection
			// holds the overlapping cells. With no match, or with an unmapped sheet, both stay
			// null, because the last Intersect result was null. The event is raised in every case
			// once a handler exists.
			foreach (SheetRangePair pair in _sheetMap) {
				if (pair.Key.Name == sheet) {
					for (int i = 0; i < pair.Value.Count; i++) {
						Range tmpRange = pair.Value[i];
						selection = Intersect(tmpRange.UnderlyingObject, range);
						if (selection != null) {
							foundRange = tmpRange;
							break;
						}
					}

					break;
				}
			}

			SelectionChange.Invoke(this, new ASWXLRangeSelectEventArgs(foundRange, range, selection));
        }

		/// <summary>
		/// Runs the calculate handling of one sheet's ranges inside begin and end notifications and
		/// inside the lock. Calculate events that occur meanwhile are therefore queued and replayed
		/// when the lock drops back to zero.
		/// </summary>
		internal void RaiseCalculate(string sheet)
        {
            // Calculate events during a restore are dropped, not queued.
            if (this._performingUndo) {
                return;
            }

			// While locked, each sheet name is queued at most once and handled when the lock
			// returns to zero.
			if (SheetCalculateLock != 0)
            {
                // Queue
                if (!_sheetCalculateQueue.Contains(sheet))
                {
                    _sheetCalculateQueue.Add(sheet);
                }

                return;
            }


            // Sheets without mapped ranges are ignored; the map consulted is the one of the
            // RangeManager exposed by _owner.
            bool related = false;
            foreach (Worksheet ws in _owner.RangeManager._sheetMap.Keys)
            {
                if (string.Compare(ws.Name, sheet) == 0)
                {
                    related = true;
                    break;
                }
            }

            if (!related)
            {
                return;
            }

            // Skipped unless at least one range on the sheet asks for calculate events.
            if (!InternalNeedRaiseCalculate(sheet))
            {
                return;
            }
            
            // Raising the lock first, which creates or clears the queue on the first level, sends
            // events caused by the calculation below to the queue.
            SheetCalculateLock++;


            // Application calculation is suspended through a counter, which the finally block
            // lowers again after the end notification.
            Global.Application.SuspendCalculations++;
            if (SheetCalculate != null)
            {
                SheetCalculate.Invoke(this, new ASWXLSheetCalculateEventArgs(sheet, true));
            }

            try
            {
                // process self.
                InternalRaiseCalculate(sheet);
            }
            finally
            {
                if (SheetCalculate != null)
                {
                    SheetCalculate.Invoke(this, new ASWXLSheetCalculateEventArgs(sheet, false));
                }
                
                Global.Application.SuspendCalculations--;
                // The sheet just processed is dropped from the queue, so a calculate event it
                // caused for itself is not replayed; other sheets stay queued. Example: while
                // Sheet1 runs, events for Sheet1 and Sheet2 queue both. Sheet1 is removed here,
                // and Sheet2 is replayed if the decrement below brings the lock to zero.
                if (_sheetCalculateQueue.Contains(sheet))
                {
                    _sheetCalculateQueue.Remove(sheet);
                }

                SheetCalculateLock--;
            }
        }

        /// <summary>
        /// need raise calculate.
        /// </summary>
        /// <param name="sheet">sheetname</param>
        /// <returns>true if need raise, false otherwise.</returns>
        private bool InternalNeedRaiseCalculate(string sheet)
        {
            // True at the first range whose NeedCalculateEvent is true; only the first pair with
            // the sheet name is looked at.
            foreach (SheetRangePair pair in _sheetMap)
            {
                if (pair.Key.Name == sheet)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        Range tmpRange = pair.Value[i];
                        if (tmpRange.NeedCalculateEvent())
                        {
                            return true;
                        }
                    }

                    break;
                }
            }

            return false;
        }

        /// <summary>
        /// raise calculate.
        /// </summary>
        /// <param name="sheet">sheetname</param>
        private void InternalRaiseCalculate(string sheet)
        {
            // Calls RaiseCalculate on every range of the first matching sheet without checking
            // NeedCalculateEvent per range; an unmapped sheet does nothing.
            foreach (SheetRangePair pair in _sheetMap)
            {
                if (pair.Key.Name == sheet)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        Range tmpRange = pair.Value[i];
                        tmpRange.RaiseCalculate();
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Get address of range.
        /// </summary>
        /// <param name="wb">wb.</param>
        /// <param name="range">range.</param>
        /// <param name="absolute">absolute flag</param>
        /// <returns>Address of range.</returns>
        public static string GetAddress(Microsoft.Office.Interop.Excel.Workbook wb, Microsoft.Office.Interop.Excel.Range range, bool absolute)
        {
            // Takes the external A1 address, which begins with the bracketed workbook name, and
            // cuts that part out, leaving a sheet-qualified address. wb must be the range's
            // workbook, because the length removed is computed from wb.Name.
            string header = GetAddress(range, absolute, absolute, XlReferenceStyle.xlA1, true, System.Type.Missing);
            StringBuilder sbAddress = new StringBuilder(header);

            string wsname = wb.Name;

            // In a quoted external address the workbook part starts after the opening quote, which
            // is kept.
            int start = (sbAddress[0] == '\'' ? 1 : 0);
            // Excel doubles each apostrophe of a name inside a quoted reference, so each one in
            // the workbook name adds one more character to remove.
            int quanCnt = 0;
            for (int i = 0; i < wsname.Length; i++)
            {
                if (string.Compare("\'", wsname[i].ToString()) == 0)
                {
                    quanCnt++;
                }
            }

            // Removes the name, its two brackets and the extra apostrophes. Example:
            // "[Book1.xlsx]Sheet1!A1" loses 12 characters from index 0, leaving "Sheet1!A1"; "'[My
            // Book.xlsx]Data'!$A$1" loses 14 from index 1, leaving "'Data'!$A$1".
            sbAddress.Remove(start, wsname.Length + 2 + quanCnt);
            //start, length

            return sbAddress.ToString();
        }

        /// <summary>
        /// Get external A1 address of range.
        /// </summary>
        /// <param name="range">range.</param>
        /// <param name="RowAbsolute">row absolute flag.</param>
        /// <param name="ColumnAbsolute">column absolute flag.</param>
        /// <param name="ReferenceStyle">reference style.</param>
        /// <param name="External">external flag.</param>
        /// <param name="RelativeTo">relative to.</param>
        /// <returns>Address of range.</returns>
        public static string GetAddress(Microsoft.Office.Interop.Excel.Range range, object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            // The ReferenceStyle, External and RelativeTo parameters are not used: the call always
            // asks for an external A1 address, passing only the two absolute flags through.
            return range.get_Address(RowAbsolute, ColumnAbsolute, XlReferenceStyle.xlA1, true, System.Type.Missing);
        }

        /// <summary>
        /// Get address of range.
        /// </summary>
        /// <param name="range">range.</param>
        /// <param name="absolute">absolute flag</param>
        /// <returns>Address of range.</returns>
        public static string GetAddress(Microsoft.Office.Interop.Excel.Range range, bool absolute)
        {
            // A null range gives an empty string.
            if (range == null)
            {
                return string.Empty;
            }

            // The workbook is reached through the range's own sheet, so the stripped name matches
            // the range.
            Microsoft.Office.Interop.Excel.Worksheet sheet = range.Parent as Microsoft.Office.Interop.Excel.Worksheet;
            Microsoft.Office.Interop.Excel.Workbook wb = sheet.Parent as Microsoft.Office.Interop.Excel.Workbook;
            return GetAddress(wb, range, absolute);
        }

        /// <summary>
        /// Get address of range.
        /// </summary>
        /// <param name="wb">wb.</param>
        /// <param name="range">range.</param>
        /// <returns>Address of range.</returns>
        public static string GetAddress(Microsoft.Office.Interop.Excel.Workbook wb, Microsoft.Office.Interop.Excel.Range range)
        {
            // Relative form, e.g. "Sheet1!A1" rather than "Sheet1!$A$1".
            return GetAddress(wb, range, false);
        }

        /// <summary>
        /// Get address of range.
        /// </summary>
        /// <param name="range">range.</param>
        /// <returns>Address of range.</returns>
        public static string GetAddress(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null)
            {
                return string.Empty;
            }

            return GetAddress(range, false);
        }


        /// <summary>
        /// Get address of column of specified offset from range.
        /// </summary>
        /// <param name="range">range.</param>
        /// <param name="offset">offset</param>
        /// <returns>Address.</returns>
        public static string GetColumnAddress(Microsoft.Office.Interop.Excel.Range range, int offset, bool bHasTitle)
        {
            // offset is zero-based while Columns.Item counts from 1. With bHasTitle, the column's
            // first row is dropped. Example: for range B2:D10 with offset 1, the column is C2:C10,
            // or C3:C10 with a title.
            Microsoft.Office.Interop.Excel.Range column;

            if (bHasTitle)
            {
                Microsoft.Office.Interop.Excel.Worksheet sheet = range.Worksheet as Microsoft.Office.Interop.Excel.Worksheet;
                column = COMUtil.GetProperty(range.Columns, "Item", offset + 1) as Microsoft.Office.Interop.Excel.Range;
                // Cells.Item(2, 1) and Cells.Item(Rows.Count, 1) are relative to the column, i.e.
                // its second and last cells, and become the corners of the new range.
                column = RangeManager.GetRange(sheet, column.Cells.get_Item(2, 1), column.Cells.get_Item(column.Rows.Count, 1));
            }
            else
            {
                column = COMUtil.GetProperty(range.Columns, "Item", offset + 1) as Microsoft.Office.Interop.Excel.Range;
            }

            if (column != null)
            {
                return GetAddress(column);
            }

            return string.Empty;
        }

        /// <summary>
        /// Get address of row of specified offset from range.
        /// </summary>
        /// <param name="range">range.</param>
        /// <param name="offset">offset</param>
        /// <returns>Address.</returns>
        public static string GetRowAddress(Microsoft.Office.Interop.Excel.Range range, int offset)
        {
            // Rows.Item is 1-based, hence offset + 1; a COMException from the lookup yields an
            // empty string.
            object row = null;

			try {
				row = COMUtil.GetProperty(range.Rows, "Item", offset + 1);
			} catch (COMException) {
				row = null;
			}

            if (row != null)
            {
                return GetAddress(row as Microsoft.Office.Interop.Excel.Range);
            }

            return string.Empty;
        }

		/// <summary>
		/// Get range from address.
		/// </summary>
		/// <param name="ws">workbook.</param>
		/// <param name="address">Address.</param>
		/// <returns>Range</returns>
		public static Microsoft.Office.Interop.Excel.Range GetRangeFromAddress(Workbook wb, string address) {
			// Unwraps the workbook wrapper and delegates.
			return GetRangeFromAddress(wb.UnderlyingObject, address);
		}

        /// <summary>
        /// Get range from address.
        /// </summary>
        /// <param name="ws">workbook.</param>
        /// <param name="address">Address.</param>
        /// <returns>Range</returns>
        public static Microsoft.Office.Interop.Excel.Range GetRangeFromAddress(Microsoft.Office.Interop.Excel.Workbook wb, string address)
        {
            // Rewrites the address into an external reference pinned to wb and resolves it through
            // Application.Range; if that fails, it falls back to looking the sheet up in wb by
            // name. Returns null for an empty address or when both attempts fail.
            string wbname = wb.Name;

            StringBuilder sb = new StringBuilder(address);
            StringBuilder startAppend = new StringBuilder();
            // The workbook name is copied with each apostrophe doubled, as a quoted reference
            // requires.
            for (int i = 0; i < wbname.Length; i++)
            {
                startAppend.Append(wbname[i]);
                if (string.Compare(wbname[i].ToString(), "\'") == 0)
                {
                    startAppend.Append(wbname[i]);
                }
            }

            // make sure the address is not empty
            if (sb.Length == 0)
                return null;

            // start skips an opening quote, so a quoted address keeps its quote in front of the
            // bracket.
            int start = (sb[0] == '\'') ? 1 : 0;
            // If the address already names a workbook, the text between its brackets is replaced
            // by wb's name; an unclosed bracket gives null.
            if (sb[start] == '[')
            {
                int end = address.IndexOf(']', start+1);
                if (end == -1)
                {
                    return null;
                }

                // Removes end - start - 1 characters, exactly those between the brackets; indexes
                // found in address still fit sb because nothing has been changed yet.
                sb.Remove(start+1, (end-1)-(start+1)+1);
                sb.Insert(start+1, startAppend.ToString());
            }
            else
            {
                // Three inserts at the same position build "[name]" in front of the sheet name,
                // which is why they run in reverse order.
                sb.Insert(start, ']');
                sb.Insert(start, startAppend.ToString());
                sb.Insert(start, '[');
            }

            // An unquoted address gets quotes around workbook and sheet. Example: "Sheet1!A1" with
            // workbook Book1.xlsx becomes "[Book1.xlsx]Sheet1!A1" and then
            // "'[Book1.xlsx]Sheet1'!A1"; a quoted "'My Sheet'!A1" becomes "'[Book1.xlsx]My
            // Sheet'!A1".
            if (start == 0)
            {
                sb.Insert(0, '\'');
                sb.Replace("!", "\'!");
            }

            try
            {
                // Any failure falls through to the sheet lookup below.
                return GetRange(wb.Application, sb.ToString(), System.Type.Missing);
            }
            catch
            {
            }

            try
            {
                // fall back to the sheet name and the range part of the address
                int lasParentThesis = address.IndexOf('!', start);
                // The length start*2 drops both quotes of a quoted name. Example: "'My Sheet'!A1"
                // has '!' at index 10, so Substring(1, 8) gives "My Sheet", while "Sheet1!A1"
                // gives Substring(0, 6), "Sheet1". The text after '!' is then resolved on that
                // sheet.
                string sheetName = address.Substring(start, lasParentThesis - (start*2));
                Microsoft.Office.Interop.Excel.Worksheet sheet = wb.Sheets.get_Item(sheetName) as Microsoft.Office.Interop.Excel.Worksheet;

                string ssr = address.Substring(lasParentThesis + 1);
                return GetRange(sheet, ssr, System.Type.Missing);
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Get range.
        /// </summary>
        /// <param name="sheet">sheet</param>
        /// <param name="row">row</param>
        /// <param name="col">column</param>
        /// <returns>Range.</returns>
        public static Microsoft.Office.Interop.Excel.Range GetRange(Microsoft.Office.Interop.Excel.Worksheet sheet, object row, object col)
        {
            // The two arguments go to Range as Cell1 and Cell2, whatever their names say: an
            // address string with Type.Missing, as in GetRangeFromAddress, or two corner cells, as
            // in GetColumnAddress.
            return sheet.get_Range(row, col);
        }

        /// <summary>
        /// Get range.
        /// </summary>
        /// <param name="app">application</param>
        /// <param name="row">row</param>
        /// <param name="col">column</param>
        /// <returns>Range.</returns>
        public static Microsoft.Office.Interop.Excel.Range GetRange(Microsoft.Office.Interop.Excel.Application app, object row, object col)
        {
            // The same call on the Application, which GetRangeFromAddress uses to resolve a
            // reference naming both workbook and sheet.
            return app.get_Range(row, col);
        }

        /// <summary>
        /// Get range.
        /// </summary>
        /// <param name="range">range</param>
        /// <param name="row">row</param>
        /// <param name="col">column</param>
        /// <returns>Range.</returns>
        public static Microsoft.Office.Interop.Excel.Range GetRange(Microsoft.Office.Interop.Excel.Range range, object row, object col)
        {
            // On a range, the arguments are resolved relative to that range.
            return range.get_Range(row, col);
        }

        /// <summary>
        /// Get Offset range of range.
        /// </summary>
        /// <param name="range">range</param>
        /// <param name="row">row</param>
        /// <param name="col">column</param>
        /// <returns>Range.</returns>
        public static Microsoft.Office.Interop.Excel.Range GetOffset(Microsoft.Office.Interop.Excel.Range range, object row, object col)
        {
            // Shifts the range by the given number of rows and columns.
            return range.get_Offset(row, col);
        }

        /// <summary>
        /// Parse sheet name and range from address.
        /// </summary>
        /// <param name="address">address.</param>
        /// <param name="sheet">sheet name.</param>
        /// <param name="range">range.</param>
        /// <returns>success or fail.</returns>
        public static bool ParseAddress(string address, out string sheet, out string range)
        {
            // Splits an address into sheet and range parts without calling Excel. A leading
            // "[...]" part is skipped; the sheet is the text up to the first '!' after it, with
            // one pair of enclosing apostrophes stripped, and the rest is the range. Example:
            // "[Book1]'My Sheet'!A1" gives sheet "My Sheet" and range "A1"; "A1:B2" gives an empty
            // sheet and range "A1:B2".
            char[] chandress = address.ToCharArray();
            int len = chandress.Length;
            int l1 = 0;
    
            int start = 0;

            int end = 0;
            int pos = 0;

            sheet = range = string.Empty;
            if (chandress[start] == '[')
            {
                bool special = false;
                start++;
                for (end = start; end < len; end++)
                {
                    if (chandress[end] == ']')
                    {
                        pos = l1 = end + 1;
                        special = true;
                        break;
                    }
                }

                // A '[' without a closing ']' makes the parse fail.
                if (!special)
                {
                    return false;
                }
            }

            bool nonsp = false;
            for (int support = l1; support < len; support++)
            {
                if (chandress[support] == '!')
                {
                    pos = support + 1;

                    // strip enclosing ' chars
                    if (chandress[l1] == '\'' && chandress[support - 1] == '\'')
                    {
                        l1++;
                        support--;
                    }

                    sheet = new string(chandress, l1, support - l1);
                    nonsp = true;
                    break;
                }
            }

            // Without '!', everything after the workbook part is the range, and the sheet stays
            // empty.
            if (!nonsp)
            {
                sheet = string.Empty;
                range = new string(chandress, l1, len - l1);
            }
            else
            {
                range = new string(chandress, pos, len - pos);
            }

            return true;
        }

        /// <summary>
        /// Determines whether the specified range is empty.
        /// </summary>
        /// <returns><c>true</c> if the specified range is empty; otherwise, <c>false</c>.</returns>
        /// <param name="range">Range.</param>
        /// <param name="exceptRange">Except range.</param>
        public static bool IsEmpty(Microsoft.Office.Interop.Excel.Range range, Microsoft.Office.Interop.Excel.Range exceptRange)
        {
            // COUNTA counts non-blank cells; zero means empty.
            object count = Global.Application.UnderlyingObject.WorksheetFunction.CountA(range);
            if (count == null || ((double)count) == 0)
            {
                return true;
            }

            if (exceptRange == null)
            {
                return false;
            }

            // With exceptRange, the range also counts as empty when all its non-blank cells lie
            // inside exceptRange; the counts are whole numbers, so the Epsilon test amounts to a
            // difference of zero. Example: with 3 non-blank cells, all 3 inside exceptRange gives
            // true and 2 inside gives false. No overlap gives false.
            Microsoft.Office.Interop.Excel.Range rg = Intersect(range, exceptRange);
            if (rg != null)
            {
                object excCount = Global.Application.UnderlyingObject.WorksheetFunction.CountA(rg);

                if (count is double && excCount is double)
                {
                    double diff = (double)count - (double)excCount;
                    if (diff <= double.Epsilon)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified range is empty.
        /// </summary>
        /// <returns><c>true</c> if the specified range is empty; otherwise, <c>false</c>.</returns>
        /// <param name="range">Range.</param>
        public static bool IsEmpty(Microsoft.Office.Interop.Excel.Range range)
        {
            // The same COUNTA test without an excluded area.
            object count = Global.Application.UnderlyingObject.WorksheetFunction.CountA(range);
            if (count == null || ((double)count) == 0)
            {
                return true;
            }

            return false;
        }

        public static bool IsMerged(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null)
            {
                return false;
            }

            // Any value other than a boolean false, including a non-boolean one, is reported as
            // merged.
            object merged = range.MergeCells;
            if (merged is bool && ((bool)merged)==false)
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// activate and select range.
        /// </summary>
        /// <param name="range">range.</param>
        /// <remarks>This will bring current instance of Excel to front.</remarks>
        public static void Select(Microsoft.Office.Interop.Excel.Range range)
        {
            try
            {
                // The sheet is activated first, then the range is activated and selected, and
                // DoEvents lets pending window messages be processed before returning. Any failure
                // is swallowed, so the method never throws.
                Microsoft.Office.Interop.Excel._Worksheet sheet = range.Worksheet as Microsoft.Office.Interop.Excel._Worksheet;
                if (sheet != null)
                {
                    sheet.Activate();
                }
                range.Activate();
                range.Select();
                System.Windows.Forms.Application.DoEvents();
            }
            catch
            {
            }
        }

        /// <summary>
        /// activate (but does not select) range. I.e. if target range is protected,
        /// user is able to edit protected cell. If the target range is a merged cell,
        /// the first sub-cell of the range is selected. 
        /// </summary>
        /// <param name="range">range.</param>
        /// <remarks>This will bring current instance of Excel to front.</remarks>
        public static void Activate(Microsoft.Office.Interop.Excel.Range range)
        {
            try
            {
                // The same sequence as Select without the Select call; failures are swallowed.
                Microsoft.Office.Interop.Excel._Worksheet sheet = range.Worksheet as Microsoft.Office.Interop.Excel._Worksheet;
                if (sheet != null)
                {
                    sheet.Activate();
                }
                range.Activate();
                System.Windows.Forms.Application.DoEvents();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Intersect two ranges.
        /// </summary>
        /// <param name="range1">first range</param>
        /// <param name="range2">second range.</param>
        /// <returns>intersection of two ranges.</returns>
        public static Microsoft.Office.Interop.Excel.Range Intersect(Microsoft.Office.Interop.Excel.Range range1, Microsoft.Office.Interop.Excel.Range range2)
        {
            Microsoft.Office.Interop.Excel.Range o = null;

            try
			{
                // Application.Intersect gives null when the ranges do not overlap, and any
                // exception is also turned into null, so callers test only for null.
                o = Global.Application.UnderlyingObject.Intersect(range1, range2);
			}
			catch
			{
			}

            return o;
        }

        /// <summary>
        /// Insert a range.
        /// </summary>
        /// <param name="rng">where to insert.</param>
        /// <param name="direction">direction. Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown or Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftToRight.</param>
        /// <returns>true if insert success.</returns>
        public static bool Insert(Microsoft.Office.Interop.Excel.Range rng, Microsoft.Office.Interop.Excel.XlInsertShiftDirection direction)
        {
			object[] args;
			// Major version 9 or below gets only the shift argument, while later versions get a
			// second, missing argument; the member is invoked late-bound, so the argument count is
			// settled at run time.
			if (Global.ExcelVersion.Major <= 9) {
				args = new object[] { direction };
			}
			else {
				args = new object[] { direction, Type.Missing };
			}

            // Returns true or throws: failures surface as exceptions from InvokeMember.
            rng.GetType().InvokeMember("Insert", BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod, null, rng, args);
            return true;
        }

        /// <summary>
        /// Insert row.
        /// </summary>
        /// <param name="rng">row.</param>
        /// <returns>true if success.</returns>
        public static bool InsertRow(Microsoft.Office.Interop.Excel.Range rng)
        {
            // Inserts a whole row above rng's row, shifting rows down, with the same version split
            // as Insert; newer versions also receive 1 as a second argument.
            Microsoft.Office.Interop.Excel.Range entire = rng.EntireRow;
			object[] args;
			
			if (Global.ExcelVersion.Major <= 9)	{
				args = new object[] { Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown };
			}
			else {
				args = new object[] { Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, 1 };
			}			

            entire.GetType().InvokeMember("Insert", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, entire, args);
            return true;
        }

        /// <summary>
        /// Insert column.
        /// </summary>
        /// <param name="rng">column.</param>
        /// <returns>true if success.</returns>
        public static bool InsertColumn(Microsoft.Office.Interop.Excel.Range rng)
        {
            // Column counterpart of InsertRow: a whole column is inserted left of rng's column,
            // shifting columns right.
            Microsoft.Office.Interop.Excel.Range entire = rng.EntireColumn;
			object[] args;
			
			if (Global.ExcelVersion.Major <= 9)	{
				args = new object[] { Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftToRight };
			}
			else {
				args = new object[] { Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftToRight, 1 };
			}	

            entire.GetType().InvokeMember("Insert", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, entire, args);
            return true;
        }

        /// <summary>
        /// Moves a whole row so that it ends at row dest. A blank row is inserted, the source row
        /// is cut into it, and the emptied source row is deleted. Returns true when all steps
        /// succeed, or false on any failure after undoing what it can.
        /// </summary>
        public static bool MoveRow(Microsoft.Office.Interop.Excel.Worksheet ws, int source, int dest)
        {
            // trivial case
            if (source == dest)
            {
                // Same position counts as success without touching the sheet.
                return true;
            }

            // adjust source and dest
            if (source < dest)
            {
                // Inserting above the source shifts it down by one, and deleting a row above the
                // destination shifts everything up by one, so the indexes are adjusted first.
                // Example: source 2, dest 5 inserts at 6, cuts 2 to 6 and deletes 2, landing the
                // row on 5. Source 5, dest 2 uses source 6 after the insert at 2, cuts 6 to 2 and
                // deletes 6.
                dest++;
            }
            else
            {
                source++;
            }

            bool res = false;

            // Screen updates are suspended through a counter that the finally block always
            // restores.
            Global.Application.SuspendScreenUpdates++;
            Microsoft.Office.Interop.Excel.Application app = Global.Application.UnderlyingObject;

            try
            {
                // Cancels any pending cut or copy before the row is cut.
                app.CutCopyMode = 0;
                RangeManager.InsertRow(ws.Cells.get_Item(dest, 1) as Microsoft.Office.Interop.Excel.Range);
                // The source row is cut onto the first cell of the inserted row. If deleting the
                // emptied source row fails, the row is cut back and the error rethrown to the
                // catch below, which deletes the inserted row.
                try
                {
                    (ws.Cells.get_Item(source, 1) as Microsoft.Office.Interop.Excel.Range).EntireRow.Cut(ws.Cells.get_Item(dest, (ws.Cells.get_Item(source, 1) as Microsoft.Office.Interop.Excel.Range).EntireRow.Column));
                    try
                    {
                        (ws.Cells.get_Item(source, 1) as Microsoft.Office.Interop.Excel.Range).EntireRow.Delete(Microsoft.Office.Interop.Excel.XlDeleteShiftDirection.xlShiftUp);
                    }
                    catch (Exception ee)
                    {
                        (ws.Cells.get_Item(dest, 1) as Microsoft.Office.Interop.Excel.Range).EntireRow.Cut(ws.Cells.get_Item(source, (ws.Cells.get_Item(source, 1) as Microsoft.Office.Interop.Excel.Range).EntireRow.Column));
                        throw ee;
                    }
                    res = true;
                }
                catch
                {
                    (ws.Cells.get_Item(dest, 1) as Microsoft.Office.Interop.Excel.Range).EntireRow.Delete(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown);
                }
            }
            catch
            {
            }
            finally
            {
                Global.Application.SuspendScreenUpdates--;
            }

            // res stays false if any step threw, since the outer catch swallows the error.
            return res;
        }

        /// <summary>
        /// Column counterpart of MoveRow, with the same index adjustment. Example: source 2 (B) and
        /// dest 4 (D) insert at E, cut B to E and delete B, so the column lands on D.
        /// </summary>
        public static bool MoveColumn(Microsoft.Office.Interop.Excel.Worksheet ws, int source, int dest)
        {
            // trivial case
            if (source == dest)
            {
                return true;
            }

            // adjust source and dest
            if (source < dest)
            {
                dest++;
            }
            else
            {
                source++;
            }

            bool res = false;

            // Screen updates are suspended as in MoveRow.
            Global.Application.SuspendScreenUpdates++;
            Microsoft.Office.Interop.Excel.Application app = Global.Application.UnderlyingObject;

            try
            {
                app.CutCopyMode = 0;
                RangeManager.InsertColumn(ws.Cells.get_Item(1, dest) as Microsoft.Office.Interop.Excel.Range);
                // If cutting or deleting fails, the inserted column is deleted again and the error
                // rethrown to the outer catch, which swallows it and leaves res false.
                try
                {
                    (ws.Cells.get_Item(1, source) as Microsoft.Office.Interop.Excel.Range).EntireColumn.Cut(ws.Cells.get_Item((ws.Cells.get_Item(1, source) as Microsoft.Office.Interop.Excel.Range).EntireColumn.Row, dest));
                    try
                    {
                        (ws.Cells.get_Item(1, source) as Microsoft.Office.Interop.Excel.Range).EntireColumn.Delete(Microsoft.Office.Interop.Excel.XlDeleteShiftDirection.xlShiftToLeft);
                    }
                    catch (Exception ee)
                    {
                        (ws.Cells.get_Item(1, dest) as Microsoft.Office.Interop.Excel.Range).EntireColumn.Cut(ws.Cells.get_Item((ws.Cells.get_Item(1, source) as Microsoft.Office.Interop.Excel.Range).EntireColumn.Row, source));
                        throw ee;
                    }
                    res = true;
                }
                catch (Exception ee)
                {
                    (ws.Cells.get_Item(1, dest) as Microsoft.Office.Interop.Excel.Range).EntireColumn.Delete(Microsoft.Office.Interop.Excel.XlDeleteShiftDirection.xlShiftToLeft);
                    throw ee;
                }
            }
            catch
            {
            }
            finally
            {
                Global.Application.SuspendScreenUpdates--;
            }

            return res;
        }

        /// <summary>
        /// Cuts one cell onto another without inserting anything, so the destination's content is
        /// replaced and the source cell left empty; false on any error.
        /// </summary>
        public static bool MoveCell(Microsoft.Office.Interop.Excel.Worksheet ws, int srcrow, int srccol, int dstrow, int dstcol)
        {
            // trivial case
            if (srcrow == dstrow && srccol == dstcol)
            {
                return true;
            }

            bool res = false;

            Microsoft.Office.Interop.Excel.Application app = Global.Application.UnderlyingObject;
            Global.Application.SuspendScreenUpdates++;

            try
            {
                app.CutCopyMode = 0;
                Microsoft.Office.Interop.Excel.Range srcrange = ws.Cells.get_Item(srcrow, srccol) as Microsoft.Office.Interop.Excel.Range;
                Microsoft.Office.Interop.Excel.Range dstrange = ws.Cells.get_Item(dstrow, dstcol) as Microsoft.Office.Interop.Excel.Range;

                srcrange.Cut(dstrange);
                res = true;
            }
            catch
            { 
            }
            finally
            {
                Global.Application.SuspendScreenUpdates--;
            }

            return res;
        }
		
        /// <summary>
        /// Move a table to a new location.
        /// </summary>
        /// <param name="source">The table range.</param>
        /// <param name="dest">The destination range.</param>
        /// <returns>true if moved.</returns>
        public static bool MoveTable(Microsoft.Office.Interop.Excel.Range source, Microsoft.Office.Interop.Excel.Range dest)
        {
            // Cuts the whole source onto the top-left cell of dest. Returns true or throws: a
            // failure is logged at debug level and rethrown.
            if (Log.IsFinestEnabled(log))
            {
                Log.Finest(log, Global.GetString("MoveTableToNewLocation", Global.TgtResStr.log, "RangeManager", new string[] { GetAddress(source, false), GetAddress(dest, false) }));
            }

            try
            {
                source.Cut(dest.Cells.get_Item(1, 1));
            }
            catch (Exception ee)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(Global.GetString("MoveTableFailed", Global.TgtResStr.log, "RangeManager", new string[] { GetAddress(source, false), GetAddress(dest, false) }));
                }

                throw ee;
            }

            return true;
        }

        /// <summary>
        /// Delete the specified column.
        /// </summary>
        /// <param name="ws">The worksheet, to which the column belongs.</param>
        /// <param name="column">Column number.</param>
        /// <returns>Return true, if successful, otherwise false.</returns>
        public static bool DeleteEntireColumn(Microsoft.Office.Interop.Excel.Worksheet ws, int column)
        {
            // Deletes the whole column containing cell (1, column), passing true as the Delete
            // argument; returns true or throws.
            Microsoft.Office.Interop.Excel.Range deleteRow = (ws.Cells.get_Item(1, column) as Microsoft.Office.Interop.Excel.Range).EntireColumn;
            deleteRow.Delete(true);
            return true;
        }

        /// <summary>
        /// Delete the specified row.
        /// </summary>
        /// <param name="ws">The worksheet, to which the row belongs.</param>
        /// <param name="row">Row number.</param>
        /// <returns>Return true, if successful, otherwise false.</returns>
        public static bool DeleteEntireRow(Microsoft.Office.Interop.Excel.Worksheet ws, int row)
        {
            // Row counterpart of DeleteEntireColumn, using cell (row, 1); returns true or throws.
            Microsoft.Office.Interop.Excel.Range deleteRow = (ws.Cells.get_Item(row, 1) as Microsoft.Office.Interop.Excel.Range).EntireRow;
            deleteRow.Delete(true);
            return true;
        }

        /// <summary>
        /// Writes a single value or a 2-D array to range. Strings that parse as numbers in the
        /// current culture are written as doubles, e.g. "1,5" becomes 1.5 under a culture whose
        /// decimal separator is a comma; blank strings and non-numbers stay strings. A null range
        /// does nothing.
        /// </summary>
        public static void SetRangeValue(Microsoft.Office.Interop.Excel.Range range, object args)
        {
			if (range == null)
			{
				return;
			}

            // Convert string in double because excel doesn't respect the local format
            // of numbers
            if (args is object[,])
            {
                // The conversion changes the caller's array in place, because os and args are the
                // same array.
                object[,] os = (object[,])args;
                // The loops use the array's own bounds, so arrays that do not start at 0 are
                // converted too.
                int rows = os.GetUpperBound(0);
                int cols = os.GetUpperBound(1);
                int minRows = os.GetLowerBound(0);
                int minCols = os.GetLowerBound(1);

                for (int i = minRows; i <= rows; i++)
                {
                    for (int j = minCols; j <= cols; j++)
                    {
                        object o = os[i, j];
                        if (o is string)
                        {
                            string val = o == null ? string.Empty : o.ToString();
                            double doubleVal;

                            // NumberStyles.Any also accepts signs, thousands separators, currency
                            // symbols, parentheses and exponents.
                            if (!string.IsNullOrWhiteSpace(val) && double.TryParse(val, NumberStyles.Any, CultureInfo.CurrentCulture, out doubleVal))
                            {
                                os[i, j] = doubleVal;
                            }
                        }
                    }
                }

                int areas = range.Areas.Count;
                if (areas == 1)
                {
                    // A single-area range takes the whole array in one assignment.
                    range.Value2 = args;
                }
                else
                {
                    // For a multi-area range, each area gets a block of the array of its own size.
                    // The row and column starts advance by the area's size and wrap to 0 when they
                    // reach the array's length exactly, and cells beyond the array stay empty.
                    // Example: two 1x3 areas and a 2x3 array give row start 0 and then 1, with the
                    // column start back at 0, so area 1 gets row 0 and area 2 gets row 1.
                    int programRowIndex = 0;
                    int programColIndex = 0;
                    int openMatrixRows = os.GetLength(0);
                    int openMatrixCols = os.GetLength(1);
                    for (int areaIndex = 1; areaIndex <= areas; areaIndex++)
                    {
                        // Areas are numbered from 1.
                        Microsoft.Office.Interop.Excel.Range area = range.Areas[areaIndex];
                        int areaColumns = area.Columns.Count;
                        int areaRows = area.Rows.Count;
                        object[,] programOSValues = new object[areaRows, areaColumns]; // same size as the range
                        for (int rowIndex = 0; rowIndex < areaRows; rowIndex++)
                        {
                            for (int colIndex = 0; colIndex < areaColumns; colIndex++)
                            {
                                if ((colIndex + programColIndex < openMatrixCols) && (rowIndex + programRowIndex < openMatrixRows))
                                {
                                   programOSValues[rowIndex, colIndex] = os[rowIndex + programRowIndex, colIndex + programColIndex];
                                }
                            }
                        }
                        programRowIndex += areaRows;
                        if (programRowIndex == openMatrixRows)
                        {
                            programRowIndex = 0;
                        }
                        programColIndex += areaColumns;
                        if (programColIndex == openMatrixCols)
                        {
                            programColIndex = 0;
                        }
                        area.Value2 = programOSValues;
                    }
                }
            }
            else
            {
                // A single value gets the same number conversion.
                object o = args;
                if (o is string)
                {
                    string val = args == null ? string.Empty : args.ToString();
                    double doubleVal;

                    if (!string.IsNullOrWhiteSpace(val) && double.TryParse(val, NumberStyles.Any, CultureInfo.CurrentCulture, out doubleVal))
                    {
                        args = doubleVal;
                    }
                }

                range.Value2 = args;
            }
        }

        /// <summary>
        /// Clears every part.
        /// </summary>
        public static void ClearRange(Microsoft.Office.Interop.Excel.Range range)
        {
            ClearRange(range, RangeClearOptions.All);
        }

        /// <summary>
        /// Each requested part is cleared in its own try, so a failure in one does not stop the
        /// others, and the method does not throw.
        /// </summary>
        public static void ClearRange(Microsoft.Office.Interop.Excel.Range range, RangeClearOptions options)
        {
            if ((options & RangeClearOptions.Contents) != 0)
            {
                try
                {
                    // Merged cells are unmerged before their contents are cleared, and they stay
                    // unmerged.
                    range.MergeCells = false;
                    range.ClearContents();
                }
                catch
                {
                }
            }

            if ((options & RangeClearOptions.Comments) != 0)
            {
                try
                {
                    range.ClearComments();
                }
                catch
                {
                }
            }

            // ClearFormats also removes borders, so the separate border step runs only when
            // formats are not cleared.
            if ((options & RangeClearOptions.Formats) != 0)
            {
                try
                {
                    range.ClearFormats();
                }
                catch
                {
                }
            }
            else if ((options & RangeClearOptions.Borders) != 0)
            {
                try
                {
                    range.Borders.LineStyle = XlLineStyle.xlLineStyleNone;
                }
                catch
                {
                }
            }

            if ((options & RangeClearOptions.Notes) != 0)
            {
                try
                {
                    range.ClearNotes();
                }
                catch
                {
                }
            }

            if ((options & RangeClearOptions.Outline) != 0)
            {
                try
                {
                    range.ClearOutline();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Clear Contents of a range.
        /// </summary>
        /// <param name="range">The range to be cleared.</param>
        public static void ClearRangeContents(Microsoft.Office.Interop.Excel.Range range)
        {
            // Unlike ClearRange with Contents, merged cells are not unmerged first; failures are
            // swallowed.
            try
            {
                range.ClearContents();
            }
            catch
            {
            }
        }

        public static bool HasFormulas(Microsoft.Office.Interop.Excel.Range range)
        {
            // Any value other than a boolean false, including a non-boolean one, counts as having
            // formulas.
            object hasF = range.HasFormula;
            if (hasF is bool && ((bool)hasF) == false)
            {
                return false;
            }

            return true;
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialization is delegated to PersistAssist; the deserialization constructor below
            // is its counterpart.
            PersistAssist.Serialize(this, info, context);
        }

        void IDisposable.Dispose() 
        {
            // SuppressFinalize keeps the finalizer from running the cleanup a second time.
            Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// deserialize constructor.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected RangeManager(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Field initializers have already run, so the map and the restore list exist before
            // PersistAssist fills the fields; the lock, queue and undo state start at their
            // defaults.
            PersistAssist.Deserialize(this, info, context);
            // While IsNowDoingWbTestDeserialization is set, no events are attached, so this
            // instance does not react to Excel.
            if (!Global.Application.IsNowDoingWbTestDeserialization) {
                Global.Application.SheetChange += new WorkbookSheetRangeEventHandler(Application_SheetChange);
                Global.Application.SheetCalculate += new WorkbookSheetEventHandler(Application_SheetCalculate);
                Global.Application.SheetSelectionChange += new WorkbookSheetRangeEventHandler(Application_SheetSelectionChange);
                Global.Application.SheetRename += new WorkbookSheetRenameEventHandler(Application_SheetRename);
                Global.Application.SheetActivate += new WorkbookSheetActivateEventHandler(Application_SheetActivate);
            }
        }

        #region Event handler

        /// <summary>
        /// Forwards a change on a sheet of _owner to RaiseChange. While the calculate lock is held,
        /// the sheet goes into the calculate queue instead, so the change is replayed as a
        /// calculate of that sheet when the lock falls to zero, not as a RaiseChange call.
        /// </summary>
        private void Application_SheetChange(object sender, WorkbookSheetRangeEventArgs e)
        {
            if (object.ReferenceEquals(_owner, e.Workbook))
            {
                // The name is read late-bound, and a null name ignores the event.
                string sheetname = BelneLia.Reflection.COMUtil.GetProperty(e.Worksheet, "Name") as string;
                if (sheetname != null)
                {

                    if (SheetCalculateLock != 0)
                    {
                        // Queue
                        if (!_sheetCalculateQueue.Contains(sheetname))
                        {
                            _sheetCalculateQueue.Add(sheetname);
                        }

                        return;
                    }

                    // Handled only when the changed range lies on the sheet the event names.
                    if (sheetname == e.Range.Worksheet.Name)
                    {
                        RaiseChange(sheetname, e.Range);
                    }
                }
            }
        }

		/// <summary>
		/// Forwards a calculate on a sheet of _owner to RaiseCalculate; while the owner is in
		/// manual update mode, the event is dropped rather than queued.
		/// </summary>
		private void Application_SheetCalculate(object sender, WorkbookSheetEventArgs e)
        {
            if (object.ReferenceEquals(_owner, e.Workbook))
            {
                if (_owner.ManualUpdate)
                {
                    return;
                }

                string sheetname = BelneLia.Reflection.COMUtil.GetProperty(e.Worksheet, "Name") as string;
                if (sheetname != null)
                {
                    RaiseCalculate(sheetname);
                }
            }
        }

        /// <summary>
        /// Fire event for selection event.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Event arguments.</param> 
		private void Application_SheetSelectionChange(object sender, WorkbookSheetRangeEventArgs e)
        {
            // Forwards a selection change on a sheet of _owner to RaiseSelectionChange; a null
            // sheet name ignores the event.
            if (object.ReferenceEquals(_owner, e.Workbook))
            {
                string sheetname = BelneLia.Reflection.COMUtil.GetProperty(e.Worksheet, "Name") as string;
                if (sheetname != null)
                {
                    RaiseSelectionChange(sheetname, e.Range);
                }
            }
        }

        /// <summary>
        /// Called when a sheet is renamed.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">ArgsParam.</param>
		private void Application_SheetRename(object sender, WorkbookSheetRenameEventArgs e)
        {
            // Every pair whose sheet now reports the new name has all its ranges refresh their
            // addresses; all matching pairs are visited, not only the first.
            if (object.ReferenceEquals(_owner, e.Workbook))
            {
                foreach (SheetRangePair pair in _sheetMap)
                {
                    if (pair.Key.Name == e.NewName)
                    {
                        for (int i = 0; i < pair.Value.Count; i++)
                        {
                            Range tmpRange = pair.Value[i];
                            tmpRange.UpdateAddress();
                        }
                    }
                }
            }
        }

        /// <summary>
		/// Called when a sheet is activated.
		/// </summary>
		/// <param name="sender">sender.</param>
		/// <param name="e">ArgsParam.</param>
		private void Application_SheetActivate(object sender, WorkbookSheetEventArgs e)
		{
			// Each activation of a sheet of _owner prunes the entries of sheets that no longer
			// exist; any exception is swallowed, so activation is not disturbed.
			try {
				if (object.ReferenceEquals(_owner, e.Workbook)) {
					RemoveTablesAndRangesFromMissingSheets();
				}
			} catch { //catch any exception
			}
		}

		#endregion Event handler

		#region Validate

        /// <summary>
        /// Validate all ranges.
        /// </summary>
        public void Validate()
        {
            // Valid ranges refresh their addresses; invalid ones are neither removed nor updated.
            foreach (SheetRangePair pair in _sheetMap)
            {
                for (int i = 0; i < pair.Value.Count; i++)
                {
                    Range tmpRange = pair.Value[i];

                    if (tmpRange.IsValid)
                    {
                        tmpRange.UpdateAddress();
                        continue;
                    }
                }
            }
        }

		#endregion

        /// <summary>
        /// Removes tables and ranges from sheets that no longer exist in the workbook.
        /// </summary>
        public void RemoveTablesAndRangesFromMissingSheets()
        {
            // Names of the sheets that still exist, read from the workbook's Worksheets; items
            // that are not worksheets are skipped.
            List<string> sheetNames = new List<string>();

            foreach (var ws in _owner.UnderlyingObject.Worksheets)
            {
                Microsoft.Office.Interop.Excel.Worksheet wrangeWS = ws as Microsoft.Office.Interop.Excel.Worksheet;
                if (wrangeWS != null)
                {
                    sheetNames.Add(wrangeWS.Name);
                }
            }

            List<Worksheet> worksheetsBeginRemoved = new List<Worksheet>();
            List<ParentTableController.TableWrapper> tablesBeingRemoved = new List<ParentTableController.TableWrapper>();

            // Tables and sheet entries are collected first and removed only after the enumeration
            // ends, so the map is not changed while it is being walked.
            foreach (SheetRangePair pair in _sheetMap)
            {
                bool foundSheet = sheetNames.Contains(pair.Key.Name);

                if (!foundSheet)
                {

                    // Only ranges owned by a ParentTableController.TableWrapper lead to table
                    // removal; other ranges go away with their sheet's entry.
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        IRangeOwner repercussion = pair.Value[i].RangeOwner;

                        if (repercussion != null)
                        {
                            var container = repercussion as ParentTableController.TableWrapper;
                            if (container != null)
                            {
                                tablesBeingRemoved.Add(container);
                            }
                        }
                    }

                    worksheetsBeginRemoved.Add(pair.Key);
                }
            }
                
                foreach (ParentTableController.TableWrapper table in tablesBeingRemoved)
                {
                    IRangeOwner owner = table as IRangeOwner;
                    // The table is removed by its DataRow, passed as a one-element array together
                    // with true.
                    int[] rows = { table.DataRow };

                    if (owner != null)
                    {
                        try {
                            // The controller is chosen by the owner's Tag, and other tags remove
                            // nothing. Controllers are reached through the active workbook rather
                            // than _owner, and an error for one table does not stop the others.
                            if (owner.Tag == "ModelVariableTable") {
                                Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.RemoveTables(rows, true);
                            }
                            else if (owner.Tag == "ProfileModelVariableTable") {
                                Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.RemoveTables(rows, true);
                            }
                            else if (owner.Tag == "ScenarioStudyTable") {
                                Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.RemoveTables(rows, true);
                            }
                            else if (owner.Tag == "TagVariableTable") {
                                Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.RemoveTables(rows, true);
                            }
                            else if (owner.Tag == "Tag2ModelTable") {
                                Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.RemoveTables(rows, true);
                            }
                        }
                        catch { //ignore any error
                        }
                    }
                }

                foreach (Worksheet removeWorksheet in worksheetsBeginRemoved)
                {
                    try {
                        // Each sheet entry is removed on its own; one that fails is skipped.
                        this._sheetMap.Remove(removeWorksheet);
                    }
                    catch {
                        continue;
                    }
                }
        }

    }
}
