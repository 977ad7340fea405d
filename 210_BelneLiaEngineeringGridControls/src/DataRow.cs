using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BelneLia.Engineering.GridControls.Internal;

// ReSharper disable once CheckNamespace
namespace BelneLia.Engineering.GridControls {
    public partial class DataRow : NotifiableObjectBase {
        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Values

        private static readonly ReadOnlyCollection<DataColumn> EmptyColumns = new ReadOnlyCollection<DataColumn>(new List<DataColumn>());

        /// <summary>
        /// These Type handles are compared by reference in CreateCellDataInternal; a nullable value
        /// boxes to its underlying type, so Nullable types only match through the valueType
        /// argument, never through value.GetType().
        /// </summary>
        public static readonly Type StringType = typeof(String);
        public static readonly Type BooleanType = typeof(Boolean);
        public static readonly Type NullableIntType = typeof(Int32?);
        public static readonly Type NullableDoubleType = typeof(Double?);
        public static readonly Type NullableBooleanType = typeof(Boolean?);
        public static readonly Type Int32Type = typeof(Int32);
        public static readonly Type Int16Type = typeof(Int16);
        public static readonly Type Int64Type = typeof(Int64);
        public static readonly Type DoubleType = typeof(Double);
        public static readonly Type FloatType = typeof(Single);
        public static readonly Type DecimalType = typeof(Decimal);

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Constants

        private const double UnitGroupingIndent = 20.0;

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Fields

        private readonly ReadOnlyCollection<DataColumn> _availableColumns;

        /// <summary>
        /// Cell cache keyed by column; a missing key means "not loaded yet", so the indexer asks
        /// the table and HasData/IsDataLoaded only report what is cached.
        /// </summary>
        private readonly Dictionary<DataColumn, IDataCell> _cellDatas = new Dictionary<DataColumn, IDataCell>();
        /// <summary>
        /// True when the parent table came through the constructor; InternalSetDataTable then
        /// leaves DataTable unchanged.
        /// </summary>
        private readonly bool _setParentTableInCtor;

        // Count of the available columns.
        public int AvailableColumnsCount {
            get { return AvailableColumns.Count; }
        }

        // List of the available columns of this row. The value is equal to the columns of the parent data table.
        private ReadOnlyCollection<DataColumn> AvailableColumns {
            // The parent table's columns take precedence over the list given to the column-only
            // constructor; with neither, an empty list is returned, never null.
            get {
                if (DataTable != null) {
                    return DataTable.Columns ?? EmptyColumns;
                }
                return _availableColumns ?? EmptyColumns;
            }
        }

        #region Public properties

        // Gets or sets an arbitrary object attached to this row.
        public object Tag {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }

