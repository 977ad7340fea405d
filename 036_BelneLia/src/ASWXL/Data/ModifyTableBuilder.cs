/*
 * Keeps an Excel table range sized to match a layout memento. The memento's title, header, units
 * and IO banner flags, its flip status and attribute list, together with the list of variable ids,
 * decide how many rows and columns the table should span. Changes to any of these raise events
 * that lead to UpdateRange, which either accepts the given range or re-zones it from its top-left
 * cell and raises RangeChanged. In import mode, UpdateAttributes also reads the sheet to detect
 * title and header rows and maps header texts to attribute columns by caption.
 * SuspendNotifications defers resizing until it drops back to zero.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;
using System.Reflection;

using BelneLia.ASWXL.Collections;
using log4net;
using Microsoft.Office.Interop.Excel;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace BelneLia.ASWXL.Data
{
    using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
    [Serializable]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    public class ModifyTableBuilder : BaseTableBuilder
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The memento and variable-id list are created by field initializers, which run before
        /// this body, so EnableEvents has live objects to subscribe to.
        /// </summary>
        public ModifyTableBuilder(bool ImportMode)
        {
            _importMode = ImportMode;
            EnableEvents();
        }
        ~ModifyTableBuilder()
        {
            DisableEvents();
        }
        
        /// <summary>
        /// Subscribes to the memento and list events. Each call should be paired with one
        /// DisableEvents call, because adding twice would run every handler twice per change.
        /// </summary>
        protected void EnableEvents()
        {
            _memento.Attributes.ListChanged += GenericUpdate_ListChanged;
            _rows.ListChanged += GenericUpdate_ListChanged;
            _memento.HasIOBannerRowChanged += Memento_HasIOBannerRowChanged;
            _memento.HasHeaderRowChanged += Memento_HasHeaderRowChanged;
            _memento.HasUnitsRowChanged += Memento_HasUnitsRowChanged;
            _memento.HasTitleRowChanged += Memento_HasTitleRowChanged;
            _memento.TitleChanged += Memento_TitleChanged;
            _memento.FlipTableStatusChanged+=Memento_FlipTableStatusChanged;
            
        }
        /// <summary>
        /// Removes exactly the handlers EnableEvents added, from the same memento and list
        /// instances that are current at the time of the call.
        /// </summary>
        protected void DisableEvents()
        {
            _memento.Attributes.ListChanged -= GenericUpdate_ListChanged;
            _rows.ListChanged -= GenericUpdate_ListChanged;
            _memento.HasIOBannerRowChanged -= Memento_HasIOBannerRowChanged;
            _memento.HasHeaderRowChanged -= Memento_HasHeaderRowChanged;
            _memento.HasUnitsRowChanged -= Memento_HasUnitsRowChanged;
            _memento.HasTitleRowChanged -= Memento_HasTitleRowChanged;
            _memento.TitleChanged -= Memento_TitleChanged;
            _memento.FlipTableStatusChanged-=Memento_FlipTableStatusChanged;
            
        }
        
        private TableTemplateMemento _memento = new TableTemplateMemento();

        /// <summary>
        /// Exposes the live memento instance, so changing its flags from outside raises the
        /// handlers wired in EnableEvents.
        /// </summary>
        public override TableTemplateMemento Memento
        {
            get { return _memento; }
        }

        public string TableAddress
        {
            get { return RangeManager.GetAddress(TableRange, true); }
        }

        /// <summary>
        /// This is the row IDs of the variables in the table
        /// </summary>
        private IntArray _rows = new IntArray();

        public IntArray VariableIds
        {
            get { return _rows; }
        }

        /// <summary>
        /// The range is resized first so the new title flag is already reflected in its height. In
        /// import mode the attributes are then rebuilt with the user's chosen flags rather than
        /// re-detected from the sheet.
        /// </summary>
        private void Memento_HasTitleRowChanged(object sender, EventArgs e)
        {
            UpdateRange(_range);
            if (_importMode)
            {
                UpdateAttributes(_memento.HasTitleRow, _memento.HasHeaderRow);
            }
        }

        private void Memento_HasHeaderRowChanged(object sender, EventArgs e)
        {
            UpdateRange(_range);
            if (_importMode)
            {
                UpdateAttributes(_memento.HasTitleRow, _memento.HasHeaderRow);
            }
        }

        /// <summary>
        /// Units and IO banner rows only change the table's size. The heading row that
        /// UpdateAttributes reads depends only on the title flag, so attributes are left alone
        /// here.
        /// </summary>
        private void Memento_HasUnitsRowChanged(object sender, EventArgs e)
        {
            UpdateRange(_range);
        }

        private void Memento_HasIOBannerRowChanged(object sender, EventArgs e)
        {
            UpdateRange(_range);
        }

        /// <summary>
        /// A title change re-detects both title and header rows from the sheet, unlike the flag
        /// handlers, which keep the flags the user chose.
        /// </summary>
        private void Memento_TitleChanged(object sender, EventArgs e)
        {
            UpdateRange(_range);
            if (_importMode)
            {
                UpdateAttributes();
            }
        }

        /// <summary>
        /// The order matters: FlipTableRange first swaps the range's dimensions into _range, then
        /// UpdateRange trims that result to the size the new orientation calls for.
        /// </summary>
        private void Memento_FlipTableStatusChanged(object sender, EventArgs e)
        {
            FlipTableRange(_range);
            UpdateRange(_range);
            if (_importMode)
            {
                UpdateAttributes();
            }
        }

        /// <summary>
        /// This is an event that is raised when the table range is updated.
        /// </summary>
        public event EventHandler RangeChanged;

        /// <summary>
        /// This is the zoned range that should be saved
        /// </summary>
        private Range _range;
        /// <summary>
        /// This is the actual range on the sheet, and should be used for
        /// persistance and restoration.
        /// </summary>
        private Range _baseRange;

        /// <summary>
        /// This is a flag to check if flip table is the initial status.
        /// this is to decide whether we need to flip table when flip button is clicked.
        /// </summary>
        private bool _initialFlipTableStatus;
        /// <summary>
        /// Equality is checked by reference rather than by address, so a different Range object
        /// covering the same cells still triggers a resize and, in import mode, a rescan.
        /// </summary>
        public Range TableRange
        {
            get { return _range; }
            set
            {
                if (!ReferenceEquals(value, _range))
                {
                    UpdateRange(value);

                    if (_importMode)
                    {
                        UpdateAttributes();
                    }
                }
            }
        }

        public Range BaseRange
        {
            get { return _baseRange; }
            set { _baseRange = value; }
        }

        private bool _importMode;

        public bool ImportMode
        {
            get { return _importMode; }
        }

        private bool _applyStyles = true;

        public bool ApplyStyles
        {
            get { return _applyStyles; }
            set { _applyStyles = value; }
        }

        public bool InitialFlipTableStatus
        {
            get { return _initialFlipTableStatus; }
            set { _initialFlipTableStatus = value; }
        }
        
        /// <summary>
        /// Detects the layout from cell values before rebuilding attributes. A title row needs at
        /// least three rows and two columns, a string in its first cell and every other cell empty.
        /// A header row needs every cell to be a string, checked on row 2 when a title was found,
        /// otherwise on row 1. Example: row 1 holds "Results", empty, empty and row 2 holds "Name",
        /// "Mass", "Temp", so both flags come out true. With one row or fewer, or a single-cell
        /// value, both stay false.
        /// </summary>
        public void UpdateAttributes()
        {
            if (_range == null)
            {
                return;
            }
            int cols = _range.Columns.Count;

            // First, we need to check to see if there is a title row
            bool hasTitleRow = false;
            bool hasHeaderRow = false;

            Range rows = _range.Rows;
            if (rows.Count > 1)
            {
                Range row = rows.get_Item(1, Type.Missing) as Range;

                Object array = row.Value2;
                if (array is Array)
                {
                    Array asArray = array as Array;
                    int lb0 = asArray.GetLowerBound(0);
                    int lb1 = asArray.GetLowerBound(1);

                    if (rows.Count > 2 && _range.Columns.Count > 1)
                    {
                        hasTitleRow = asArray.GetValue(lb0, lb1) is string;

                        // Value2 of a single row is a one-by-cols array, so Length equals the
                        // column count and x walks the cells after the first.
                        for (int x = 1; x < asArray.Length && hasTitleRow; x++)
                        {
                            hasTitleRow &= (null == asArray.GetValue(lb0, x + lb1));
                        }

                        if (hasTitleRow)
                        {
                            row = rows.get_Item(2, Type.Missing) as Range;

                            array = row.Value2;
                            if (array is Array)
                            {
                                asArray = array as Array;
                                lb0 = asArray.GetLowerBound(0);
                                lb1 = asArray.GetLowerBound(1);
                            }
                        }
                    }

                    hasHeaderRow = true;

                    for (int x = 0; x < asArray.Length && hasHeaderRow; x++)
                    {
                        hasHeaderRow &= (asArray.GetValue(lb0, x + lb1) is string);
                    }
                }
            }

            UpdateAttributes(hasTitleRow, hasHeaderRow);
        }

        /// <summary>
        /// Writes the two flags to the memento, then replaces the attribute list with one fresh
        /// item per column. The heading row is row 2 when there is a title, else row 1. Each item
        /// gets its column offset, and with a header row it also gets the cell text, or "" for an
        /// empty cell. Captions are matched without regard to case; if several columns match, the
        /// last one wins. Any add or reset notifications the list raises reach
        /// GenericUpdate_ListChanged unless notifications are suspended.
        /// </summary>
        public void UpdateAttributes(bool hasTitleRow, bool hasHeaderRow)
        {
            if (_range == null)
            {
                return;
            }
            Memento.HasTitleRow = hasTitleRow;
            Memento.HasHeaderRow = hasHeaderRow;

            int cols = _range.Columns.Count;

            Memento.Attributes.Clear();
            Memento.Attributes.Capacity = cols;
            for (int x = 0; x < cols; x++)
            {
                Memento.Attributes.Add(new BaseAttributeItem());
            }

            int rowOffset = hasTitleRow ? 2 : 1;
                
            Range rows = _range.Rows;
            if (rows.Count > 0)
            {
                Range row = rows.get_Item(rowOffset, Type.Missing) as Range;

                Object array = row.Value2;
                if (array is Array)
                {
                    Array asArray = array as Array;
                    int lb0 = asArray.GetLowerBound(0);
                    int lb1 = asArray.GetLowerBound(1);
                

                    for (int x = 0; x < cols; x++)
                    {
                        BaseAttributeItem item = Memento.Attributes[x] as BaseAttributeItem;

                        item.Offset = x;

                        if (hasHeaderRow)
                        {
                            if (asArray.GetValue(lb0, x + lb1) == null)
                            {
                                item.Heading = "";
                            }
                            else
                            {
                                item.Heading = asArray.GetValue(lb0, x + lb1).ToString();
                            }

                            foreach (DataColumn column in base.AttributeColumns)
                            {
                                if (string.Compare(column.Caption, item.Heading, true) == 0)
                                {
                                    item.Attribute = column.ColumnName;
                                    item.Caption = column.Caption;
                                    item.State = BaseAttributeItem.AttributeState.Mapped;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sizes the table to the memento. While suspended, the range is only stored and flagged
        /// for later. With no variable ids, the range is accepted as given. Otherwise, unflipped,
        /// the row count is one per enabled title, banner, header and units row plus one per
        /// variable, and the column count is the number of attributes, at least 1. Example: title
        /// and header on, 3 variables and 4 attributes gives 5 rows by 4 columns. Flipped, the two
        /// axes trade roles, except that the title still adds a row.
        /// </summary>
        private void UpdateRange(Range range)
        {
            if (range == null)
            {
                return;
            }
            if (SuspendNotifications > 0)
            {
                _range = range;
                _needUpdateRange = true;
                return;
            }

            if (VariableIds.Count == 0)
            {
                _range = range;
                if (RangeChanged != null)
                {
                    
                    RangeChanged(this, EventArgs.Empty);
                }
                return;

            }
            else
            {
                int rows;
                int cols;
                
                if (Memento.FlipTableStatus)
                {
                    rows = (Memento.HasTitleRow ? 1 : 0)
                                        + (Memento.Attributes.Count == 0 ? 1 : Memento.Attributes.Count);

                    cols = (Memento.HasHeaderRow ? 1 : 0)
                                        + (Memento.HasIOBannerRow ? 1 : 0)
                                        + (Memento.HasUnitsRow ? 1 : 0)
                                        + VariableIds.Count;
                }
                else
                {
                    rows = (Memento.HasTitleRow ? 1 : 0)
                                        + (Memento.HasIOBannerRow ? 1 : 0)
                                        + (Memento.HasHeaderRow ? 1 : 0)
                                        + (Memento.HasUnitsRow ? 1 : 0)
                                        + VariableIds.Count;

                    cols = (Memento.Attributes.Count == 0 ? 1 : Memento.Attributes.Count);
                }

                // A range that already has the computed shape is kept as is, so an event fires
                // without re-zoning.
                if (cols == range.Columns.Count
                    && rows == range.Rows.Count)
                {
                    _range = range;
                    if (RangeChanged != null)
                    {
                        
                        RangeChanged(this, EventArgs.Empty);
                    }
                    return;
                }

                Worksheet parent = range.Worksheet;
                // Re-zones from the original top-left cell. If GetRange returns null, _range stays
                // unchanged and no event fires.
                Range zone = RangeManager.GetRange(
                    parent,
                    range.Cells[1, 1],
                    range.Cells[rows, cols]
                    );

                if (zone != null)
                {
                    _range = zone;
                    if (RangeChanged != null)
                    {
                        RangeChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Transposes the range only while the current flip status differs from the initial one.
        /// With a title, the title stays one row: a 6 by 3 range becomes 4 by 5, that is cols+1
        /// rows by rows-1 columns. Without a title, rows and columns simply swap. The result is
        /// written to _range directly, bypassing UpdateRange and RangeChanged, and _range is
        /// returned even when nothing was flipped.
        /// </summary>
        public Range FlipTableRange(Range range)
        {
            if (range == null)
            {
                return null;
            }
            
            Worksheet parent = range.Worksheet;
            int rows = range.Rows.Count;
            int cols = range.Columns.Count;
            if ( _initialFlipTableStatus != Memento.FlipTableStatus)
            {
                if (Memento.HasTitleRow)
                {
                    _range = RangeManager.GetRange(
                    parent,
                    range.Cells[1, 1],
                    range.Cells[cols + 1, rows -1]);
                }
                else
                {
                    _range = RangeManager.GetRange(
                    parent,
                    range.Cells[1, 1],
                    range.Cells[cols, rows]);
                }
            }
            return _range;
        }
        /// <summary>
        /// Stores this builder under a key made of its full type name and the parent table name,
        /// and only when an owner exists and the parent table name is not empty.
        /// </summary>
        public void SaveDefaultPreferences()
        {
            if (Owner != null
                && ParentTable.Length > 0)
            {
                string key = string.Format("{0}.{1}", GetType().FullName, ParentTable);
                Owner.Preferences[key] = PersistAssist.GetSerializationSurrogate(this);
            }
        }

        public void RestoreDefaultPreferences()
        {
            if (Owner != null
                && ParentTable.Length > 0)
            {
                string key = string.Format("{0}.{1}", GetType().FullName, ParentTable);

                if (Owner.Preferences.ContainsKey(key))
                {
                    // Detached during deserialization so each restored flag does not trigger its
                    // own resize; a single UpdateRange runs at the end instead.
                    DisableEvents();

                    bool preserveAttributes = Memento.Attributes.Count > 0;
                    BindingObjectList attributes = Memento.Attributes;
                    PersistAssist.DeserializationFromSurrogate(this, Owner.Preferences[key]);

                    // Attributes that were already built, for example by an import scan, win over
                    // the saved ones; only an empty list is replaced by the stored attributes.
                    if (preserveAttributes)
                    {
                        Memento.Attributes = attributes;
                    }

                    EnableEvents();
                }

            }
            // Runs even when no preference was found, so the current range is still fitted to the
            // memento.
            UpdateRange(TableRange);
        }

        /// <summary>
        /// Item edits and moves leave the counts unchanged, so only additions, removals and resets
        /// can alter the table's size.
        /// </summary>
        private void GenericUpdate_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged
                || e.ListChangedType == ListChangedType.ItemMoved)
            {
                return;
            }
            UpdateRange(TableRange);
        }


        private int _suspendNotifications;

        /// <summary>
        /// Acts as a nesting counter. Going from zero to nonzero suspends the variable-id and
        /// attribute lists once; returning to zero resumes them and runs any resize that was
        /// deferred meanwhile. Steps between nonzero values, such as 1 to 2, touch neither list.
        /// </summary>
        public int SuspendNotifications
        {
            get { return _suspendNotifications; }
            set
            {
                if (_suspendNotifications != value)
                {
                    if (_suspendNotifications == 0)
                    {
                        _rows.SuspendNotifications++;
                        _memento.Attributes.SuspendNotifications++;
                    }
                    if (value == 0)
                    {
                        _rows.SuspendNotifications--;
                        _memento.Attributes.SuspendNotifications--;
                    }
                    _suspendNotifications = value;
                    if (value == 0 && _needUpdateRange)
                    {
                        _needUpdateRange = false;
                        UpdateRange(TableRange);
                    }
                }
            }
        }
        /// <summary>
        /// Set by UpdateRange while suspended and cleared just before the deferred resize runs.
        /// </summary>
        private bool _needUpdateRange;


        /// <summary>
        /// Copies the given memento into the existing _memento through a serialization surrogate,
        /// so the event subscriptions on that instance stay attached. Nothing happens if no
        /// surrogate is produced. In import mode the following rescan overwrites the copied title
        /// and header flags and the attributes with what the sheet shows.
        /// </summary>
        public void ResetFromMemento(TableTemplateMemento memento)
        {
            object s = PersistAssist.GetSerializationSurrogate(memento);
            if (s != null)
            {
                PersistAssist.DeserializationFromSurrogate(_memento, s);
                UpdateRange(TableRange);

                if (_importMode)
                {
                    UpdateAttributes();
                }
            }
        }

    }

    
}
