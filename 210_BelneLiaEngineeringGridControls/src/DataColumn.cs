#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.Engineering.GridControls.Filter;
using BelneLia.Engineering.GridControls.Internal;

#endregion Using Directives

namespace BelneLia.Engineering.GridControls
{
   
    /// <summary>
    /// Column description for the grid; it carries settings and forwards changes to the attached
    /// grid column and header control when they exist.
    /// </summary>
    public class DataColumn : NotifiableObjectBase
    {
        #region Constants

        /// <summary>
        /// Returned by DisplayIndex while no grid column is attached.
        /// </summary>
        public const int UnAllocatedDisplayIndex = 9999999;

        #endregion Constants

        #region Dependency Properties

        #region Public Properties

        public static readonly DependencyProperty TooltipProperty = DependencyProperty.Register(
            "Tooltip", typeof(string), typeof(DataColumn), new PropertyMetadata());

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="HeaderItemsTooltips"/>.
        /// </summary>
        /// <remarks>
        /// Used in legacy. Please recreate in 3.0
        /// </remarks>
        public static readonly DependencyProperty HeaderItemsTooltipsProperty =
            DependencyProperty.Register(nameof(HeaderItemsTooltips), typeof(Dictionary<string, string>), typeof(DataColumn));

        #endregion //Dependency Properties

        #region Public Properties

        /// <summary>
        /// Used in legacy. Please recreate in 3.0
        /// </summary>
        public string Tooltip
        {
            get { return (string)GetValue(TooltipProperty); }
            set { SetValue(TooltipProperty, value); }
        }

        /// <summary>
        /// Used in legacy. Please recreate in 3.0
        /// </summary>
        public Dictionary<string, string> HeaderItemsTooltips
        {
            get { return (Dictionary<string, string>)GetValue(HeaderItemsTooltipsProperty); }
            set { SetValue(HeaderItemsTooltipsProperty, value); }
        }

        #endregion //Public Properties

        #endregion //Dependency Properties

        #region Properties

        #region Dependency Properties

        /// <summary>
        /// Read-only to outside code; the grid sets it through the internal setter. A change clears
        /// the cached Name.
        /// </summary>
        static readonly DependencyPropertyKey IndexPropertyKey = DependencyProperty.RegisterReadOnly(
              "Index",
              typeof(int),
              typeof(DataColumn),
              new PropertyMetadata(OnIndexPropertyChanged));

        public static readonly DependencyProperty IndexProperty = IndexPropertyKey.DependencyProperty;

        public static readonly DependencyProperty HeaderProperty =
              DependencyProperty.Register("Header", typeof(string), typeof(DataColumn), new PropertyMetadata(OnHeaderPropertyChanged));

        public static readonly DependencyProperty HeaderTextVerticalAlignmentProperty =
           DependencyProperty.Register(nameof(HeaderTextVerticalAlignment), typeof(VerticalAlignment), typeof(DataColumn), new PropertyMetadata(VerticalAlignment.Center));

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(DataColumn));

        public static readonly DependencyProperty CanChangeVisibilityProperty =
            DependencyProperty.Register("CanChangeVisibility", typeof(bool), typeof(DataColumn), new PropertyMetadata(true));

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="CanSorting"/>.
        /// </summary>
        public static readonly DependencyProperty CanSortingProperty =
            DependencyProperty.Register("CanSorting", typeof(bool), typeof(DataColumn), new PropertyMetadata(true));

        public static readonly DependencyProperty HeaderItemsProperty = DependencyProperty.Register(
                  "HeaderItems",
                  typeof(IEnumerable<string>),
                  typeof(DataColumn),
                  new PropertyMetadata(OnHeaderItemsPropertyChanged));

        public static readonly DependencyProperty IsFrozenProperty = DependencyProperty.Register(
            "IsFrozen",
               typeof(bool),
               typeof(DataColumn));

        public static readonly DependencyProperty TagProperty = DependencyProperty.Register(
            "Tag",
               typeof(object),
               typeof(DataColumn));