        // Gets or sets the user wanted visibility.
        public Visibility Visibility {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        // Retrieves the visibility that takes the filter and grouping into account.
        public Visibility ResolvedVisibility {
            get { return (Visibility)GetValue(ResolvedVisibilityProperty); }
            private set { SetValue(ResolvedVisibilityPropertyKey, value); }
        }

        // Retrieves whether this row has been filtered out or not. This property does not take current Visibility into account.
        public bool IsFilteredOut {
            get { return (bool)GetValue(IsFilteredOutProperty); }
            internal set { SetValue(IsFilteredOutPropertyKey, value); }
        }

        // Retrieves whether this row has selection or not.
        public bool HasSelection {
            get { return (bool)GetValue(HasSelectionProperty); }
            internal set { SetValue(HasSelectionPropertyKey, value); }
        }

        // Retrieves whether this row is the CurrentRow or not.
        public bool IsCurrent {
            get { return (bool)GetValue(IsCurrentProperty); }
            internal set { SetValue(IsCurrentPropertyKey, value); }
        }

        // Retrieves whether this row is newly added or not.
        public bool IsNewlyAdded {
            get { return (bool)GetValue(IsNewlyAddedProperty); }
            set { SetValue(IsNewlyAddedProperty, value); }
        }

        // Gets or sets the grouping state of the row.
        public RowGroupingState GroupingState {
            get { return (RowGroupingState)GetValue(GroupingStateProperty); }
            set { SetValue(GroupingStateProperty, value); }
        }

        // Gets or sets how many grouping rows are under current row.
        public int GroupingRowsCount {
            get { return (int)GetValue(GroupingRowsCountProperty); }
            set { SetValue(GroupingRowsCountProperty, value); }
        }

        // Gets the indent spacing on current grouping row.
        public double GroupingIndent {
            get { return (double)GetValue(GroupingIndentProperty); }
            private set { SetValue(GroupingIndentPropertyKey, value); }
        }

        // Gets whether the parent grouping row is collapsed.
        public bool IsParentGroupCollapsed {
            get { return (bool)GetValue(IsParentGroupCollapsedProperty); }
            private set { SetValue(IsParentGroupCollapsedPropertyKey, value); }
        }

        /// <summary>
        /// Gets the columns in this data row.
        /// </summary>
        protected IEnumerable<DataColumn> Columns {
            get { return AvailableColumns; }
        }

        public DataTable DataTable { get; private set; }

        /// <summary>
        /// Only re-parents rows built with the column-only constructor; a row built with a table
        /// ignores this call.
        /// </summary>
        internal void InternalSetDataTable(DataTable parenTable) {
            if (_setParentTableInCtor) {
                return;
            }

            DataTable = parenTable;
        }

        internal bool IsFakeRow { get; set; }

        public bool HasData {
            get {
                return _cellDatas.Count > 0;
            }
        }

        // Retrieves the data cell object by specifying field name.
        public IDataCell this[string index] {
            // The name goes through GetColumn(string), so a numeric string such as "2" is read as
            // a position, not a column name.
            get { return this[GetColumn(index)]; }
            set { this[GetColumn(index)] = value; }
        }

        // Retrieves the data cell object by specifying field index.
        public IDataCell this[int index] {
            get { return this[GetColumn(index)]; }
            set { this[GetColumn(index)] = value; }
        }

        // Retrieves the data cell object by specifying DataColumn.
        public IDataCell this[DataColumn index] {
            // Lookup order: fake rows and null columns give null, then the cache, then a query to
            // the table whose non-null result is cached; a null result is not cached, so the next
            // read queries again.
            get {
                if (IsFakeRow) {
                    return null;
                }
                if (index == null) {
                    return null;
                }
                if (_cellDatas.ContainsKey(index)) {
                    return _cellDatas[index];
                }

                // With no parent table nothing can be fetched, so an uncached column reads as
                // null.
                if (DataTable != null) {
                    TimingDebugger.BeingTimingBlock("DataTable.OnCellValueQueried");
                    var dataCell = DataTable.CallCellValueQueried(this, index);
                    TimingDebugger.EndTimingBlock();

                    if (dataCell != null) {
                        InternalSetData(index, dataCell);
                    }

                    return dataCell;
                }

                return null;
            }
            // Columns outside AvailableColumns are silently ignored; assigning null removes the
            // cached cell through InternalSetData.
            set {
                if (IsFakeRow) {
                    return;
                }

                if (index == null) {
                    return;
                }
                if (!AvailableColumns.Contains(index)) {
                    return;
                }

                InternalSetData(index, value);

                // BeginInvokeOnce is used so many cell assignments in a row produce one indexer
                // change notification on the dispatcher.
                Dispatcher.BeginInvokeOnce(RaiseIndexerPropertyChanged);
            }
        }

        /// <remarks>
        /// <para>
        /// When the <see cref="DataTable"/> calls <see cref="DataTable.RefreshDataRows"/>, it will try to
        /// call <see cref="ClearData"/> on each <see cref="DataRow"/> only when the rows can be kept in
        /// the row list. To suppress this behavior, set this flag to True.
        /// </para>
        /// </remarks>
        [DefaultValue(false)]
        public bool SuppressAutoClearWhenRefresh { get; set; }

        #endregion

        // This is obsoleted because there shouldn't be any wild DataCell be bound to a DataRow
        [Obsolete]
        public DataRow(IEnumerable<DataColumn> columns) {
            // Columns are copied into a list here, so later changes to the source sequence do not
            // affect this row.
            if (columns == null) throw new ArgumentNullException("columns");

            _availableColumns = new ReadOnlyCollection<DataColumn>(columns.ToList());
            _setParentTableInCtor = false;
        }

        public DataRow(DataTable parentDataTable) {
            if (parentDataTable == null) {
                throw new ArgumentNullException("parentDataTable");
            }

            DataTable = parentDataTable;
            _setParentTableInCtor = true;
        }

        /// <summary>
        /// The columns argument is ignored; columns always come from the parent table.
        /// </summary>
        [Obsolete]
        public DataRow(DataTable parentDataTable, IEnumerable<DataColumn> columns) : this(parentDataTable) { }

        /// <summary>
        /// Checks whether the data of the column is loaded from the source or not.
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public bool IsDataLoaded(DataColumn column) {
            if (column == null) {
                throw new ArgumentNullException("column");
            }

            return _cellDatas.ContainsKey(column);
        }



        // Get column object by specifying field name. If no such column found, returns null
        private DataColumn GetColumn(string fieldName) {
            int fieldIndex;
            // Any string that parses as an integer is taken as a position, so a column actually
            // named "1" cannot be reached by name through this path.
            if (int.TryParse(fieldName, out fieldIndex)) {
                return GetColumn(fieldIndex);
            }
            // Name matching ignores case under the current culture, and the first match wins when
            // names differ only in case.
            return AvailableColumns.FirstOrDefault(x => string.Equals(x.Name, fieldName, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Get column object by specifying field position. If no such column found, returns null.
        /// </summary>
        /// <param name="fieldIndex"></param>
        /// <returns></returns>
        private DataColumn GetColumn(int fieldIndex) {
            // Out-of-range positions, including negative ones, give null instead of throwing,
            // which the indexers turn into a null cell or an ignored set.
            if (fieldIndex < 0 || fieldIndex >= AvailableColumns.Count) {
                return null;
            }
            return AvailableColumns[fieldIndex];
        }

        /// <summary>
        /// Actually stores the data into cache table.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="dataCell"></param>
        protected virtual void InternalSetData(DataColumn column, IDataCell dataCell) {
            // Null means "unload": the cached cell is dropped so the next read queries the table
            // again.
            if (dataCell == null) {
                if (_cellDatas.ContainsKey(column)) {
                    _cellDatas.Remove(column);
                }
                return;
            }
            // The cell is cached before column defaults are applied, so the cached instance is the
            // one that gets modified.
            _cellDatas[column] = dataCell;

            // Read-only override
            if (column.IsReadOnly) {
                // Column read-only only ever sets the flag; a read-only cell in a writable column
                // stays read-only.
                dataCell.IsReadOnly = true;
            }

            // ItemsSource override
            if (dataCell.ItemsSource == null && column.CellsItemsSource != null) {
                // ItemsSource, Background, PrefixImage, NoValueDisplayText and templates are
                // filled from the column only when the cell left them unset, so cell values win
                // over column defaults.
                dataCell.ItemsSource = column.CellsItemsSource;
            }

            // Background override
            if (dataCell.Background == null && column.CellsBackground != null) {
                dataCell.Background = column.CellsBackground;
            }

            // UIType override
            if (dataCell.UIType == CellUIType.Unknown && column.UseComboBoxForBoolValue && dataCell is DataCellBoolean) {
                // Only boolean cells with no explicit UI type switch to a combo box.
                dataCell.UIType = CellUIType.ComboBox;
            }

            // For double cells a non-blank column display format always replaces the cell's own
            // mask.
            if (dataCell as DataCellDouble != null && !string.IsNullOrWhiteSpace(column.ValueDisplayFormat)) {
                dataCell.Mask = column.ValueDisplayFormat;
            }

            // Display horizontal alignment
            if (column.CellContentHorizontalAlignment != null) {
                // Alignment and drag permission set on the column always override the cell's
                // values, unlike the fill-if-empty defaults above.
                dataCell.ContentHorizontalAlignment = column.CellContentHorizontalAlignment.Value;
            }

            // Prefix image
            if (column.PrefixImage != null && dataCell.PrefixImage == null) {
                dataCell.PrefixImage = column.PrefixImage;
            }

            // No value display
            if (!String.IsNullOrEmpty(column.NoValueDisplayText) && String.IsNullOrEmpty(dataCell.NoValueDisplayText)) {
                dataCell.NoValueDisplayText = column.NoValueDisplayText;
            }

            // Template overrides
            if (dataCell.Template == null && column.Template != null) {
                dataCell.Template = column.Template;
            }

            if (dataCell.EditTemplate == null && column.EditTemplate != null) {
                dataCell.EditTemplate = column.EditTemplate;
            }

            if (column.AllowCellDrag != null) {
                dataCell.AllowDrag = column.AllowCellDrag.Value;
            }

            // Cells that accept the internal interface are linked back to this row and column,
            // which RefreshLoadedData relies on when it compares HostControl columns.
            var gridCell = dataCell as IDataCellInternal;
            if (gridCell != null) {
                gridCell.Row = this;
                gridCell.Column = column;
            }
        }

        /// <summary>
        /// This method should only be calld by data table.
        /// </summary>
        public void RefreshLoadedData() {
            // Refreshes only cells already cached; columns never read stay unloaded and are
            // fetched lazily later.
            if (DataTable == null) {
                return;
            }
            if (_cellDatas.Count == 0) {
                return;
            }

            // If any cached column is no longer in the table the whole cache is dropped, so the
            // loop below has nothing to refresh and rows reload on demand.
            if (_cellDatas.Keys.Any(x => !AvailableColumns.Contains(x))) {
                _cellDatas.Clear();
            }

            // Keys are copied first because the loop assigns through the indexer and would
            // otherwise change the dictionary while enumerating it.
            var checkingKeys = _cellDatas.Keys.ToList();
            foreach (var key in checkingKeys) {
                var currentLoadedData = _cellDatas[key];
                var valueToCheck = DataTable.CallCellValueQueried(this, key);
                if (currentLoadedData == null) {
                    if (valueToCheck != null) {
                        this[key] = valueToCheck;
                    }
                } else if (valueToCheck == null) {
                    this[key] = null;
                    DataTable.OnCellValueReloaded(currentLoadedData, null);
                } else if (valueToCheck.ValueType != currentLoadedData.ValueType) {
                    this[key] = valueToCheck;
                    DataTable.OnCellValueReloaded(currentLoadedData, valueToCheck);
                } else if (currentLoadedData.HostControl != null &&
                           currentLoadedData.HostControl.GridColumn.DataColumn != key) {
                    this[key] = valueToCheck;
                    DataTable.OnCellValueReloaded(currentLoadedData, valueToCheck);
                } else {
                    // Same type and same column: values are copied into the existing cell so bound
                    // controls keep their cell instance; InternalSetData then reapplies column
                    // defaults the copy may have overwritten.
                    bool templateNeedsUpdate;
                    CopyCellData(valueToCheck, currentLoadedData, out templateNeedsUpdate);
                    InternalSetData(key, currentLoadedData);
                    DataTable.OnCellValueReloaded(currentLoadedData, valueToCheck, reuseOriginalCellValue: true);
                    currentLoadedData.InvalidateDisplayText();
                    // Only a change in whether a warning tooltip or prefix image is present needs
                    // the control template rebuilt.
                    if (templateNeedsUpdate && currentLoadedData.HostControl != null) {
                        CellControlTemplates.UpdateTemplates(currentLoadedData.HostControl);
                    }
                }
            }

            // Raised directly rather than via BeginInvokeOnce so bindings see the reload at once;
            // the indexer sets above still queue their own notifications.
            RaiseIndexerPropertyChanged();
        }

        // Clears all stored data.
        public void ClearData() {
            // Clears only the cache; the next read through the indexer queries the table again.
            _cellDatas.Clear();
        }

        // Clears the stored data for a specified data column.
        public void ClearData(DataColumn column) {
            if (column == null) {
                throw new ArgumentNullException("column");
            }

            if (_cellDatas.ContainsKey(column)) {
                _cellDatas.Remove(column);
            }
        }

        private static void CopyCellData(IDataCell source, IDataCell destination, out bool templateNeedsUpdate) {
            templateNeedsUpdate = false;
            if (source == null || destination == null) {
                return;
            }
            // Cells of different value types are left unchanged and templateNeedsUpdate stays
            // false.
            if (source.ValueType != destination.ValueType) {
                // A type that could not be converted will simply be ignored.
                return;
            }
            destination.Value = source.Value;
            destination.Mask = source.Mask;
            destination.UIType = source.UIType;
            destination.IsReadOnly = source.IsReadOnly;
            destination.CurrentUnits = source.CurrentUnits;
            destination.UnitsSource = source.UnitsSource;
            // ItemsSource is copied only if the source has loaded it, so an unloaded source does
            // not wipe the destination's list.
            if (source.IsItemsSourceLoaded) {
                destination.ItemsSource = source.ItemsSource;
            }
            destination.IsComboEditable = source.IsComboEditable;
            destination.Tag = source.Tag;
            destination.Background = source.Background;
            destination.Foreground = source.Foreground;
            destination.FontStyle = source.FontStyle;
            destination.FontWeight = source.FontWeight;
            destination.Tooltip = source.Tooltip;
            // Tooltips and prefix image mark templateNeedsUpdate only when they switch between
            // null and non-null; a change from one non-null value to another is copied by no
            // branch and leaves the destination as it was.
            if ((destination.TopRightWarningTooltip == null && source.TopRightWarningTooltip != null) ||
                (destination.TopRightWarningTooltip != null && source.TopRightWarningTooltip == null)) {
                destination.TopRightWarningTooltip = source.TopRightWarningTooltip;
                templateNeedsUpdate = true;
            }

            if ((destination.BottomRightWarningTooltip == null && source.BottomRightWarningTooltip != null) ||
                (destination.BottomRightWarningTooltip != null && source.BottomRightWarningTooltip == null)) {
                destination.BottomRightWarningTooltip = source.BottomRightWarningTooltip;
                templateNeedsUpdate = true;
            }

            if ((destination.PrefixImage == null && source.PrefixImage != null) ||
                (destination.PrefixImage != null && source.PrefixImage == null)) {
                destination.PrefixImage = source.PrefixImage;
                templateNeedsUpdate = true;
            }

            destination.ContentHorizontalAlignment = source.ContentHorizontalAlignment;
            destination.Margin = source.Margin;
            destination.NoValueDisplayText = source.NoValueDisplayText;
            destination.Template = source.Template;
            destination.EditTemplate = source.EditTemplate;
            destination.ShouldEnterEditModeWhenFocused = source.ShouldEnterEditModeWhenFocused;
            destination.AllowDrag = source.AllowDrag;
            destination.Tag = source.Tag;
        }

        #region Public static methods

        /// <summary>
        /// Creates a data cell object based on parameters.
        /// </summary>
        /// <param name="value">Value of the data cell to create.</param>
        /// <param name="isReadOnly">Read only flag of the data cell.</param>
        /// <param name="itemsSource">Items source. If any item does not match the type of value, the item will be filtered from the list.</param>
        /// <param name="editorType">UI type of the data cell.</param>
        /// <param name="tag">Tag of the data cell.</param>
        /// <param name="background">Custom background color of the data cell.</param>
        /// <param name="valueType">Value type of the data cell. If null, the type of value is automatically used instead.</param>
        /// <param name="topRightWarningTooltip">The tooltip for the top right warning icon.</param>
        /// <param name="bottomRightWarningTooltip">The tooltip for the bottom right warning icon.</param>
        /// <param name="contentHorizontalAlignment">The horizontal alignment of the content inside the data cell.</param>
        /// <param name="mask">A masking value.</param>
        /// <param name="margin">The margin around the cell.</param>
        /// <param name="foreground">The foreground color.</param>
        /// <returns>A new data cell.</returns>
        /// <remarks>If the type of the value could not be converted into valueType, a DataCellText will be returned.</remarks>
        public static IDataCell CreateDataCell(object value, bool isReadOnly = false, IEnumerable itemsSource = null, CellUIType editorType = CellUIType.Unknown, object tag = null, Brush background = null, Type valueType = null, string topRightWarningTooltip = null, string bottomRightWarningTooltip = null, HorizontalAlignment? contentHorizontalAlignment = null, string mask = null, Thickness? margin = null, Brush foreground = null) {
            // The cell type comes from the value first; itemsSource is then filtered to that type,
            // so items of other types are dropped, e.g. an int cell given { 1, "a", 2 } keeps { 1,
            // 2 }.
            var gridCell = CreateCellDataInternal(value, valueType, itemsSource);
            if (gridCell as DataCellText != null) {
                gridCell.ItemsSource = ConvertEnumerable<string>(itemsSource);
            } else if (gridCell as DataCellInteger != null) {
                gridCell.ItemsSource = ConvertEnumerable<int>(itemsSource);
            } else if (gridCell as DataCellDouble != null) {
                gridCell.ItemsSource = ConvertEnumerable<double>(itemsSource);
            }

            gridCell.IsReadOnly = isReadOnly;
            gridCell.UIType = editorType;
            gridCell.Tag = tag;
            gridCell.Background = background;
            gridCell.Foreground = foreground;
            gridCell.TopRightWarningTooltip = topRightWarningTooltip;
            gridCell.BottomRightWarningTooltip = bottomRightWarningTooltip;
            
            if (contentHorizontalAlignment != null) {
                gridCell.ContentHorizontalAlignment = contentHorizontalAlignment.Value;
            }

            // Mask is set even when null, clearing any mask set by the cell constructor.
            gridCell.Mask = mask;

            if (margin != null) {
                gridCell.Margin = margin.Value;
            }
            return gridCell;
        }

        private static IDataCell CreateCellDataInternal(object value, Type valueType, IEnumerable itemsSource) {
            // NULL value?
            if (value == null || value == DBNull.Value) {
                if (valueType == BooleanType || valueType == NullableBooleanType) {
                    return new DataCellBoolean();
                }
                if (valueType == NullableIntType || valueType == Int32Type || valueType == Int16Type || valueType == Int64Type) {
                    return new DataCellInteger();
                }
                if (valueType == NullableDoubleType || valueType == DoubleType || valueType == FloatType || valueType == DecimalType) {
                    return new DataCellDouble();
                }
                return new DataCellText();
            }

            var realType = value.GetType();

            // boolean
            if (realType == BooleanType) {
                // Booleans, integers and floating values pick the cell type from the runtime type,
                // ignoring valueType and itemsSource.
                return new DataCellBoolean((bool?)value);
            }

            // integer
            if (realType == Int32Type || realType == Int16Type || realType == Int64Type) {
                int val;
                if (realType == Int32Type) {
                    val = (Int32)value;
                } else if (realType == Int16Type) {
                    val = (Int16)value;
                } else {
                    // Int64 values are narrowed without a check, so values outside the Int32 range
                    // wrap.
                    val = (int)(Int64)value;
                }
                return new DataCellInteger(val);
            }

            // double or decimal
            if (realType == DoubleType || realType == FloatType || realType == DecimalType) {
                double val;
                if (realType == DoubleType) {
                    val = (Double)value;
                } else if (realType == FloatType) {
                    val = (Single)value;
                } else {
                    // Decimal becomes double and may lose precision, e.g. 0.1m becomes the nearest
                    // double to 0.1.
                    val = (double)(Decimal)value;
                }
                return new DataCellDouble(val);
            }

            // Other types are all considered as "string".

            // Here comes the fun part - sometimes the valueType should come from a specified itemsSource.
            var specifiedType = valueType;
            // Any other value is handled as trimmed text, e.g. " 12 " becomes "12" before parsing.
            var cleanedValue = value.ToString().Trim();
            if (String.IsNullOrWhiteSpace(cleanedValue)) {
                if (specifiedType == NullableBooleanType || specifiedType == BooleanType) {
                    return new DataCellBoolean();
                }
                if (specifiedType == NullableIntType || specifiedType == Int32Type || specifiedType == Int16Type || specifiedType == Int64Type) {
                    return new DataCellInteger();
                }
                if (specifiedType == NullableDoubleType || specifiedType == DoubleType || valueType == FloatType || valueType == DecimalType) {
                    return new DataCellDouble();
                }
                return new DataCellText();
            }

            // The first non-null item of itemsSource overrides valueType, so a list of ints turns
            // the string "5" into an integer cell.
            if (itemsSource != null) {
                foreach (var item in itemsSource) {
                    if (item != null) {
                        specifiedType = item.GetType();
                        break;
                    }
                }
            }

            if (specifiedType == NullableBooleanType || specifiedType == BooleanType) {
                bool val;
                // Text that does not parse as the requested type falls back to a text cell holding
                // the trimmed text.
                if (Boolean.TryParse(cleanedValue, out val)) {
                    return new DataCellBoolean(val);
                }
                return new DataCellText(cleanedValue);
            }
            if (specifiedType == NullableIntType || specifiedType == Int32Type || specifiedType == Int16Type || specifiedType == Int64Type) {
                int val;
                // Int32.TryParse and Double.TryParse use the current culture, so the accepted
                // decimal and group separators depend on the user's locale.
                if (Int32.TryParse(cleanedValue, out val)) {
                    return new DataCellInteger(val);
                }
                return new DataCellText(cleanedValue);
            }
            if (specifiedType == NullableDoubleType || specifiedType == DoubleType || valueType == FloatType || valueType == DecimalType) {
                double val;
                if (Double.TryParse(cleanedValue, out val)) {
                    return new DataCellDouble(val);
                }
                return new DataCellText(cleanedValue);
            }
            return new DataCellText(cleanedValue);
        }

        /// <summary>
        /// Yields only items that already are T; nothing is converted, and a null source stays
        /// null.
        /// </summary>
        private static IEnumerable<T> ConvertEnumerable<T>(IEnumerable source) {
            return source?.OfType<T>();
        }

        #endregion
    }
}
