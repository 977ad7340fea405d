/*
 * Holds one typed grid cell value, built on dependency properties, and keeps two derived strings
 * in step with it: FormattedText, made from the value and its mask, and ValueAsString, which the
 * owning table may adjust. A change to Value, Mask, NoValueDisplayText, Row or Column runs
 * InvalidateDisplayText, which refreshes FormattedText first and then ValueAsString, because the
 * second is built from the first. A real value change is also passed to Row.DataTable through
 * ReportValueChanged, unless the host control or an in-progress ClearValue holds the report back.
 * For combo-box cells, a one-item ItemsSource stands in for the real list until EnsureItemsSource
 * asks the table for it. Setting HostControl sets IsLoaded, and turning IsLoaded on raises a
 * loaded notice on the grid control that owns the host.
 */
namespace BelneLia.Engineering.GridControls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media;
    using BelneLia.Engineering.GridControls.EventArgs;

    /// <summary>
    /// Derived classes supply parsing through CanParseInternal and ParseInternal, and may override
    /// DefaultValue, HasValue and ResolvedMask to change how clearing and formatting behave. Row,
    /// Column, HostControl and IsCurrent have private setters, so they change only through the
    /// IDataCellInternal implementation near the end of the class.
    /// </summary>
    public abstract class DataCell<T> : NotifiableObjectBase, IDataCell, IDataCellInternal
    {
        /// <summary>
        /// Set only for the span of ClearValue's assignment and table hook, so that
        /// ReportValueChanged returns early there and ClearValue can send one report of its own
        /// afterwards; the finally block clears it even when the hook throws.
        /// </summary>
        private bool _suppressValueChangedReport;

        /// <summary>
        /// Read-only to outside code: the setter goes through the property key and is called only
        /// from RefreshFormattedText.
        /// </summary>
        public string FormattedText { get { return (string)GetValue(FormattedTextProperty); } private set { SetValue(FormattedTextPropertyKey, value); } }
        public string ValueAsString { get { return (string)GetValue(ValueAsStringProperty); } private set { SetValue(ValueAsStringPropertyKey, value); } }
        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }
        /// <summary>
        /// Every effective change goes through OnValuePropertyChanged to OnValueChanged, which
        /// reports, refreshes display text and may seed a combo item list.
        /// </summary>
        public T Value { get { return (T)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public Type ValueType { get { return typeof(T); } }
        public CellUIType UIType { get { return (CellUIType)GetValue(UITypeProperty); } set { SetValue(UITypeProperty, value); } }
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public string CurrentUnits { get { return (string)GetValue(CurrentUnitsProperty); } set { SetValue(CurrentUnitsProperty, value); } }
        public IEnumerable<string> UnitsSource { get { return (IEnumerable<string>)GetValue(UnitsSourceProperty); } set { SetValue(UnitsSourceProperty, value); } }
        public IEnumerable<T> ItemsSource { get { return (IEnumerable<T>)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public bool IsComboEditable { get { return (bool)GetValue(IsComboEditableProperty); } set { SetValue(IsComboEditableProperty, value); } }
        public object Tag { get { return GetValue(TagProperty); } set { SetValue(TagProperty, value); } }
        public Brush Background { get { return (Brush)GetValue(BackgroundProperty); } set { SetValue(BackgroundProperty, value); } }
        public Brush Foreground { get { return (Brush)GetValue(ForegroundProperty); } set { SetValue(ForegroundProperty, value); } }
        public FontStyle? FontStyle { get { return (FontStyle?)GetValue(FontStyleProperty); } set { SetValue(FontStyleProperty, value); } }
        public FontWeight? FontWeight { get { return (FontWeight?)GetValue(FontWeightProperty); } set { SetValue(FontWeightProperty, value); } }
        public object Tooltip { get { return GetValue(TooltipProperty); } set { SetValue(TooltipProperty, value); } }
        public string TopRightWarningTooltip { get { return (string)GetValue(TopRightWarningTooltipProperty); } set { SetValue(TopRightWarningTooltipProperty, value); } }
        public string BottomRightWarningTooltip { get { return (string)GetValue(BottomRightWarningTooltipProperty); } set { SetValue(BottomRightWarningTooltipProperty, value); } }
        public Brush TooltipIndicatorBrush { get { return (Brush)GetValue(TooltipIndicatorBrushProperty); } set { SetValue(TooltipIndicatorBrushProperty, value); } }
        public HorizontalAlignment ContentHorizontalAlignment { get { return (HorizontalAlignment)GetValue(ContentHorizontalAlignmentProperty); } set { SetValue(ContentHorizontalAlignmentProperty, value); } }
        public Thickness Margin { get { return (Thickness)GetValue(MarginProperty); } set { SetValue(MarginProperty, value); } }
        public ImageSource PrefixImage { get { return (ImageSource)GetValue(PrefixImageProperty); } set { SetValue(PrefixImageProperty, value); } }
        /// <summary>
        /// Written only through IDataCellInternal.IsCurrent; OnIsCurrentChanged is an empty hook
        /// derived classes can override.
        /// </summary>
        public bool IsCurrent { get { return (bool)GetValue(IsCurrentProperty); } private set { SetValue(IsCurrentPropertyKey, value); } }
        /// <summary>
        /// Derived classes may treat a non-null value as empty; RefreshFormattedText and
        /// RefreshValueAsString then show NoValueDisplayText when it is set, and fall back to
        /// formatting the value when it is null.
        /// </summary>
        public virtual bool HasValue { get { return Value != null; } }
        public string NoValueDisplayText { get { return (string)GetValue(NoValueDisplayTextProperty); } set { SetValue(NoValueDisplayTextProperty, value); } }
        public DataTemplate Template { get { return (DataTemplate)GetValue(TemplateProperty); } set { SetValue(TemplateProperty, value); } }
        public DataTemplate EditTemplate { get { return (DataTemplate)GetValue(EditTemplateProperty); } set { SetValue(EditTemplateProperty, value); } }
        public bool ShouldEnterEditModeWhenFocused { get { return (bool)GetValue(ShouldEnterEditModeWhenFocusedProperty); } set { SetValue(ShouldEnterEditModeWhenFocusedProperty, value); } }
        public IValueConverter NumberToTextConverter { get { return (IValueConverter)GetValue(NumberToTextConverterProperty); } set { SetValue(NumberToTextConverterProperty, value); } }
        public bool AllowDrag { get { return (bool)GetValue(AllowDragProperty); } set { SetValue(AllowDragProperty, value); } }
        /// <summary>
        /// Read by RefreshFormattedText in place of Mask, so an override can compute the mask from
        /// other state without changing the Mask property.
        /// </summary>
        protected virtual string ResolvedMask { get { return Mask; } }

        public DataRow Row { get { return (DataRow)GetValue(RowProperty); } private set { SetValue(RowPropertyKey, value); } }
        public DataColumn Column { get { return (DataColumn)GetValue(ColumnProperty); } private set { SetValue(ColumnPropertyKey, value); } }
        /// <summary>
        /// Non-null while a GridControlCell shows this cell; OnPropertyChanged and
        /// RefreshValueAsString use it to trigger a repaint or a text update.
        /// </summary>
        public GridControlCell HostControl { get { return (GridControlCell)GetValue(HostControlProperty); } private set { SetValue(HostControlPropertyKey, value); } }
        /// <summary>
        /// Set only in OnHostControlPropertyChanged, so it is true exactly when HostControl is
        /// non-null.
        /// </summary>
        public bool IsLoaded { get { return (bool)GetValue(IsLoadedProperty); } private set { SetValue(IsLoadedPropertyKey, value); } }
        public bool CanHaveEditMode
        {
            get
            {
                // The order matters: plain text and check box cells never edit, even if writable;
                // a read-only cell never edits; a writable combo box always edits, even for the
                // nullable-Boolean type. For example, a writable ComboBox cell whose ValueType
                // equals DataRow.NullableBooleanType returns true at the ComboBox check before the
                // type check can return false.
                if (UIType == CellUIType.PlainText) { return false; }
                if (UIType == CellUIType.CheckBox) { return false; }
                if (IsReadOnly) { return false; }
                if (UIType == CellUIType.ComboBox) { return true; }
                if (ValueType == DataRow.NullableBooleanType) { return false; }
                return true;
            }
        }

        /// <summary>
        /// The value ClearValue assigns and the value IDataCell.Value receives for null or DBNull
        /// input; default(T) gives 0 for numbers and null for reference types.
        /// </summary>
        protected virtual T DefaultValue { get { return default(T); } }
        /// <summary>
        /// A plain property without change notification; true only after ItemsSource is set to a
        /// non-null list that is not the one-item placeholder.
        /// </summary>
        public bool IsItemsSourceLoaded { get; private set; }

        internal DataCell()
        {
            // Runs before any derived constructor body, so overrides of HasValue or ResolvedMask
            // already take part here. With no value and no NoValueDisplayText, both strings start
            // out from the default value.
            InvalidateDisplayText();
        }

        internal DataCell(T value) : this()
        {
            // Goes through the property system, so OnValueChanged runs only if value differs from
            // the default; otherwise the text computed in the base constructor stands.
            Value = value;
        }

        internal DataCell(T value, CellUIType uiType) : this(value)
        {
            // Set after Value, so OnUITypeChanged can find the value already in place and seed the
            // one-item combo list for a cell built with ComboBox.
            UIType = uiType;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (HostControl != null)
            {
                // Only these four appearance properties repaint the host, because each one changes
                // how the cell is drawn without changing its text; a text change reaches the host
                // through RefreshValueAsString.
                if (e.Property == BackgroundProperty || e.Property == ForegroundProperty || e.Property == FontStyleProperty || e.Property == FontWeightProperty)
                {
                    HostControl.InvalidateVisual();
                }
            }
            // Called after the repaint request, so any property-changed listeners run after the
            // host has been marked for redraw.
            base.OnPropertyChanged(e);
        }

        protected virtual void OnMaskChanged(string oldValue, string newValue)
        {
            // The mask shapes FormattedText and, through it, ValueAsString, so both are rebuilt.
            InvalidateDisplayText();
        }
        protected virtual void OnValueChanged(T oldValue, T newValue)
        {
            // Values equal by object.Equals cause no report, no text refresh and no placeholder
            // list.
            if (!object.Equals(oldValue, newValue))
            {
                // A host with SupressImmediateChangeReport set keeps the table from hearing about
                // the change here; the text below is still refreshed. A cell with no host always
                // reports.
                if (HostControl == null || !HostControl.SupressImmediateChangeReport)
                {
                    ReportValueChanged(oldValue, newValue);
                }
                // Refreshed after the report, so a table handler that reads ValueAsString during
                // CallCellValueChanged still sees the old text.
                InvalidateDisplayText();
                // Keeps the one-item placeholder list in step with the new value while the real
                // list is not loaded.
                InitializeFakeItemsSourceIfNeeded();
            }
        }
        protected virtual void OnUITypeChanged(CellUIType oldValue, CellUIType newValue)
        {
            // Turning a cell with a value into a ComboBox gives it a placeholder list straight
            // away.
            InitializeFakeItemsSourceIfNeeded();
        }
        /// <summary>
        /// Lets a combo box show its current value before the real item list has been fetched.
        /// Example: a ComboBox cell of int with Value 7 and no loaded list gets ItemsSource { 7 }.
        /// </summary>
        void InitializeFakeItemsSourceIfNeeded()
        {
            if (UIType == CellUIType.ComboBox && !IsItemsSourceLoaded && Value != null)
            {
                // This assignment runs OnItemsSourceChanged, which sets IsItemsSourceLoaded to
                // true.
                ItemsSource = new T[] { Value };
                // Resets the flag that the line above just set, so the placeholder does not count
                // as loaded and EnsureItemsSource will still ask the table for the real list.
                IsItemsSourceLoaded = false;
            }
        }
        /// <summary>
        /// Runs on any change the property system sees, including a change of letter case only.
        /// </summary>
        protected virtual void OnCurrentUnitsChanged(string oldValue, string newValue)
        {
            // Only the table is notified here; the display text is not rebuilt, because
            // CurrentUnits takes no part in FormattedText or ValueAsString.
            ReportUnitsChanged(oldValue, newValue);
        }
        protected virtual void OnItemsSourceChanged(IEnumerable<T> oldValue, IEnumerable<T> newValue)
        {
            // A non-null list from outside counts as loaded, which stops both the placeholder
            // seeding and EnsureItemsSource's query; setting null makes the cell eligible for both
            // again.
            IsItemsSourceLoaded = newValue != null;
        }
        /// <summary>
        /// Asks the table to supply the real list on demand: only for ComboBox cells whose list is
        /// missing or still the placeholder, and only once the cell is attached to a row in a
        /// table. The table is expected to set ItemsSource, which marks the list loaded and ends
        /// further queries.
        /// </summary>
        public virtual void EnsureItemsSource()
        {
            if (UIType == CellUIType.ComboBox && !IsItemsSourceLoaded && Row != null && Row.DataTable != null)
            {
                Row.DataTable.OnCellItemsSourceQueried(this);
            }
        }
        /// <summary>
        /// Empty hook that derived classes can override to react when the grid moves its current
        /// cell.
        /// </summary>
        protected virtual void OnIsCurrentChanged(bool oldValue, bool newValue)
        {
        }
        protected virtual void OnHasValueChanged(bool oldValue, bool newValue)
        {
            InvalidateDisplayText();
        }
        protected virtual void OnNoValueDisplayTextChanged(string oldValue, string newValue)
        {
            InvalidateDisplayText();
        }
        /// <summary>
        /// FixValueAsString needs Row and its DataTable, so the text is rebuilt once the cell is
        /// attached to or detached from a row.
        /// </summary>
        protected virtual void OnRowChanged(DataRow oldValue, DataRow newValue)
        {
            InvalidateDisplayText();
        }
        /// <summary>
        /// Column is the third condition for FixValueAsString, so a change here can also change
        /// ValueAsString.
        /// </summary>
        protected virtual void OnColumnChanged(DataColumn oldValue, DataColumn newValue)
        {
            InvalidateDisplayText();
        }
        protected virtual void OnHostControlChanged(GridControlCell oldValue, GridControlCell newValue)
        {
        }
        /// <summary>
        /// Notifies the owning grid only when the cell becomes loaded, and only if the host already
        /// has a GridControlOwner; turning IsLoaded off raises nothing.
        /// </summary>
        protected virtual void OnIsLoadedChanged(bool oldValue, bool newValue)
        {
            if (newValue && HostControl != null && HostControl.GridControlOwner != null)
            {
                HostControl.GridControlOwner.OnCellValueLoaded(new CellValueLoadedEventArgs(this));
            }
        }

        /// <summary>
        /// Each static callback casts the sender back to this class and forwards the old and new
        /// values to the matching virtual hook, so derived classes override the hook instead of
        /// registering their own metadata.
        /// </summary>
        static void OnMaskPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnMaskChanged((string)e.OldValue, (string)e.NewValue);
        }
        static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnValueChanged((T)e.OldValue, (T)e.NewValue);
        }
        static void OnUITypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnUITypeChanged((CellUIType)e.OldValue, (CellUIType)e.NewValue);
        }
        static void OnCurrentUnitsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnCurrentUnitsChanged((string)e.OldValue, (string)e.NewValue);
        }
        static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnItemsSourceChanged((IEnumerable<T>)e.OldValue, (IEnumerable<T>)e.NewValue);
        }
        static void OnIsCurrentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnIsCurrentChanged((bool)e.OldValue, (bool)e.NewValue);
        }
        static void OnHasValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnHasValueChanged((bool)e.OldValue, (bool)e.NewValue);
        }
        static void OnNoValueDisplayTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnNoValueDisplayTextChanged((string)e.OldValue, (string)e.NewValue);
        }
        static void OnRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnRowChanged((DataRow)e.OldValue, (DataRow)e.NewValue);
        }
        static void OnColumnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnColumnChanged((DataColumn)e.OldValue, (DataColumn)e.NewValue);
        }
        /// <summary>
        /// The virtual hook runs before IsLoaded is updated. Moving the cell from one host straight
        /// to another leaves IsLoaded true, which is no change, so no second loaded notice is
        /// raised; going null to host raises one, and host to null sets IsLoaded to false.
        /// </summary>
        static void OnHostControlPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnHostControlChanged((GridControlCell)e.OldValue, (GridControlCell)e.NewValue);
            (d as DataCell<T>).IsLoaded = (d as DataCell<T>).HostControl != null;
        }
        static void OnIsLoadedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataCell<T>).OnIsLoadedChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// Returns the display string, which can be null, for example when a reference-type value
        /// is null and NoValueDisplayText is unset.
        /// </summary>
        public override string ToString()
        {
            return ValueAsString;
        }

        /// <summary>
        /// Public entry points for parsing; each forwards to its abstract counterpart, which
        /// derived classes define for their value type.
        /// </summary>
        public bool CanParse(string value) { return CanParseInternal(value); }
        public void Parse(string value) { ParseInternal(value); }
        protected abstract bool CanParseInternal(string value);
        protected abstract void ParseInternal(string value);

        /// <summary>
        /// Picks one of four cases in order: the no-value text, null, plain ToString, or the masked
        /// format. A null NoValueDisplayText skips the first case, so a null value then gives a
        /// null FormattedText.
        /// </summary>
        protected void RefreshFormattedText()
        {
            if (!HasValue && NoValueDisplayText != null)
            {
                FormattedText = NoValueDisplayText;
            }
            else if (Value == null)
            {
                FormattedText = null;
            }
            else if (string.IsNullOrWhiteSpace(ResolvedMask))
            {
                FormattedText = Value.ToString();
            }
            else
            {
                // The mask is wrapped as a composite format item and formatted with the current
                // culture. Example: ResolvedMask "F2" with Value 3.14159 gives "{0:F2}" and then
                // "3.14" under a culture that uses a point for decimals.
                string mask = "{0:" + ResolvedMask + "}";
                FormattedText = string.Format(mask, Value);
            }
        }
        /// <summary>
        /// Must run after RefreshFormattedText, because it reuses FormattedText;
        /// InvalidateDisplayText calls the two in that order. Each case passes its text through
        /// FixValueAsString.
        /// </summary>
        protected void RefreshValueAsString()
        {
            if (!HasValue && NoValueDisplayText != null)
            {
                ValueAsString = FixValueAsString(NoValueDisplayText);
            }
            else if (Value == null)
            {
                ValueAsString = FixValueAsString(null);
            }
            else if (!string.IsNullOrWhiteSpace(FormattedText))
            {
                ValueAsString = FixValueAsString(FormattedText);
            }
            else
            {
                ValueAsString = FixValueAsString(Value.ToString());
            }
            // The host is told after the new text is stored, so it reads the updated
            // ValueAsString.
            if (HostControl != null)
            {
                HostControl.OnCellValueAsStringChanged();
            }
        }

        /// <summary>
        /// Only a cell attached to a row and a column in a table lets the table rewrite the text;
        /// otherwise the text comes back as it is, null included.
        /// </summary>
        string FixValueAsString(string text)
        {
            if (Row != null && Column != null && Row.DataTable != null)
            {
                return Row.DataTable.FixCellDisplayText(this, text);
            }
            return text;
        }

        void ReportValueChanged(T oldValue, T newValue)
        {
            // Set by ClearValue so that its own assignment does not report; ClearValue reports
            // once afterwards instead.
            if (_suppressValueChangedReport)
            {
                return;
            }
            // Checked again here because ClearValue calls this method directly, without the check
            // in OnValueChanged.
            if (object.Equals(oldValue, newValue))
            {
                return;
            }
            // Unlike FixValueAsString, reporting needs no Column; a cell without a row or table
            // drops the change without error.
            if (Row != null && Row.DataTable != null)
            {
                if (Row.DataTable.IsCellValueChangedReportEnabled)
                {
                    Row.DataTable.CallCellValueChanged(this, oldValue, newValue);
                }
            }
        }
        /// <summary>
        /// Case is significant. For example, "mm" changed to "MM" is reported to the table.
        /// </summary>
        void ReportUnitsChanged(string oldUnits, string newUnits)
        {
            if (string.Equals(oldUnits, newUnits, StringComparison.Ordinal))
            {
                return;
            }
            // Uses the same table switch as value reports, so the table can turn off both kinds of
            // report together.
            if (Row != null && Row.DataTable != null)
            {
                if (Row.DataTable.IsCellValueChangedReportEnabled)
                {
                    Row.DataTable.CallCellUnitsChanged(this, oldUnits, newUnits);
                }
            }
        }

        /// <summary>
        /// Replaces the value with DefaultValue rather than clearing the dependency property's
        /// local value, and reports the change once after the table's OnCellValueCleared hook has
        /// run. This report bypasses the host's SupressImmediateChangeReport check in
        /// OnValueChanged. Example: an int cell holding 5 reports 5 to 0; a cell already at 0
        /// reports nothing.
        /// </summary>
        public void ClearValue()
        {
            var oldValue = Value;

            try
            {
                _suppressValueChangedReport = true;
                // This assignment still runs OnValueChanged, which refreshes the text and may seed
                // the combo list, but its report is stopped by the flag.
                Value = DefaultValue;
                if (Row != null && Row.DataTable != null)
                {
                    Row.DataTable.OnCellValueCleared(this);
                }
            }
            finally
            {
                _suppressValueChangedReport = false;
            }

            // Read after the table hook, so if OnCellValueCleared changed Value again, the report
            // covers the value the cell ends up with.
            var newValue = Value;

            ReportValueChanged(oldValue, newValue);

            // Rebuilt again after the report, so the text reflects any value the table hook set.
            InvalidateDisplayText();
        }

        /// <summary>
        /// Looks the name up among the same nineteen property names that SetBinding accepts, in the
        /// same order, matching exactly and with case. It returns null both when the name matches
        /// but the property has no binding and when no name matches; other names such as
        /// "CurrentUnits" or "AllowDrag" always give null.
        /// </summary>
        public BindingBase GetBindingBase(string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }
            BindingBase bind = null;
            // Each match ends the search at once; UIType comes last, so its result is returned
            // whether it matched or not.
            if (TryGetBindingBase(propertyName, ValueProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, TagProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, BackgroundProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, ForegroundProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, FontStyleProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, FontWeightProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, TooltipProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, IsReadOnlyProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, BottomRightWarningTooltipProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, ContentHorizontalAlignmentProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, EditTemplateProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, ItemsSourceProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, MarginProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, MaskProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, NoValueDisplayTextProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, PrefixImageProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, TooltipIndicatorBrushProperty, out bind)) { return bind; }
            if (TryGetBindingBase(propertyName, TopRightWarningTooltipProperty, out bind)) { return bind; }
            TryGetBindingBase(propertyName, UITypeProperty, out bind);
            return bind;
        }
        /// <summary>
        /// Same lookup as GetBindingBase, but returns the live expression for the matched property,
        /// or null when there is no binding or no match.
        /// </summary>
        public BindingExpression GetBindingExpression(string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }
            BindingExpression bind = null;
            if (TryGetBindingExpression(propertyName, ValueProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, TagProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, BackgroundProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, ForegroundProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, FontStyleProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, FontWeightProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, TooltipProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, IsReadOnlyProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, BottomRightWarningTooltipProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, ContentHorizontalAlignmentProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, EditTemplateProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, ItemsSourceProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, MarginProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, MaskProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, NoValueDisplayTextProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, PrefixImageProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, TooltipIndicatorBrushProperty, out bind)) { return bind; }
            if (TryGetBindingExpression(propertyName, TopRightWarningTooltipProperty, out bind)) { return bind; }
            TryGetBindingExpression(propertyName, UITypeProperty, out bind);
            return bind;
        }
        /// <summary>
        /// Binds the named property on this cell. Only the nineteen names listed below are
        /// recognised; any other name, including properties such as CurrentUnits, Template or
        /// AllowDrag, is ignored without an error.
        /// </summary>
        public void SetBinding(string propertyName, BindingBase binding)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }
            if (binding == null)
            {
                throw new ArgumentNullException("binding");
            }
            if (TryBindProperty(propertyName, ValueProperty, binding)) { return; }
            if (TryBindProperty(propertyName, TagProperty, binding)) { return; }
            if (TryBindProperty(propertyName, BackgroundProperty, binding)) { return; }
            if (TryBindProperty(propertyName, ForegroundProperty, binding)) { return; }
            if (TryBindProperty(propertyName, FontStyleProperty, binding)) { return; }
            if (TryBindProperty(propertyName, FontWeightProperty, binding)) { return; }
            if (TryBindProperty(propertyName, TooltipProperty, binding)) { return; }
            if (TryBindProperty(propertyName, IsReadOnlyProperty, binding)) { return; }
            if (TryBindProperty(propertyName, BottomRightWarningTooltipProperty, binding)) { return; }
            if (TryBindProperty(propertyName, ContentHorizontalAlignmentProperty, binding)) { return; }
            if (TryBindProperty(propertyName, EditTemplateProperty, binding)) { return; }
            if (TryBindProperty(propertyName, ItemsSourceProperty, binding)) { return; }
            if (TryBindProperty(propertyName, MarginProperty, binding)) { return; }
            if (TryBindProperty(propertyName, MaskProperty, binding)) { return; }
            if (TryBindProperty(propertyName, NoValueDisplayTextProperty, binding)) { return; }
            if (TryBindProperty(propertyName, PrefixImageProperty, binding)) { return; }
            if (TryBindProperty(propertyName, TooltipIndicatorBrushProperty, binding)) { return; }
            if (TryBindProperty(propertyName, TopRightWarningTooltipProperty, binding)) { return; }
            TryBindProperty(propertyName, UITypeProperty, binding);
        }
        /// <summary>
        /// Refreshes FormattedText before ValueAsString, because RefreshValueAsString reads
        /// FormattedText.
        /// </summary>
        public void InvalidateDisplayText() { RefreshFormattedText(); RefreshValueAsString(); }

        bool TryBindProperty(string propertyName, DependencyProperty dp, BindingBase binding)
        {
            // string.Equals compares ordinally and with case, so "value" does not match the
            // "Value" property.
            if (string.Equals(propertyName, dp.Name))
            {
                BindingOperations.SetBinding(this, dp, binding);
                return true;
            }
            return false;
        }
        bool TryGetBindingBase(string propertyName, DependencyProperty dp, out BindingBase binding)
        {
            binding = null;
            if (string.Equals(propertyName, dp.Name))
            {
                // Still returns true when no binding is set and binding is null, so the caller
                // stops searching on a name match alone.
                binding = BindingOperations.GetBindingBase(this, dp);
                return true;
            }
            return false;
        }
        bool TryGetBindingExpression(string propertyName, DependencyProperty dp, out BindingExpression binding)
        {
            binding = null;
            if (string.Equals(propertyName, dp.Name))
            {
                binding = BindingOperations.GetBindingExpression(this, dp);
                return true;
            }
            return false;
        }

        #region Explicit interface implemention for IDataCell

        /// <summary>
        /// Null and DBNull both store DefaultValue. Any other object is stored only if its runtime
        /// type can be assigned to T; otherwise it is ignored without error. Example: on a cell of
        /// double, setting a boxed int 5 is ignored because
        /// typeof(double).IsAssignableFrom(typeof(int)) is false.
        /// </summary>
        object IDataCell.Value { get { return Value; } set { if (value != null && value != DBNull.Value) { if (ValueType.IsAssignableFrom(value.GetType())) { T t = (T)value; Value = t; } } else { Value = DefaultValue; } } }
        string IDataCell.ValueAsString { get { return ValueAsString; } }
        string IDataCell.Mask { get { return Mask; } set { Mask = value; } }
        Type IDataCell.ValueType { get { return ValueType; } }
        CellUIType IDataCell.UIType { get { return UIType; } set { UIType = value; } }
        bool IDataCell.IsReadOnly { get { return IsReadOnly; } set { IsReadOnly = value; } }
        string IDataCell.CurrentUnits { get { return CurrentUnits; } set { CurrentUnits = value; } }
        IEnumerable<string> IDataCell.UnitsSource { get { return UnitsSource; } set { UnitsSource = value; } }
        /// <summary>
        /// Cast&lt;T&gt; is deferred, so an element that is not a T causes an InvalidCastException
        /// only when the list is enumerated, not when it is assigned. A non-null list here counts
        /// as loaded through OnItemsSourceChanged.
        /// </summary>
        IEnumerable IDataCell.ItemsSource { get { return ItemsSource; } set { if (value != null) { ItemsSource = value.Cast<T>(); } else { ItemsSource = null; } } }
        bool IDataCell.IsComboEditable { get { return IsComboEditable; } set { IsComboEditable = value; } }
        object IDataCell.Tag { get { return Tag; } set { Tag = value; } }
        Brush IDataCell.Background { get { return Background; } set { Background = value; } }
        Brush IDataCell.Foreground { get { return Foreground; } set { Foreground = value; } }
        FontStyle? IDataCell.FontStyle { get { return FontStyle; } set { FontStyle = value; } }
        FontWeight? IDataCell.FontWeight { get { return FontWeight; } set { FontWeight = value; } }
        object IDataCell.Tooltip { get { return Tooltip; } set { Tooltip = value; } }
        string IDataCell.TopRightWarningTooltip { get { return TopRightWarningTooltip; } set { TopRightWarningTooltip = value; } }
        string IDataCell.BottomRightWarningTooltip { get { return BottomRightWarningTooltip; } set { BottomRightWarningTooltip = value; } }
        bool IDataCell.CanParse(string value) { return CanParse(value); }
        void IDataCell.Parse(string value) { Parse(value); }
        HorizontalAlignment IDataCell.ContentHorizontalAlignment { get { return ContentHorizontalAlignment; } set { ContentHorizontalAlignment = value; } }
        Thickness IDataCell.Margin { get { return Margin; } set { Margin = value; } }
        bool IDataCell.CanHaveEditMode { get { return CanHaveEditMode; } }
        ImageSource IDataCell.PrefixImage { get { return PrefixImage; } set { PrefixImage = value; } }
        GridControlCell IDataCell.HostControl { get { return HostControl; } }
        bool IDataCell.IsLoaded { get { return IsLoaded; } }
        bool IDataCell.IsItemsSourceLoaded { get { return IsItemsSourceLoaded; } }
        bool IDataCell.IsCurrent { get { return IsCurrent; } }
        void IDataCell.EnsureItemsSource() { EnsureItemsSource(); }
        bool IDataCell.HasValue { get { return HasValue; } }
        string IDataCell.NoValueDisplayText { get { return NoValueDisplayText; } set { NoValueDisplayText = value; } }
        DataTemplate IDataCell.Template { get { return Template; } set { Template = value; } }
        DataTemplate IDataCell.EditTemplate { get { return EditTemplate; } set { EditTemplate = value; } }
        bool IDataCell.ShouldEnterEditModeWhenFocused { get { return ShouldEnterEditModeWhenFocused; } set { ShouldEnterEditModeWhenFocused = value; } }
        bool IDataCell.AllowDrag { get { return AllowDrag; } set { AllowDrag = value; } }
        IValueConverter IDataCell.NumberToTextConverter { get { return NumberToTextConverter; } set { NumberToTextConverter = value; } }
        void IDataCell.ClearValue() { ClearValue(); }
        void IDataCell.SetBinding(string propertyName, BindingBase binding) { SetBinding(propertyName, binding); }
        BindingBase IDataCell.GetBindingBase(string propertyName) { return GetBindingBase(propertyName); }
        BindingExpression IDataCell.GetBindingExpression(string propertyName) { return GetBindingExpression(propertyName); }
        void IDataCell.InvalidateDisplayText() { InvalidateDisplayText(); }
        #endregion

        #region Explicit interface implemention for IDataCellInternal
        /// <summary>
        /// These setters are the only way Row, Column, HostControl and IsCurrent change, each
        /// running its property-changed hook.
        /// </summary>
        DataRow IDataCellInternal.Row { get { return Row; } set { Row = value; } }
        DataColumn IDataCellInternal.Column { get { return Column; } set { Column = value; } }
        GridControlCell IDataCellInternal.HostControl { get { return HostControl; } set { HostControl = value; } }
        bool IDataCellInternal.IsCurrent { get { return IsCurrent; } set { IsCurrent = value; } }
        #endregion

        /// <summary>
        /// Orders cells for sorting: a null cell sorts before any cell, then a value that is not
        /// IComparable (null included) sorts before one that is, and two such values count as
        /// equal. Example: a cell holding null against a cell holding 3 gives -1.
        /// </summary>
        public static int Compares(IDataCell x, IDataCell y)
        {
            if (x == null && y == null) { return 0; }
            if (x == null) { return -1; }
            if (y == null) { return 1; }
            IComparable xc = x.Value as IComparable;
            IComparable yc = y.Value as IComparable;
            if (xc == null && yc == null) { return 0; }
            if (xc == null) { return -1; }
            if (yc == null) { return 1; }
            // Otherwise the first value's own CompareTo decides; values of two different types are
            // left to that method's rules.
            return xc.CompareTo(yc as IComparable);
        }
        /// <summary>
        /// Registered without a change callback: FormattedText and ValueAsString are outputs that
        /// InvalidateDisplayText writes and that nothing in this class reacts to.
        /// </summary>
        public static readonly DependencyPropertyKey FormattedTextPropertyKey = DependencyProperty.RegisterReadOnly("FormattedText", typeof(string), typeof(DataCell<T>), new PropertyMetadata((PropertyChangedCallback)null));
        public static readonly DependencyProperty FormattedTextProperty = FormattedTextPropertyKey.DependencyProperty;
        public static readonly DependencyPropertyKey ValueAsStringPropertyKey = DependencyProperty.RegisterReadOnly("ValueAsString", typeof(string), typeof(DataCell<T>), new PropertyMetadata((PropertyChangedCallback)null));
        public static readonly DependencyProperty ValueAsStringProperty = ValueAsStringPropertyKey.DependencyProperty;
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnMaskPropertyChanged)));
        /// <summary>
        /// Registered with typeof(T), so the property system checks values against the closed
        /// generic type; each DataCell&lt;T&gt; type gets its own set of registrations.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnValuePropertyChanged)));
        public static readonly DependencyProperty UITypeProperty = DependencyProperty.Register("UIType", typeof(CellUIType), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnUITypePropertyChanged)));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(DataCell<T>));
        public static readonly DependencyProperty CurrentUnitsProperty = DependencyProperty.Register("CurrentUnits", typeof(string), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnCurrentUnitsPropertyChanged)));
        public static readonly DependencyProperty UnitsSourceProperty = DependencyProperty.Register("UnitsSource", typeof(IEnumerable<string>), typeof(DataCell<T>));
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable<T>), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnItemsSourcePropertyChanged)));
        public static readonly DependencyProperty IsComboEditableProperty = DependencyProperty.Register("IsComboEditable", typeof(bool), typeof(DataCell<T>));
        public static readonly DependencyProperty TagProperty = DependencyProperty.Register("Tag", typeof(object), typeof(DataCell<T>));
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(DataCell<T>));
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(DataCell<T>));
        public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(FontStyle?), typeof(DataCell<T>));
        public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight?), typeof(DataCell<T>));
        public static readonly DependencyProperty TooltipProperty = DependencyProperty.Register("Tooltip", typeof(object), typeof(DataCell<T>));
        public static readonly DependencyProperty TopRightWarningTooltipProperty = DependencyProperty.Register("TopRightWarningTooltip", typeof(string), typeof(DataCell<T>));
        public static readonly DependencyProperty BottomRightWarningTooltipProperty = DependencyProperty.Register("BottomRightWarningTooltip", typeof(string), typeof(DataCell<T>));
        /// <summary>
        /// Shares the one static blue brush among all cells until a cell sets its own.
        /// </summary>
        public static readonly DependencyProperty TooltipIndicatorBrushProperty = DependencyProperty.Register("TooltipIndicatorBrush", typeof(Brush), typeof(DataCell<T>), new PropertyMetadata(Brushes.Blue));
        /// <summary>
        /// Cell content starts out left-aligned unless a cell or a binding sets another alignment.
        /// </summary>
        public static readonly DependencyProperty ContentHorizontalAlignmentProperty = DependencyProperty.Register("ContentHorizontalAlignment", typeof(HorizontalAlignment), typeof(DataCell<T>), new PropertyMetadata(HorizontalAlignment.Left));
        public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(Thickness), typeof(DataCell<T>));
        public static readonly DependencyProperty PrefixImageProperty = DependencyProperty.Register("PrefixImage", typeof(ImageSource), typeof(DataCell<T>));
        /// <summary>
        /// The key stays private, so outside code can read IsCurrent but cannot set it.
        /// </summary>
        static readonly DependencyPropertyKey IsCurrentPropertyKey = DependencyProperty.RegisterReadOnly("IsCurrent", typeof(bool), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnIsCurrentPropertyChanged)));
        public static readonly DependencyProperty IsCurrentProperty = DataCell<T>.IsCurrentPropertyKey.DependencyProperty;
        public static readonly DependencyProperty NoValueDisplayTextProperty = DependencyProperty.Register("NoValueDisplayText", typeof(string), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnNoValueDisplayTextPropertyChanged)));
        public static readonly DependencyProperty TemplateProperty = DependencyProperty.Register("Template", typeof(DataTemplate), typeof(DataCell<T>));
        public static readonly DependencyProperty EditTemplateProperty = DependencyProperty.Register("EditTemplate", typeof(DataTemplate), typeof(DataCell<T>));
        /// <summary>
        /// False by default, so a cell does not switch into edit mode just because it receives
        /// focus.
        /// </summary>
        public static readonly DependencyProperty ShouldEnterEditModeWhenFocusedProperty = DependencyProperty.Register("ShouldEnterEditModeWhenFocused", typeof(bool), typeof(DataCell<T>), new PropertyMetadata(false));
        public static readonly DependencyProperty NumberToTextConverterProperty = DependencyProperty.Register("NumberToTextConverter", typeof(IValueConverter), typeof(DataCell<T>));
        static readonly DependencyPropertyKey RowPropertyKey = DependencyProperty.RegisterReadOnly("Row", typeof(DataRow), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnRowPropertyChanged)));
        public static readonly DependencyProperty RowProperty = DataCell<T>.RowPropertyKey.DependencyProperty;
        static readonly DependencyPropertyKey ColumnPropertyKey = DependencyProperty.RegisterReadOnly("Column", typeof(DataColumn), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnColumnPropertyChanged)));
        public static readonly DependencyProperty ColumnProperty = DataCell<T>.ColumnPropertyKey.DependencyProperty;
        static readonly DependencyPropertyKey HostControlPropertyKey = DependencyProperty.RegisterReadOnly("HostControl", typeof(GridControlCell), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnHostControlPropertyChanged)));
        public static readonly DependencyProperty HostControlProperty = DataCell<T>.HostControlPropertyKey.DependencyProperty;
        static readonly DependencyPropertyKey IsLoadedPropertyKey = DependencyProperty.RegisterReadOnly("IsLoaded", typeof(bool), typeof(DataCell<T>), new PropertyMetadata(new PropertyChangedCallback(OnIsLoadedPropertyChanged)));
        public static readonly DependencyProperty IsLoadedProperty = DataCell<T>.IsLoadedPropertyKey.DependencyProperty;
        /// <summary>
        /// Defaults to true, so every cell allows dragging unless it is turned off.
        /// </summary>
        public static readonly DependencyProperty AllowDragProperty = DependencyProperty.Register("AllowDrag", typeof(bool), typeof(DataCell<T>), new PropertyMetadata(true));
    }
}