        public static readonly DependencyProperty CellsBackgroundProperty =
            DependencyProperty.Register("CellsBackground",
               typeof(Brush),
               typeof(DataColumn));

        public static readonly DependencyProperty CellsItemsSourceProperty =
            DependencyProperty.Register(
                nameof(CellsItemsSource),
                typeof(IEnumerable),
                typeof(DataColumn));

        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register(
             "Visibility",
               typeof(Visibility),
               typeof(DataColumn),
               new PropertyMetadata(Visibility.Visible, OnVisibilityPropertyChanged));

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="ValueDisplayFormat"/>.
        /// </summary>
        public static readonly DependencyProperty ValueDisplayFormatProperty =
            DependencyProperty.Register(nameof(ValueDisplayFormat), typeof(string), typeof(DataColumn));

        /// <summary>
        ///     Obţine sau setează o valoare ce identifica spatial implicit de edtiare pt coloane de tip text si booleane.
        /// </summary>
        public static readonly DependencyProperty UseComboBoxForBoolValueProperty =
            DependencyProperty.Register(nameof(UseComboBoxForBoolValue), typeof(bool), typeof(DataColumn));

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="DefaultDataType"/>.
        /// </summary>
        public static readonly DependencyProperty DefaultDataTypeProperty = DependencyProperty.Register(
            nameof(DefaultDataType),
            typeof(Type),
            typeof(DataColumn),
            new PropertyMetadata(OnDefaultDataTypePropertyChanged));

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="Width"/>.
        /// </summary>
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register(
            "Width",
            typeof(double?),
            typeof(DataColumn));

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="MinWidth"/>.
        /// </summary>
        public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register(
            "MinWidth",
            typeof(double),
            typeof(DataColumn),
            new PropertyMetadata(20.0));

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="MaxWidth"/>.
        /// </summary>
        public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register(
            "MaxWidth",
               typeof(double),
               typeof(DataColumn),
               new PropertyMetadata(double.PositiveInfinity));

        public static readonly DependencyProperty CellContentHorizontalAlignmentProperty =
           DependencyProperty.Register(nameof(CellContentHorizontalAlignment), typeof(HorizontalAlignment?), typeof(DataColumn));

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="PrefixImage"/>.
        /// </summary>
        public static readonly DependencyProperty PrefixImageProperty =
            DependencyProperty.Register(nameof(PrefixImage), typeof(ImageSource), typeof(DataColumn));

        /// <summary>
        /// Read-only to outside code; only OnSortDirectionChanged sets it.
        /// </summary>
        static readonly DependencyPropertyKey SortDirectionPropertyKey =
           DependencyProperty.RegisterReadOnly(
               nameof(SortDirection),
               typeof(ListSortDirection?),
               typeof(DataColumn),
               new PropertyMetadata());

        public static readonly DependencyProperty SortDirectionProperty = SortDirectionPropertyKey.DependencyProperty;

        static readonly DependencyPropertyKey HasSelectionPropertyKey = DependencyProperty.RegisterReadOnly(
            nameof(HasSelection), typeof(bool), typeof(DataColumn), new PropertyMetadata(OnHasSelectionPropertyChanged));

        public static readonly DependencyProperty HasSelectionProperty = HasSelectionPropertyKey.DependencyProperty;

        /// <summary>
        /// Private registration, so the property can only be reached through IsColumnSelected.
        /// </summary>
        static readonly DependencyProperty IsColumnSelectedProperty = DependencyProperty.Register(
            "IsColumnSelected", typeof(bool), typeof(DataColumn), new PropertyMetadata(OnIsColumnSelectedPropertyChanged));

        public static readonly DependencyProperty HeaderContentTemplateProperty = DependencyProperty.Register(
            nameof(HeaderContentTemplate), typeof(DataTemplate), typeof(DataColumn), new PropertyMetadata(OnHeaderContentTemplatePropertyChanged));

