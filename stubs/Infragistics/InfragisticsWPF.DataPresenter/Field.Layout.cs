// Stand-in for the Infragistics.Windows.DataPresenter field members the MM scroll areas use: a field's layout and
// position, whether it is fixed, selected, read-only or visible, its resolved editor and alignment, and the
// binding of an unbound field.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldItem
    {
        public object Tag { get; set; }

        public FieldPosition ActualPosition { get { return GetActualPosition(); } set { SetActualPosition(value); } }

        public bool IsFixed { get { return GetIsFixed(); } }

        internal virtual FieldPosition GetActualPosition() { return new FieldPosition(); }

        internal virtual bool GetIsFixed() { return false; }
    }

    public partial class Field
    {
        private bool isSelected;

        /// <summary>The field layout the field belongs to.</summary>
        public FieldLayout Owner { get; internal set; }

        public FixedFieldLocation FixedLocation { get; set; }

        /// <summary>The type of the field's values.</summary>
        public Type DataType { get; set; }

        /// <summary>A field of a list type (not text) expands into child records.</summary>
        public bool IsExpandableResolved
        {
            get { return DataType != null && DataType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(DataType); }
        }

        public Visibility VisibilityResolved { get { return Visibility; } }

        public CellContentAlignment CellContentAlignmentResolved
        {
            get
            {
                if (Settings.CellContentAlignment != CellContentAlignment.Default || Owner == null)
                {
                    return Settings.CellContentAlignment;
                }

                return Owner.FieldSettings.CellContentAlignment;
            }
        }

        public Type EditorTypeResolved
        {
            get { return Settings.EditorType ?? (Owner != null ? Owner.FieldSettings.EditorType : null); }
        }

        public bool AllowEditResolved
        {
            get { return Settings.AllowEdit ?? (Owner != null ? Owner.FieldSettings.AllowEdit : null) ?? true; }
        }

        public bool IsReadOnly { get { return !AllowEditResolved; } }

        /// <summary>Selecting a field puts it in its grid's selected fields.</summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                DataPresenterBase grid = Owner != null ? Owner.DataPresenter : null;
                if (grid == null)
                {
                    return;
                }

                if (value && !grid.SelectedItems.Fields.Contains(this))
                {
                    grid.SelectedItems.Fields.Add(this);
                }
                else if (!value)
                {
                    grid.SelectedItems.Fields.Remove(this);
                }
            }
        }

        internal override FieldPosition GetActualPosition() { return new FieldPosition(Column, Row, ColumnSpan, RowSpan); }

        internal override bool GetIsFixed() { return FixedLocation == FixedFieldLocation.FixedToNearEdge || FixedLocation == FixedFieldLocation.FixedToFarEdge; }
    }

    public partial class UnboundField
    {
        public PropertyPath BindingPath { get; set; }

        public BindingMode BindingMode { get; set; }
    }

    public partial class FieldLayout
    {
        public object Key { get; set; }

        /// <summary>The grid that shows records of this layout.</summary>
        public DataPresenterBase DataPresenter { get; internal set; }

        public FieldSortDescriptionCollection SortedFields { get; } = new FieldSortDescriptionCollection();

        /// <summary>Whether every second record is highlighted: the layout's setting, else the grid's, else yes.</summary>
        public bool HighlightAlternateRecordsResolved
        {
            get { return Settings.HighlightAlternateRecords ?? (DataPresenter != null ? DataPresenter.FieldLayoutSettings.HighlightAlternateRecords : null) ?? true; }
        }
    }

    public partial class FieldCollection
    {
        private int updateCount;

        internal FieldLayout Owner { get; set; }

        public bool IsUpdating { get { return updateCount > 0; } }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate() { if (updateCount > 0) updateCount--; }
    }

    public partial struct FieldLength
    {
        public FieldLength(double value, FieldLengthUnitType unitType)
            : this(value)
        {
            UnitType = unitType;
        }

        public static FieldLength Auto { get { return new FieldLength(1, FieldLengthUnitType.Auto); } }

        public static FieldLength InitialAuto { get { return new FieldLength(1, FieldLengthUnitType.InitialAuto); } }

        public FieldLengthUnitType UnitType { get; private set; }

        public bool IsAbsolute { get { return UnitType == FieldLengthUnitType.Pixel; } }

        public bool IsStar { get { return UnitType == FieldLengthUnitType.Star; } }

        public static bool operator ==(FieldLength a, FieldLength b) { return a.Value == b.Value && a.UnitType == b.UnitType; }

        public static bool operator !=(FieldLength a, FieldLength b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is FieldLength && this == (FieldLength)obj; }

        public override int GetHashCode() { return Value.GetHashCode() ^ (int)UnitType; }
    }

    public partial class FieldSettings
    {
        public bool? AllowCellVirtualization { get; set; }
        public bool? AllowLabelVirtualization { get; set; }
        public AllowFieldFixing AllowFixing { get; set; }
        public AllowFieldHiding AllowHiding { get; set; }
        public bool? AllowRecordFiltering { get; set; }
        public FieldAutoSizeOptions AutoSizeOptions { get; set; }
        public Style LabelPresenterStyle { get; set; }
        public IComparer SortComparer { get; set; }
        public FieldLength? Width { get; set; }
    }

    public partial class FieldLayoutSettings
    {
        public AutoArrangeCells AutoArrangeCells { get; set; }
        public bool CopyFieldLabelsToClipboard { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FixedFieldUIType FixedFieldUIType { get; set; }
        public FixedRecordSortOrder FixedRecordSortOrder { get; set; }
        public FixedRecordUIType FixedRecordUIType { get; set; }
        public bool? HighlightAlternateRecords { get; set; }
        public RecordSelectorLocation RecordSelectorLocation { get; set; }
    }

    /// <summary>Where a field stands in its layout.</summary>
    public struct FieldPosition
    {
        public FieldPosition(int column, int row, int columnSpan, int rowSpan)
            : this()
        {
            Column = column;
            Row = row;
            ColumnSpan = columnSpan;
            RowSpan = rowSpan;
        }

        public int Column { get; private set; }
        public int Row { get; private set; }
        public int ColumnSpan { get; private set; }
        public int RowSpan { get; private set; }
    }

    /// <summary>The sort order of a field layout: its fields, first sorted first.</summary>
    public class FieldSortDescriptionCollection : ObservableCollection<FieldSortDescription>
    {
        /// <summary>True when the records are sorted by the field.</summary>
        public bool Contains(Field field)
        {
            foreach (FieldSortDescription description in this)
            {
                if (description.Field == field)
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>Sorting of the records by one field.</summary>
    public class FieldSortDescription
    {
        public Field Field { get; set; }
        private string _fieldName;
        public string FieldName { get { return Field != null ? Field.Name : _fieldName; } set { _fieldName = value; } }
        public ListSortDirection Direction { get; set; }
    }
}
