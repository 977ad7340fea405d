/*
 * Binds Excel ranges to rows of the controller's parent DataTable and keeps the two in step.
 * RecoverTables reads each row's "id" and "Range" address, resolves the address to an Excel range,
 * and stores a TableWrapper for it in _tables under that id. Each TableWrapper wraps its range in
 * a Range object and subscribes to its Change, Calculate, PreviewCalculate and AddressChange
 * events, passing changed cells to UpdateFromRange. Two guards stop updates from echoing back:
 * ignoreEventsFromExcel, set while a wrapper handles its own event, and the controller's
 * SuspendExcel counter, which defers work by setting RequireExcelUpdate. DisconnectTable detaches
 * a wrapper and marks its DataTable row as disconnected.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Runtime.Serialization;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using log4net;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Data
{
    /* ParentTableController is the parent of all kinds of DataTableControllers. Besides containing a data table, it defines and
     * presents a wrapper class (TableWrapper) and maintains a hashtable linking DataTable row IDs with TWs.
     **/

    public abstract partial class ParentTableController : BaseTableController
    {


        // note: the datarows must all have the id column in the datatable.



        private void RecoverTables()
        {
            // The map is rebuilt from scratch, so a row whose address no longer resolves ends up
            // with no wrapper at all.
            _tables.Clear();
            RangeManager rm = this.Owner.Workbook.RangeManager;
            // The lock count is raised for the whole rebuild and lowered in the finally block, so
            // it stays balanced even when a row or the outer loop throws.
            rm.SheetCalculateLock++;
            try
            {
                DataColumn colID = this.ParentDataTable.Columns["id"];
                DataColumn colRange = this.ParentDataTable.Columns["Range"];
                foreach (DataRow row in this.ParentDataTable.Rows)
                {
                    try
                    {
                        // A DBNull or non-int id, or a non-string address, makes these casts
                        // throw; the per-row catch swallows that, so only that one row is skipped.
                        int myid = (int)row[colID];
                        string addr = (string)row[colRange];
                        // A null result means the address could not be resolved, and the row is
                        // skipped without a wrapper.
                        Excel.Range theRange = RangeManager.GetRangeFromAddress(this.Owner.Workbook, addr);
                        if (theRange != null)
                        {
                            TableWrapper tbl = CreateTableWrapper(this.Owner.Workbook, theRange, this, myid);
                            // Assigning through the indexer overwrites any earlier entry, so if
                            // two rows share an id, the later row's wrapper is the one kept.
                            _tables[myid] = tbl;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            finally
            {
                rm.SheetCalculateLock--;
            }
        }


        // Represents a range object that is populated and controlled by a Data controller.
        [Serializable()]
        [Persistable(Flags = PersistType.DeclaredOnly)]
        public partial class TableWrapper : IDisposable, ISerializable, IDeserializationCallback
        {
            /// <summary>
            /// Unmarked fields such as _tableData, _rows and _cols are not filled by the
            /// deserializing constructor shown here; Initialize and SetRange set them.
            /// </summary>
            [Persistable]
            private Workbook _owner;
            [Persistable]
            private Range _tableRangeObject;
            private System.Data.DataTable _tableData;
            [Persistable]
            private ParentTableController _controller;
            /// <summary>
            /// Holds the row's id value, which DisconnectTable passes to Rows.Find as the primary
            /// key.
            /// </summary>
            [Persistable]
            private int _tableDataRow;
            /// <summary>
            /// Range size as of the last SetRange or size check; CheckForRangeModification compares
            /// the live size against these.
            /// </summary>
            private int _rows;
            private int _cols;
            // When the controller is going to place data on excel, it sets this to disable events causing him to reload
            // from excel (until the operation is done)
            protected bool ignoreEventsFromExcel = false;
            private bool ignoreEventsFromDataTable = false;
            /// <summary>
            /// Starts true so that the first Connect actually subscribes; Connect and Disconnect
            /// both test it to avoid subscribing or unsubscribing twice.
            /// </summary>
            private bool disconnected = true;

            /// <summary>
            /// Captured whenever the range is set; the deserializing constructor and
            /// DisconnectTable refill it when it is empty or whitespace.
            /// </summary>
            private string _addressBeforeChange = string.Empty;

            /// <summary>
            /// Set by DisconnectTable to the address the range had at the moment it was detached.
            /// </summary>
            private string _disconnectedAddressToCleanUp = string.Empty;

            private Array cachedRangeValues;

            #region Construction/Initialization



            public TableWrapper(Workbook owner, Excel.Range range, ParentTableController controller, int ID)
            {
                PersistAssist.Initialize(this);

                this._tableDataRow = ID;
                this._owner = owner;
                this._controller = controller;
                // Order matters: _owner must be set before SetRange builds the Range object.
                // Initialize calls Connect while _tableRangeObject is still null, so that Connect
                // does nothing, and SetRange subscribes once the range exists.
                Initialize();
                this.SetRange(range);
            }

            protected TableWrapper(SerializationInfo info, StreamingContext context)
            {
                PersistAssist.Deserialize(this, info, context);
                // Fills in the pre-change address from the restored range when serialization left
                // it blank.
                if (String.IsNullOrWhiteSpace(_addressBeforeChange) && _tableRangeObject != null)
                {
                    // During copying/pasting, events sometimes don't fire during our serialization theft.
                    _addressBeforeChange = _tableRangeObject.Address;
                }
            }

            ~TableWrapper()
            {
                // The finalizer runs the same cleanup; after one Dispose, _owner and the range are
                // null, so a later call finds nothing to release.
                Dispose();
            }

            protected virtual void Initialize()
            {
                this._tableData = this.Controller.ParentDataTable;
                this.Connect();
            }

            protected virtual void Dispose()
            {
                // The range is unhooked and removed from the RangeManager only when both owner and
                // range are present; the fields below are cleared in every case.
                if (this._owner != null && this.Range != null)
                {
                    this.Disconnect();
                    ((IDisposable)this.Range).Dispose();
                    this._owner.RangeManager.RemoveRange(this.Range);
                }
                this._owner = null;
                IDisposable tri = this.Range;
                if (tri != null)
                    tri.Dispose();
                tri = null;
                this._tableData = null;
                _tableRangeObject = null;
            }
            #endregion

            #region Connect and Disconnect

            /// <summary>
            /// Connect establishes the connection to excel events.
            /// </summary>
            public virtual void Connect()
            {
                // Needs a live range and a disconnected state; otherwise the call is a no-op,
                // which keeps handlers from being attached twice.
                if (this.Range != null && this.disconnected)
                {
                    this.disconnected = false;
                    this.Range.Change += new RangeEventHandler(_tableRangeObject_Change);
                    this.Range.Calculate += new EventHandler(_tableRangeObject_Calculate);
                    this.Range.PreviewCalculate += new EventHandler<RangePreviewCalculateEventArgs>(_tableRangeObject_PreviewCalculate);
                    this.Range.AddressChange += new EventHandler(Range_AddressChange);
                }
            }

            /// <summary>
            /// Disconnect blocks the connection to excel events.
            /// </summary>
            public virtual void Disconnect()
            {
                if (!this.disconnected)
                {
                    // The flag is cleared even when owner or range is missing, so a later Connect
                    // will subscribe again. Removing through new delegate instances works because
                    // delegates compare equal by target and method.
                    this.disconnected = true;
                    if (this._owner != null && this.Range != null)
                    {
                        this.Range.Change -= new RangeEventHandler(_tableRangeObject_Change);
                        this.Range.Calculate -= new EventHandler(_tableRangeObject_Calculate);
                        this.Range.PreviewCalculate -= new EventHandler<RangePreviewCalculateEventArgs>(_tableRangeObject_PreviewCalculate);
                        this.Range.AddressChange -= new EventHandler(Range_AddressChange);
                    }
                }
            }
            #endregion

            #region Properties
            public ParentTableController Controller
            {
                get { return this._controller; }
            }


            public Range Range
            {
                get
                {
                    return this._tableRangeObject;
                }
            }


            internal string AddressBeforeChange
            {
                get { return _addressBeforeChange; }
                set { _addressBeforeChange = value; }
            }

            internal string DisconnectedAddressToCleanUp
            {
                get { return _disconnectedAddressToCleanUp; }
                set { _disconnectedAddressToCleanUp = value; }
            }

            public Workbook Owner
            {
                get
                {
                    return this._owner;
                }
            }


            /// <summary>
            /// The controlled data table.
            /// </summary>
            public DataTable DataTable
            {
                get
                {
                    return this._tableData;
                }
            }


            /// <summary>
            /// The ID row of the controlled datatables where that variable is located.
            /// </summary>
            public int DataRow
            {
                get
                {
                    return this._tableDataRow;
                }
            }

            #endregion

            #region Private Methods

            public void SetRange(Excel.Range range)
            {
                // Handlers come off the old Range object before it is disposed and replaced, then
                // Connect attaches them to the new one.
                this.Disconnect();
                if (this._tableRangeObject != null)
                    ((IDisposable)this._tableRangeObject).Dispose();
                this._tableRangeObject = new Range(range, this.Owner, this as IRangeOwner);
                this._addressBeforeChange = _tableRangeObject.Address;
                // Taken from the Excel range passed in; for example, A1:C4 stores 4 rows and 3
                // columns.
                this._rows = range.Rows.Count;
                this._cols = range.Columns.Count;
                this.Connect();
            }

            private void _tableRangeObject_Change(object sender, RangeEventArgs e)
            {
                // Set when this wrapper is already writing or reading its own range, so the Change
                // it causes is logged (when debug logging is on) and dropped.
                if (this.ignoreEventsFromExcel)
                {
                    if (log.IsDebugEnabled)
                    {
                        string tmp = Global.GetString("TableRowIgnoreXlChange", Global.TgtResStr.log,
                            "TableWrapper", this._tableData.TableName, _tableDataRow.ToString(), RangeManager.GetAddress(e.Range));
                        log.Debug(tmp);
                    }
                    return;
                }
                // While the controller is suspended, the change only marks Excel as needing a
                // refresh and is left for later.
                if (this.Controller.SuspendExcel != 0)
                {
                    this.Controller.RequireExcelUpdate = true;
                    return;
                }

                // The flag stays set for the whole update and is cleared in finally, so any Excel
                // change made during UpdateFromRange is ignored instead of recursing.
                this.ignoreEventsFromExcel = true;
                try
                {
                    this.Range.UpdateAddress();     // Otherwise, subsequenct stuff will not work.
                    UpdateErrors upd = this.UpdateFromRange(e.Range, true, false);
                    // Any result other than None makes the controller rewrite Excel from the data,
                    // putting the cells back in line with the table.
                    if (upd != UpdateErrors.None)
                        this.Controller.UpdateExcelFromData();
                }
                finally
                {
                    this.ignoreEventsFromExcel = false;
                }

            }

            private void _tableRangeObject_PreviewCalculate(object sender, RangePreviewCalculateEventArgs e)
            {
                // Another handler has already asked for the Calculate event, so the formula check
                // is skipped.
                if (e.NeedCalculateEvent)
                    return;  // already has calculate event
                Excel.Range range = this.Range.UnderlyingObject;
                if (RangeManager.HasFormulas(range))
                {
                    // The Calculate event is requested only for ranges that contain formulas.
                    e.NeedCalculateEvent = true;
                }
            }

            private void _tableRangeObject_Calculate(object sender, EventArgs e)
            {
                Excel.Range range = this.Range.UnderlyingObject;
                // Checked before the ignore and suspend tests, so ranges without formulas return
                // without logging or flagging RequireExcelUpdate.
                if (!RangeManager.HasFormulas(range))
                    return;

                if (this.ignoreEventsFromExcel)
                {
                    if (log.IsDebugEnabled)
                    {
                        string tmp = Global.GetString("TableRowIgnoreXlCalculate", Global.TgtResStr.log,
                            "TableWrapper", this._tableData.TableName, _tableDataRow.ToString(), RangeManager.GetAddress(this.Range.UnderlyingObject));
                        log.Debug(tmp);
                    }
                    return;
                }
                if (this.Controller.SuspendExcel != 0)
                {
                    this.Controller.RequireExcelUpdate = true;
                    return;
                }
                this.ignoreEventsFromExcel = true;
                // Unlike the Change handler, this also raises SuspendExcel, so events that other
                // wrappers of the same controller receive during the update only set
                // RequireExcelUpdate.
                this.Controller.SuspendExcel++;

                try
                {
                    // Even though this range is not an input range, we can make use of its calculated formulas to update.
                    this.UpdateFromRange(range, false, true);
                }
                finally
                {
                    this.Controller.SuspendExcel--;
                    this.ignoreEventsFromExcel = false;
                }
            }


            /// <summary>
            /// This method will update a table without changing anything in Excel (for example, if only the limits and FlagNotUsed
            /// are being updated, and the data shouldn't be changed).
            /// </summary>
            public void Update()
            {
                // Raising SuspendExcel makes Excel events fired during this update defer to
                // RequireExcelUpdate instead of being handled now.
                this.Controller.SuspendExcel++;
                try
                {
                    this.UpdateFromRange(this.Range.UnderlyingObject, false, false);
                }
                finally
                {
                    this.Controller.SuspendExcel--;
                }
            }

            #endregion
            protected virtual bool IgnoreEventsFromDataTable
            { get { return this.ignoreEventsFromDataTable; } set { this.ignoreEventsFromDataTable = value; } }



            /// <summary>
            /// When the excel controller removes a datarow, all child entities wont be needed. This
            /// routine boots them out.
            /// </summary>
            public void DisconnectTable()
            {
                try
                {
                    // Keeps the pre-change address if it was never recorded, before the range
                    // reference is dropped below.
                    if (String.IsNullOrWhiteSpace(_addressBeforeChange) && _tableRangeObject != null)
                    {
                        _addressBeforeChange = _tableRangeObject.Address;
                    }
                    if (_tableRangeObject != null)
                    {
                        _disconnectedAddressToCleanUp = _tableRangeObject.Address;
                    }
                    // Unhooking and removal happen inside the try; any failure is swallowed, and
                    // the range reference is cleared regardless.
                    this.Disconnect();
                    this.Owner.RangeManager.RemoveRange(this.Range);
                }
                catch
                {
                }
                _tableRangeObject = null;
                // Rows.Find searches by the table's primary key using this wrapper's id, so the
                // table must have a primary key defined.
                DataRow myRow = this.DataTable.Rows.Find(this.DataRow);

                myRow["Status"] = "Disconnected";
                myRow.RowError = Global.GetString("Disconnected", Global.TgtResStr.misc, "TableWrapper");
                // Clearing the stored address together with the Status and RowError marks the row
                // as having no live range.
                myRow["Range"] = "";
                if (this.Controller != null)
                    this.Controller.OnTableDisconnectedOrRestored();
            }

            public virtual bool CheckForRangeModification(Excel.Range range)
            {
                try
                {
                    if (this.Range != null)
                    {
                        // Compares the live size with the stored one. For example, stored 4x3 and
                        // now 5x3 gives drows = -1, so _rows becomes 5 and the method returns
                        // true.
                        int newrows = this.Range.UnderlyingObject.Rows.Count;
                        int newcols = this.Range.UnderlyingObject.Columns.Count;
                        int drows = _rows - newrows;
                        int dcols = _cols - newcols;
                        // Only one dimension is refreshed per call: if rows and columns both
                        // changed, _cols stays stale until the next call reports the column
                        // change.
                        if (drows != 0)
                        {
                            _rows = newrows;
                            return true;
                        }
                        else if (dcols != 0)
                        {
                            _cols = newcols;
                            return true;
                        }
                    }
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // Sometimes there would be a COM Exception if the target range is being deleted when accessing underlyingobject.
                    return true;
                }
                // The same size as before, or no range at all, counts as unmodified.
                return false;
            }


        }

    }
}