        /// <summary>
        /// Reprezintă proprietatea de dependență pentru <see cref="HeaderColumnSpan"/>.
        /// </summary>
        /// <remarks>
        /// Used in legacy. Please recreate in 3.0
        /// </remarks>
        public static readonly DependencyProperty HeaderColumnSpanProperty =
            DependencyProperty.Register("HeaderColumnSpan", typeof(int), typeof(DataColumn), new PropertyMetadata(1));

        /// <summary>
        /// Used in legacy. Please recreate in 3.0
        /// </summary>
        public static readonly DependencyProperty NoValueDisplayTextProperty =
            DependencyProperty.Register(nameof(NoValueDisplayText), typeof(string), typeof(DataColumn));

        /// <summary>
        /// This dependency property should only be used by edit/view template selector
        /// If no edit/view template selector is defined, it will be ignored.
        /// Reprezintă proprietatea de dependență pentru <see cref="Template"/>.
        /// </summary>
        public static readonly DependencyProperty TemplateProperty =
            DependencyProperty.Register(nameof(Template), typeof(DataTemplate), typeof(DataColumn));
        
        /// <summary>
        /// This dependency property should only be used by edit/view template selector
        /// If no edit/view template selector is defined, it will be ignored.
        /// Reprezintă proprietatea de dependență pentru <see cref="EditTemplate"/>.
        /// </summary>
        public static readonly DependencyProperty EditTemplateProperty =
            DependencyProperty.Register(nameof(EditTemplate), typeof(DataTemplate), typeof(DataColumn));

        /// <summary>
        /// Allow drag cell data 
        /// </summary>
        /// <remarks>
        /// Used in legacy. Please recreate in 3.0
        /// </remarks>
        public static readonly DependencyProperty AllowCellDragProperty =
            DependencyProperty.Register(nameof(AllowCellDrag), typeof(bool?), typeof(DataColumn));

        /// <summary>
        /// Sets/Gets the comparer used for comparing values.
        /// This is used only by old legacy pages.
        /// </summary>
        /// <remarks>
        /// Used in legacy. Please recreate in 3.0
        /// </remarks>
        public static readonly DependencyProperty ValueComparerProperty =
            DependencyProperty.Register(nameof(ValueComparer), typeof(IComparer<object>), typeof(DataColumn));

        #endregion //Dependency Properties

        #region Public Properties

        /// <summary>
        /// Obţine indexul coloanei în colecţia columnilor din grid control 
        /// </summary>
        public int Index
        {
            get { return (int)GetValue(IndexProperty); }
            internal set { SetValue(IndexPropertyKey, value); }
        }

        /// <summary>
        /// Used for resources and control naming
        /// </summary>
        public string Name
        {
            get
            {
                // Built lazily from Index with the invariant culture, so index 3 gives "C3". The
                // cache is cleared when Index changes.
                if (this._name == null)
                    this._name = $"C{this.Index.ToString(System.Globalization.CultureInfo.InvariantCulture)}";

                return this._name;
            }
        }

