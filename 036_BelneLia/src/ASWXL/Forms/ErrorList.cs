/*
 * A virtual-mode list view that shows log events from an EventMessageArray as time, level and
 * message columns, fetching cell text on demand and colouring rows by level. Change notifications
 * from the array are marshalled to the UI thread and throttled: the first change refreshes at once
 * and starts a 200 ms thread-pool timer, and further changes while on hold only mark the refresh
 * dirty. Each timer tick either posts another refresh to the UI thread or stops the timer when
 * nothing is pending. A refresh re-reads the row count and, while the user is following the end of
 * the list, scrolls the last row into view. Copy places the selected rows on the clipboard as
 * tab-delimited text under a header row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using BelneLia.Win32;
using System.Drawing;
using System.Threading;
using BelneLia.ASWXL.Collections;
using log4net.Core;

namespace BelneLia.ASWXL.Forms
{
    public class ErrorList : VirtualListView
    {
        /// <summary>
        /// Lets DataSource_ListChanged re-invoke itself on the UI thread when called from another
        /// thread.
        /// </summary>
        private delegate void ListChangedDelegate(object sender, ListChangedEventArgs e);
        /// <summary>
        /// Sent by DoRefreshNow with the last row index as wParam.
        /// </summary>
        private const uint LVM_ENSUREVISIBLE = 4115u;
        private EventMessageArray _data;
        /// <summary>
        /// Created stopped by InitTimer and started by TriggerRefresh; its callback runs on a
        /// thread-pool thread.
        /// </summary>
        private System.Threading.Timer _timerRefresh = null;
        /// <summary>
        /// Set when a change arrives during a hold or refresh; the next tick consumes it and
        /// refreshes again.
        /// </summary>
        private bool _isRefreshDirty = false;
        /// <summary>
        /// True from the start of a refresh until DoRefreshNow finishes; both TriggerRefresh and
        /// ticks back off while it is set.
        /// </summary>
        private bool _isRefreshingNow = false;
        /// <summary>
        /// True from an immediate refresh until a tick finds nothing dirty, so changes in between
        /// are batched.
        /// </summary>
        private bool _isRefreshOnHold = false;
        /// <summary>
        /// Set by custom draw while on hold; the next trigger then defers instead of refreshing
        /// immediately.
        /// </summary>
        private bool _lvItemDrawnSinceLastTrigger = false;

        /*******************************C'Tors/D'Tors********************************/

        public ErrorList()
        {
            InitializeComponent();

            FullRowSelect = true;
            HideSelection = false;

            // Column order must match the subItem numbers 0, 1 and 2 handled in
            // ErrorReport_QueryItemText.
            Columns.Add("Time", 120, HorizontalAlignment.Left);
            Columns.Add("Level", 60, HorizontalAlignment.Left);
            Columns.Add("Message", 1000, HorizontalAlignment.Left);

            foreach (ColumnHeader column in this.Columns)
            {
                if (!string.IsNullOrEmpty(column.Text))
                {
                    // Name keeps the original English caption as a stable lookup key, because
                    // UpdateColumnNames replaces Text with a localized string.
                    column.Name = column.Text;
                }
            }

            // Columns whose lookup returns an empty string keep their English caption.
            this.UpdateColumnNames();

            // These three handlers are detached again in Dispose.
            QueryItemText += new QueryItemTextHandler(this.ErrorReport_QueryItemText);
            CustomDraw += new CustomDrawHandler(ErrorList_CustomDraw);
            SelectedIndexChanged += new EventHandler(this.ErrorList_SelectedIndexChanged);

            // Creates the timer up front so later Change calls never meet a null timer.
            this.InitTimer();
        }

        /// <summary>
        /// Because captions are looked up by Name rather than Text, calling this again resolves
        /// from the same keys each time.
        /// </summary>
        public void UpdateColumnNames()
        {
            if (this.Columns != null)
            {
                foreach (ColumnHeader column in this.Columns)
                {
                    if (!string.IsNullOrEmpty(column.Name))
                    {
                        string columnNameStr = Global.GetString(column.Name, Global.TgtResStr.varCaption, "ErrorList");

                        if (!string.IsNullOrEmpty(columnNameStr))
                        {
                            column.Text = columnNameStr;
                        }
                    }
                }
            }
        }

        public EventMessageArray DataSource
        {
            get
            {
                return _data;
            }
            set
            {
                // Assigning the same instance does nothing, not even a re-read of Count.
                if (!object.ReferenceEquals(_data, value))
                {
                    if (_data != null)
                        _data.ListChanged -= new ListChangedEventHandler(this.DataSource_ListChanged);
                    _data = value;
                    if (_data != null)
                        _data.ListChanged += new ListChangedEventHandler(this.DataSource_ListChanged);

                    // Sets the row count directly, outside the refresh throttle.
                    ItemCount = (_data == null) ? 0 : _data.Count;
                }
            }
        }

        /// <summary>
        /// Rows at or past the array's Count yield empty text instead of throwing, since ItemCount
        /// is only updated on refresh and can lag the data.
        /// </summary>
        private void ErrorReport_QueryItemText(int item, int subItem, out string text)
        {
            text = string.Empty;
            if ((DataSource != null) && (item < DataSource.Count))
            {
                EventMessage entry = DataSource[item];
                switch (subItem)
                {
                    case 0:
                        // A 12-hour time with milliseconds, e.g. 2:05:09.042 PM.
                        text = entry.Event.TimeStamp.ToString("h:mm:ss.fff tt");
                        break;
                    case 1:
                        string levStr = entry.Event.Level.ToString();
                        // Looks up a localized name for the level under the LevelWrapper section
                        // and falls back to the raw level name.
                        string varLevStr = Global.GetString(levStr, Global.TgtResStr.varCaption, "LevelWrapper");
                        text = (!string.IsNullOrEmpty(varLevStr)) ? varLevStr : levStr;
                        break;
                    case 2:
                        text = entry.Message;
                        break;
                }
            }
        }

        // Called (presumably) on a background thread when data changes
        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Invoke is synchronous, so the notifying thread waits until the UI thread has
                // handled the change.
                Invoke(new ListChangedDelegate(this.DataSource_ListChanged), sender, e);
            }
            else
            {
                // Other change types, such as property descriptor changes, are ignored.
                switch (e.ListChangedType)
                {
                    case ListChangedType.Reset:
                    case ListChangedType.ItemAdded:
                    case ListChangedType.ItemDeleted:
                    case ListChangedType.ItemMoved:
                    case ListChangedType.ItemChanged:
                        TriggerRefresh();
                        break;
                }
            }
        }

        private bool _atEnd = true;
        private int _refreshFreq = 200;

        internal void TriggerRefresh()
        {
            // Any hold, refresh in progress or paint since the last trigger turns this call into a
            // deferred request picked up by the timer.
            if (_isRefreshOnHold == true || _isRefreshingNow == true || _lvItemDrawnSinceLastTrigger == true)
            {
                _isRefreshDirty = true;
                _lvItemDrawnSinceLastTrigger = false;
                return;
            }

            // All flags are set before DoRefreshNow, which clears only _isRefreshingNow; the hold
            // stays until a tick finds nothing dirty.
            _isRefreshingNow = true;
            _isRefreshDirty = false;
            _isRefreshOnHold = true;

            DoRefreshNow();
            InitTimer();
            // First tick after 200 ms, then every 200 ms until a tick stops the timer.
            _timerRefresh.Change(_refreshFreq, _refreshFreq);
        }

        private void InitTimer()
        {
            if (_timerRefresh == null)
            {
                // A due time of Timeout.Infinite creates the timer without starting it.
                _timerRefresh = new System.Threading.Timer(_timerRefresh_Tick, null, Timeout.Infinite, 0);
            }
        }

        private delegate void TriggerRefreshDelegate();

        /// <summary>
        /// Runs on the UI thread, either directly from TriggerRefresh or posted by the timer tick.
        /// </summary>
        private void DoRefreshNow()
        {
            User32.SetRedraw(this.Handle, false); // suspend drawing
            // Redraw is suspended so the count change and scroll appear as one repaint.
            ItemCount = (_data == null) ? 0 : _data.Count;
            if (_atEnd)
            {   // do an EnsureVisible(ItemCount - 1) but without stealing focus
                User32.SendMessage(this.Handle, LVM_ENSUREVISIBLE, new System.UIntPtr((uint)(ItemCount - 1)), System.IntPtr.Zero);
            }
            User32.SetRedraw(this.Handle, true); // resume drawing
            _isRefreshingNow = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it never touches the control directly and posts the
        /// refresh through BeginInvoke.
        /// </summary>
        private void _timerRefresh_Tick(Object state)
        {
            // timers seem to fire off even after one does a Timer.Change to disable firing.  But just ignore this if we are already refreshing
            if (_isRefreshingNow)
                return;

            if (_isRefreshDirty == false)
            {   // nothing to do, can turn OFF the timer
                // Stopping the timer and clearing the hold lets the next change refresh
                // immediately again.
                _timerRefresh.Change(Timeout.Infinite, 0);
                _isRefreshOnHold = false;
                _lvItemDrawnSinceLastTrigger = false;
                return;
            }

            // Flags are set before posting so ticks arriving before the UI thread runs
            // DoRefreshNow return early.
            _isRefreshDirty = false;
            _isRefreshingNow = true;

            TriggerRefreshDelegate doRefreshNowDel = new TriggerRefreshDelegate(this.DoRefreshNow);
            try
            {
                // BeginInvoke returns without waiting; any exception from posting is ignored.
                BeginInvoke(doRefreshNowDel);
            }
            catch (Exception)
            {
            }

        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
        #endregion
        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // Detaching handlers and clearing DataSource unsubscribes from the array's ListChanged
            // event.
            SelectedIndexChanged -= new EventHandler(this.ErrorList_SelectedIndexChanged);
            QueryItemText -= new QueryItemTextHandler(this.ErrorReport_QueryItemText);
            CustomDraw -= new CustomDrawHandler(ErrorList_CustomDraw);
            DataSource = null;

            base.Dispose(disposing);
        }

        #endregion

        /****************************************************************************/
        /**************************  Overridden Methods *****************************/
        /****************************************************************************/

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
        }

        private void sourceBinding_Format(object sender, System.Windows.Forms.ConvertEventArgs e)
        {
        }

        private void sourceBinding_Parse(object sender, System.Windows.Forms.ConvertEventArgs e)
        {
        }

        /*****************************************************************************/
        /*************************  Context Menu Handlers ****************************/
        /*****************************************************************************/

        /// <summary>
        /// Copies the selected items' text to the clipboard
        /// </summary>
        public void Copy()
        {
            // the main benefit to reflecting the selected item as tab-delimited text is
            // providing an easy way to paste them into excel.  The downside is that 
            // when copied as RTF, it causes the "paste" command to flop.  If we continue
            // to run into issues with the Paste command not enabling, or it being disabled
            // when the selection is still pasteable, we should find a way to only copy it
            // as tab-delim text.
            ListView.SelectedIndexCollection selectedIndices = SelectedIndices;
            // clipboardStrings gets one slot for the header row plus one per selected row.
            int selectedIndicesCount = selectedIndices.Count;
            int columnCount = Columns.Count;
            List<char> splitChars = new List<char>() { '\t', '\r', '\n' };

            string[] clipboardStrings = new string[selectedIndicesCount + 1];
            string[] columnStrings = new string[columnCount];

            for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
            {
                ColumnHeader header = Columns[columnIndex];
                // Cells are placed by each header's Index, the same index later passed to
                // GetItemText.
                columnStrings[header.Index] = header.Text;
            }
            clipboardStrings[0] = string.Join("\t", columnStrings);

            for (int selectedIndex = 0; selectedIndex < selectedIndicesCount; selectedIndex++)
            {
                int itemIndex = selectedIndices[selectedIndex];
                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                {
                    int displayIndex = Columns[columnIndex].Index;
                    string unformattedItemString = GetItemText(itemIndex, displayIndex);
                    // A cell such as a message containing a tab or line break is wrapped in double
                    // quotes so it does not split into extra cells or rows.
                    if (unformattedItemString.IndexOfAny(splitChars.ToArray()) != -1)
                    {  // If the string happens to contain one of the split characters, (i.e. tab) then wrap it double quotes
                        unformattedItemString = "\"" + unformattedItemString + "\"";
                    }
                    // columnStrings is reused across rows, and every column is overwritten on each
                    // row, so no value from the previous row remains.
                    columnStrings[displayIndex] = unformattedItemString;
                }
                clipboardStrings[selectedIndex + 1] = string.Join("\t", columnStrings);
            }

            // With two selected rows the result is three CRLF-separated lines: the header and two
            // data rows.
            Clipboard.SetDataObject(string.Join("\r\n", clipboardStrings));
        }

        // gives us this cool colored rendering, using Win32.DLL
        private void ErrorList_CustomDraw(ref NMLVCUSTOMDRAW nmlvcustomdraw, ref CustomDrawFlags flags)
        {
            if (_isRefreshOnHold == true)
            {
                // Marks that the list painted during the hold, which makes the next TriggerRefresh
                // defer.
                _lvItemDrawnSinceLastTrigger = true;
            }

            // The test holds whenever the item bit is set in the draw stage, because the prepaint
            // bit is ORed in on the left side.
            if ((((int)(nmlvcustomdraw.nmcd.dwDrawStage) & (int)CustomDrawStage.CDDS_ITEM) | (int)CustomDrawStage.CDDS_PREPAINT) == ((int)CustomDrawStage.CDDS_ITEM | (int)CustomDrawStage.CDDS_PREPAINT))
            {
                int itemIndex = (int)nmlvcustomdraw.nmcd.dwItemSpec.ToUInt32();
                // Rows beyond the array's current Count keep their default colours.
                if (itemIndex >= DataSource.Count)
                    return;
                EventMessage message = DataSource[itemIndex];
                // Error and higher levels get white on red, Warn yellow, Debug and lower dark blue
                // on white; Info leaves colours and flags untouched.
                if (message.Event.Level >= Level.Error)
                {
                    nmlvcustomdraw.clrText = (uint)ColorTranslator.ToWin32(Color.White);
                    nmlvcustomdraw.clrTextBk = (uint)ColorTranslator.ToWin32(Color.Red);
                    // Tells the control to use the changed text and background colours for this
                    // item.
                    flags = CustomDrawFlags.CDRF_NEWFONT;
                }
                else if (message.Event.Level >= Level.Warn)
                {
                    nmlvcustomdraw.clrText = (uint)ColorTranslator.ToWin32(Color.Black);
                    nmlvcustomdraw.clrTextBk = (uint)ColorTranslator.ToWin32(Color.Yellow);
                    flags = CustomDrawFlags.CDRF_NEWFONT;
                }
                else if (message.Event.Level <= Level.Debug)
                {
                    nmlvcustomdraw.clrText = (uint)ColorTranslator.ToWin32(Color.DarkBlue);
                    nmlvcustomdraw.clrTextBk = (uint)ColorTranslator.ToWin32(Color.White);
                    flags = CustomDrawFlags.CDRF_NEWFONT;
                }
            }
            else if (nmlvcustomdraw.nmcd.dwDrawStage == CustomDrawStage.CDDS_PREPAINT)
            {
                // Requests per-item custom draw notifications, which reach the item branch above.
                flags = CustomDrawFlags.CDRF_NOTIFYITEMDRAW;
            }
        }

        /// <summary>
        /// Decides whether refreshes keep scrolling to the end: no selection or a single selection
        /// of the last row turns following on, and a multi-row selection turns it off. A single
        /// selection elsewhere leaves the previous setting unchanged.
        /// </summary>
        private void ErrorList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndices.Count == 0)
            {
                _atEnd = true;
            }
            else if (SelectedIndices.Count == 1)
            {
                int selectedIndex = SelectedIndices[0];
                if (selectedIndex == ItemCount - 1)
                    _atEnd = true;
            }
            else
            {
                _atEnd = false;
            }
        }
    }
}