        /// <summary>
        /// Get/Sets the display header
        /// </summary>
        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// Gets/Sets header vertical alignment.
        /// </summary>
        public VerticalAlignment HeaderTextVerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(HeaderTextVerticalAlignmentProperty); }
            set { SetValue(HeaderTextVerticalAlignmentProperty, value); }
        }

        /// <summary>
        /// Gets/Sets flag that indicates if the column can be modified by the user.
        /// </summary>
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Gets/Sets flag indicating if the column's visiblity can be changed.
        /// </summary>
        public bool CanChangeVisibility
        {
            get { return (bool)GetValue(CanChangeVisibilityProperty); }
            set { SetValue(CanChangeVisibilityProperty, value); }
        }

        /// <summary>
        /// Get/Sets flag indicating if the column can be sorted.
        /// </summary>
        public bool CanSorting
        {
            get { return (bool)GetValue(CanSortingProperty); }
            set { SetValue(CanSortingProperty, value); }
        }

        public IEnumerable<string> HeaderItems
        {
            get { return (IEnumerable<string>)GetValue(HeaderItemsProperty); }
            set { SetValue(HeaderItemsProperty, value); }
        }

        /// <summary>
        /// Getsets flag indicating if the column is frozen
        /// </summary>
        public bool IsFrozen
        {
            get { return (bool)GetValue(IsFrozenProperty); }
            set { SetValue(IsFrozenProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the custom column data.
        /// </summary>
        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }

        /// <summary>
        /// Gets or sets the default background for cells in this column.
        /// </summary>
        public Brush CellsBackground
        {
            get { return (Brush)GetValue(CellsBackgroundProperty); }
            set { SetValue(CellsBackgroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets a collection for the default item source for cells in this column.
        /// </summary>
        public IEnumerable CellsItemsSource
        {
            get { return (IEnumerable)GetValue(CellsItemsSourceProperty); }
            set { SetValue(CellsItemsSourceProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the column's visiblity
        /// </summary>
        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        /// <summary>
        /// Obţine sau setează o valoare ce specifică formatul ce se va aplica
        /// valorilor de afișare (content) in grid cell.
        /// </summary>
        public string ValueDisplayFormat
        {
            get { return (string)GetValue(ValueDisplayFormatProperty); }
            set { SetValue(ValueDisplayFormatProperty, value); }
        }

        /// <summary>
        ///     Obţine sau setează o valoare ce identifica spatial implicit de edtiare pt coloane de tip text si booleane.
        /// </summary>
        public bool UseComboBoxForBoolValue
        {
            get { return (bool)GetValue(UseComboBoxForBoolValueProperty); }
            set { SetValue(UseComboBoxForBoolValueProperty, value); }
        }

        /// <summary>
        /// Obţine sau setează o valoare ce specifică tipul de date default.
        /// </summary>
        public Type DefaultDataType
        {
            get { return (Type)GetValue(DefaultDataTypeProperty); }
            set { SetValue(DefaultDataTypeProperty, value); }
        }

        /// <summary>
        /// Get/Sets the column width
        /// </summary>
        public double? Width
        {
            get { return (double?)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the minimum allowed width for the column
        /// </summary>
        public double MinWidth
        {
            get { return (double)GetValue(MinWidthProperty); }
            set { SetValue(MinWidthProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the maximum allowed width for the column
        /// </summary>
        public double MaxWidth
        {
            get { return (double)GetValue(MaxWidthProperty); }
            set { SetValue(MaxWidthProperty, value); }
        }

        public HorizontalAlignment? CellContentHorizontalAlignment
        {
            get { return (HorizontalAlignment?)GetValue(CellContentHorizontalAlignmentProperty); }
            set { SetValue(CellContentHorizontalAlignmentProperty, value); }
        }

        /// <summary>
        /// Obţine sau setează imaginea ce va fi afișată intre icon si content in grid cell.
        /// </summary>
        public ImageSource PrefixImage
        {
            get { return (ImageSource)GetValue(PrefixImageProperty); }
            set { SetValue(PrefixImageProperty, value); }
        }

        /// <summary>
        /// Obţine valoarea ce identifica directia curenta de sortare.
        /// </summary>
        public ListSortDirection? SortDirection
        {
            get { return (ListSortDirection?)GetValue(SortDirectionProperty); }
            private set { SetValue(SortDirectionPropertyKey, value); }
        }

        public bool HasSelection
        {
            get { return (bool)GetValue(HasSelectionProperty); }
            internal set { SetValue(HasSelectionPropertyKey, value); }
        }

        public bool IsColumnSelected
        {
            get { return (bool)GetValue(IsColumnSelectedProperty); }
            set { SetValue(IsColumnSelectedProperty, value); }
        }

        /// <summary>
        /// Used in legacy. Please recreate in 3.0
        /// </summary>
        public DataTemplate HeaderContentTemplate
        {
            get { return (DataTemplate)GetValue(HeaderContentTemplateProperty); }
            set { SetValue(HeaderContentTemplateProperty, value); }
        }

        /// <summary>
        /// Obţine sau setează valoarea ce specifică cate stacked header sunt integrate
        /// in zona curenta de stacked header.
        /// </summary>
        /// <remarks>
        /// Used in legacy. Please recreate in 3.0
        /// </remarks>
        public int HeaderColumnSpan
        {
            get { return (int)GetValue(HeaderColumnSpanProperty); }
            set { SetValue(HeaderColumnSpanProperty, value); }
        }

        /// <summary>
        /// Obţine sau setează valoare ${ NoValueDisplayText } ce se afișează intr-o
        /// in celulele cu valoarea null
        /// </summary>
        /// <remarks>
        /// Used in legacy. Please recreate in 3.0
        /// </remarks>
        public string NoValueDisplayText
        {
            get { return (string)GetValue(NoValueDisplayTextProperty); }
            set { SetValue(NoValueDisplayTextProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the DataTemplate applied to all CellValueContainer in this column.
        /// </summary>
        /// <remarks>
        /// This dependency property should only be used by edit/view template selector
        /// If no edit/view template selector is defined, it will be ignored.
        /// </remarks>
        public DataTemplate Template
        {
            get { return (DataTemplate)GetValue(TemplateProperty); }
            set { SetValue(TemplateProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the DataTemplate applied to CellValueContainers in this column's Edit mode.
        /// </summary>
        /// <remarks>
        /// This dependency property should only be used by edit/view template selector
        /// If no edit/view template selector is defined, it will be ignored.
        /// </remarks>
        public DataTemplate EditTemplate
        {
            get { return (DataTemplate)GetValue(EditTemplateProperty); }
            set { SetValue(EditTemplateProperty, value); }
        }

        /// <summary>
        /// Gets/Sets flag indicating if the control should allow drag on cell data.
        /// When this property is null, first this value from GridControl::AllowCellDrag will be used.
        /// If the GridControl::AllowCellDrag is false, when this property is null, this flag will be taken into account.
        /// Otherwise, data drag is set as allowed.
        /// </summary>
        /// <remarks>
        /// Used in legacy. Please recreate in 3.0
        /// </remarks>
        public bool? AllowCellDrag
        {
            get { return (bool?)GetValue(AllowCellDragProperty); }
            set { SetValue(AllowCellDragProperty, value); }
        }

        /// <summary>
        /// Gets/Sets the value comparer used for sorting.
        /// </summary>
        /// <remarks>
        /// Used in legacy. Please recreate in 3.0
        /// </remarks>
        public IComparer<object> ValueComparer
        {
            get { return (IComparer<object>)GetValue(ValueComparerProperty); }
            set { SetValue(ValueComparerProperty, value); }
        }

        /// <summary>
        /// Gets the value comparer used for sorting.
        /// </summary>
        public IComparer<object> ResolvedValueComparer
        {
            // Falls back to GenericObjectComparer.Default when no comparer is set.
            get { return this.ValueComparer ?? GenericObjectComparer.Default; }
        }

        /// <summary>
        /// Gets the actual width of the column, or <see cref="Width"/> when the column is not attached to a grid column.
        /// </summary>
        public double RenderedWidth => this.TargetGridColumn != null ? this.TargetGridColumn.ActualWidth : (this.Width ?? 0);


        /// <summary>
        /// Gets the filter used by this column to filter the row from the parent grid.
        /// </summary>
        public DataColumnFilter Filter { get; private set; }

        /// <summary>
        /// Gets or sets a value that indicates the relative positioning in which the column should display. Note the code setting the value needs to make sure to update the columns after that.
        /// The display indexes are calculated relative to the parent grid's column order.
        /// </summary>
        public int DisplayIndex
        {
            get
            {
                // While no grid column is attached, reads return UnAllocatedDisplayIndex and
                // writes are dropped.
                return _targetGridColumn == null ? UnAllocatedDisplayIndex : _targetGridColumn.DisplayIndex;
            }
            set
            {
                if (_targetGridColumn != null)
                {
                    _targetGridColumn.DisplayIndex = value;
                }
            }
        }

        /// <summary>
        /// Gets the logical display index of the column, what is index of the column was on logical column order, when there are no columns moved.
        /// </summary>
        public int LogicalDisplayIndex { get; internal set; }

        #endregion Public Properties

        #region Internal Properties

        internal GridControlColumn TargetGridColumn
        {
            get
            {
                return this._targetGridColumn;
            }
            set
            {
                // The visibility binding is set only when the attached column changes, so
                // assigning the same column again does not add a second binding.
                if (this._targetGridColumn != value)
                {
                    this._targetGridColumn = value;
                    // Two-way binding keeps this column's Visibility and the grid column's
                    // Visibility in step in both directions.
                    System.Windows.Data.BindingOperations.SetBinding(this._targetGridColumn, GridControlColumn.VisibilityProperty,
                                                           new Binding
                                                           {
                                                               Source = this,
                                                               Path = new PropertyPath(VisibilityProperty),
                                                               Mode = BindingMode.TwoWay
                                                           });
                }
            }
        }

        internal DataColumnHeaderControl HeaderControl { get; set; }

        #endregion Internal Properties

        #endregion //Properties

        #region Fields

        string _name;
        GridControlColumn _targetGridColumn;

        #endregion Fields

        #region Constructors

        public DataColumn()
        {
            // Every column gets its own filter at construction, so Filter is never null
            // afterwards.
            this.Filter = new DataColumnFilter(this);
        }

        public DataColumn(string header)
            : this()
        {
            this.Header = header;
        }

        #endregion Constructors

        #region Methods

        #region Virtual

        /// <summary>
        /// The data source is told about the header change only when a grid owner with a data
        /// source is attached. The header template is refreshed in every case.
        /// </summary>
        protected virtual void OnHeaderChanged(string oldValue, string newValue)
        {
            if (this.TargetGridColumn != null
                && this.TargetGridColumn.GridControlOwner != null
                && this.TargetGridColumn.GridControlOwner.DataSource != null)
                this.TargetGridColumn.GridControlOwner.DataSource.OnColumnHeaderChanged(this, oldValue, newValue);

            this.InvalidateHeaderControlTemplate();
        }

        protected virtual void OnHeaderItemsChanged(IEnumerable<string> oldValue, IEnumerable<string> newValue)
        {
            this.InvalidateHeaderControlTemplate();
        }

        protected virtual void OnHeaderContentTemplateChanged(DataTemplate oldValue, DataTemplate newValue)
        {
            this.InvalidateHeaderControlTemplate();
        }

        protected virtual void OnVisibilityChanged(Visibility oldValue, Visibility newValue)
        {
            // The frozen line depends on which columns are visible, so it is recomputed after
            // every visibility change.
            if (this.TargetGridColumn != null && this.TargetGridColumn.GridControlOwner != null)
                this.TargetGridColumn.GridControlOwner.InternalFreezingHelper.UpdateColumnFrozenLine();
            // Hiding or showing a column changes the logical display order, so the cached logical
            // indexes are invalidated.
            if (this._targetGridColumn != null && this._targetGridColumn.GridControlOwner != null)
                this._targetGridColumn.GridControlOwner.InternalColumnsVirtualizationHelper.InvalidateLogicalDisplayIndexes();
        }

        /// <summary>
        /// Text columns filter by prefix by default; every other type filters by equality.
        /// </summary>
        protected virtual void OnDefaultDataTypeChanged(Type oldValue, Type newValue)
        {
            if (newValue == DataRow.StringType)
                this.Filter.SelectedOperator = DataColumnFilterOperator.StartsWith;
            else
                this.Filter.SelectedOperator = DataColumnFilterOperator.Equal;
        }

        /// <summary>
        /// This method is for internal use only and should not be called by users.
        /// </summary>
        protected internal virtual void OnSortDirectionChanged(ListSortDirection? oldValue, ListSortDirection? newValue)
        {
            // Stores the new direction and redraws the header so the sort indicator matches.
            this.SortDirection = newValue;

            if (this.HeaderControl != null)
                this.HeaderControl.InvalidateVisual();
        }

        protected virtual void OnHasSelectionChanged(bool oldValue, bool newValue)
        {
            if (this.HeaderControl != null)
                this.HeaderControl.InvalidateVisual();
        }

        protected virtual void OnIsColumnSelectedChanged(bool oldValue, bool newValue)
        {
            // Selection changes are reported only while the column is attached to a grid column
            // that has an owner grid.
            if (this.TargetGridColumn != null && this.TargetGridColumn.GridControlOwner != null)
                this.TargetGridColumn.GridControlOwner.TryInvokeSelectionChanged();
        }

        public void InvalidateHeaderControlTemplate()
        {
            if (this.HeaderControl != null)
                this.HeaderControl.InvalidateTemplate();
        }

        [Obsolete]
        public void ApplyVisibilityChange()
        {
        }
        #endregion

        /// <summary>
        /// Returns null when the text cannot be converted to a boolean, int, double or string type.
        /// Any other type gets the original text back unchanged.
        /// </summary>
        public static object ConvertStringToObject(string valueAsString, Type targetType)
        {
            // "1" and "0" are read as true and false before bool.TryParse, which accepts only
            // "true" or "false" in any letter case.
            if (targetType == DataRow.NullableBooleanType || targetType == DataRow.BooleanType)
            {
                // support for db "value masks"
                if (string.Equals(valueAsString, "1", StringComparison.OrdinalIgnoreCase))
                    return true;
                else if (string.Equals(valueAsString, "0", StringComparison.OrdinalIgnoreCase))
                    return false;

                bool boolResult = false;
                if (Boolean.TryParse(valueAsString, out boolResult))
                    return boolResult;
            }
            else if (targetType == DataRow.NullableIntType || targetType == DataRow.Int32Type)
            {
                int intResult = 0;
                if (Int32.TryParse(valueAsString, out intResult))
                    return intResult;
            }
            else if (targetType == DataRow.NullableDoubleType || targetType == DataRow.DoubleType)
            {
                double d = 0;
                if (Double.TryParse(valueAsString, out d))
                    return d;
            }
            else if (targetType == DataRow.StringType)
            {
                // Strings are trimmed, and blank text becomes null instead of an empty string.
                if (!string.IsNullOrWhiteSpace(valueAsString))
                    return valueAsString.Trim();
            }
            else
                return valueAsString;
            return null;
        }

        #region Invocări ale metodelor virtual pentru DependencyProperty

        /// <summary>
        /// Metodă ce resetează <see cref="DataColumn.Name"/> la schimbarea indexului.
        /// </summary>
        private static void OnIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumn)._name = null;
        }

        /// <summary>
        /// Metodă ce invocă <see cref="DataColumn.OnHeaderChanged"/>.
        /// </summary>
        private static void OnHeaderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumn).OnHeaderChanged((string)e.OldValue, (string)e.NewValue);
        }

        /// <summary>
        /// Metodă ce invocă <see cref="DataColumn.OnHeaderItemsChanged"/>.
        /// </summary>
        private static void OnHeaderItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumn).OnHeaderItemsChanged((IEnumerable<string>)e.OldValue, (IEnumerable<string>)e.NewValue);
        }

        /// <summary>
        /// Metodă ce invocă <see cref="DataColumn.OnVisibilityChanged"/>.
        /// </summary>
        private static void OnVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumn).OnVisibilityChanged((Visibility)e.OldValue, (Visibility)e.NewValue);
        }

        /// <summary>
        /// Metodă ce invocă <see cref="DataColumn.OnDefaultDataTypeChanged"/>.
        /// </summary>
        private static void OnDefaultDataTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumn).OnDefaultDataTypeChanged((Type)e.OldValue, (Type)e.NewValue);
        }

        private static void OnHasSelectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumn).OnHasSelectionChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        private static void OnIsColumnSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumn).OnIsColumnSelectedChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        private static void OnHeaderContentTemplatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumn).OnHeaderContentTemplateChanged((DataTemplate)e.OldValue, (DataTemplate)e.NewValue);
        }

        #endregion //Invocări ale metodelor virtual pentru DependencyProperty

        #endregion //Methods
    }
}
