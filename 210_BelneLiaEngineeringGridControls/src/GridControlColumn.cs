using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// The <see cref="DataGridColumn"/> class that supports <see cref="GridControl"/>.
    /// </summary>
    public class GridControlColumn : DataGridColumn
    {
        #region Fields

        /// <summary>
        /// Built on first read of Binding from the data column's Index; later changes to that index
        /// do not reach an already built binding.
        /// </summary>
        private Binding _binding; // NOTE: This field may be null and created lazily
        /// <summary>
        /// Null means no virtualizing width is set and the column width follows the data column or
        /// the grid default.
        /// </summary>
        private double? _virtualizingWidth; // NOTE: This field will be null until explicitly assigned

        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Creates a new instance of <see cref="GridControlColumn"/> with the specified owner and <see cref="DataColumn"/>.
        /// </summary>
        /// <param name="owner">The owner of this object.</param>
        /// <param name="column">The data column.</param>
        public GridControlColumn(GridControl owner, DataColumn column)
        {
            // Both arguments are stored and used unchecked by the width and view callbacks, so
            // they are rejected here rather than failing later.
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }

            // set self to be the target column
            column.TargetGridColumn = this;

            // record the owner and data column
            GridControlOwner = owner;
            // Set before Header and the width bindings because the Binding property and later
            // callbacks read DataColumn.
            DataColumn = column;

            // set the column header in a way that enables binding
            Header = column;

            // record the visibility
            OriginalVisibility = column.Visibility;

            // set the editing mode
            IsReadOnly = true;

            // record the original width
            OriginalWidth = column.Width;

            // bind min width
            BindingOperations.SetBinding(
                this,
                GridControlColumn.MinWidthProperty,
                new Binding
                {
                    Source = column,
                    Path = new PropertyPath(DataColumn.MinWidthProperty),
                    Mode = BindingMode.OneWay,
                });

            // bind max width
            BindingOperations.SetBinding(
                this,
                GridControlColumn.MaxWidthProperty,
                new Binding
                {
                    Source = column,
                    Path = new PropertyPath(DataColumn.MaxWidthProperty),
                    Mode = BindingMode.OneWay,
                });

            // explicitly assign width if the column already has a width value upon creation
            if (column.Width.HasValue)
            {
                // Only a column created with a width gets an explicit one; otherwise Width keeps
                // the DataGridColumn default.
                this.Width = new DataGridLength(column.Width.Value);
            }
        }

        #endregion // Constructor

        #region Properties

        #region IsViewGenerated

        /// <summary>
        /// Read-only and only ever set to true in this class, so the generated notification fires
        /// once per column.
        /// </summary>
        private static readonly DependencyPropertyKey IsViewGeneratedPropertyKey = DependencyProperty.RegisterReadOnly(
            "IsViewGenerated",
            typeof(bool),
            typeof(GridControlColumn),
            new PropertyMetadata(OnIsViewGeneratedPropertyChanged));
        /// <summary>
        /// Identifies the <see cref="IsViewGenerated"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsViewGeneratedProperty = IsViewGeneratedPropertyKey.DependencyProperty;

        /// <summary>
        /// Gets a value indicates whether the view for this column is generated.
        /// </summary>
        /// <remarks>
        /// This differs from the column visibility in that the view generation will clear existing column content, however setting the visibility of the column will not trigger content tearing.
        /// </remarks>
        public bool IsViewGenerated
        {
            get { return (bool)this.GetValue(IsViewGeneratedProperty); }
            private set { this.SetValue(IsViewGeneratedPropertyKey, value); }
        }

        private static void OnIsViewGeneratedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridControlColumn target = d as GridControlColumn;
            // A change back to false is ignored; only the first transition to true notifies the
            // subclass and then the owner.
            if ((bool)e.NewValue) // true means the view gets generated now
            {
                // The subclass hook runs before the owner is told, so the owner sees the column
                // already synchronized.
                target.OnViewGenerated();
                target.GridControlOwner.OnColumnViewGenerated(target.DataColumn);
            }
        }

        /// <summary>
        /// Implemented in subclass to allow synchronizing the visual state with its source <see cref="DataColumn"/>.
        /// </summary>
        protected virtual void OnViewGenerated()
        {
            // Implemented in subclass
        }

        #endregion // IsViewGenerated

        /// <summary>
        /// Gets the owning <see cref="GridControl"/>.
        /// </summary>
        public GridControl GridControlOwner
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the <see cref="DataColumn"/> where the properties of this column is mapped from.
        /// </summary>
        public DataColumn DataColumn
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the binding to the corresponding data column.
        /// </summary>
        public BindingBase Binding
        {
            get
            {
                // lazy instantiating binding
                if (_binding == null)
                {
                    // The path indexes the row item by column position, e.g. Index 3 gives the
                    // path "[3]"; it is read only from the row, never written back.
                    _binding = new Binding
                    {
                        Path = new PropertyPath(string.Format("[{0}]", DataColumn.Index)),
                        Mode = BindingMode.OneWay,
                    };
                }

                return _binding;
            }
        }

        /// <summary>
        /// Gets or sets the width used for virtualizing.
        /// </summary>
        internal double? VirtualizingWidth
        {
            get
            {
                return _virtualizingWidth;
            }
            set
            {
                // Assigning the same value again is a no-op, so Width is not reset on repeated
                // assignments.
                if (_virtualizingWidth != value)
                {
                    _virtualizingWidth = value;

                    if (_virtualizingWidth != null)
                    {
                        // assign this.Width value to virtualizing width
                        Width = new DataGridLength(_virtualizingWidth.Value);
                    }
                    else
                    {
                        // no virtualizing width is being assigned, set either this.Width to DataColumn.Width or the default value
                        if (DataColumn.Width != null && !AreClose(DataColumn.Width.Value, GridControlOwner.DefaultColumnWidth))
                        {
                            Width = new DataGridLength(DataColumn.Width.Value);
                        }
                        else
                        {
                            // Clearing the local value lets the grid apply its own column width.
                            ClearValue(WidthProperty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the original visibility value before this column is initialized.
        /// </summary>
        public Visibility OriginalVisibility
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the original width value before this column is initialized.
        /// </summary>
        public double? OriginalWidth
        {
            get;
            private set;
        }

        #endregion // Properties

        #region Methods

        #region DataGridColumn overriden methods

        /// <summary>
        /// Invoke when a dependency property has been changed.
        /// </summary>
        /// <param name="e">The property value changed arguments.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // The owner is told about every actual width change, including those from user
            // resizing and from VirtualizingWidth.
            if (e.Property == ActualWidthProperty)
            {
                GridControlOwner.OnColumnActualWidthChanged(DataColumn);
            }

            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Returns a <see cref="FrameworkElement"/> object that corresponds to a cell in editing mode.
        /// </summary>
        /// <param name="cell">The cell whose content is being loaded into edit mode.</param>
        /// <param name="dataItem">The base item represented by the row that contains the cell.</param>
        /// <returns>Editing element.</returns>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            // Columns are read-only, so an editing element is never expected to be requested;
            // editing is handled by the cell control itself.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns a <see cref="FrameworkElement"/> object that corresponds to a cell in read-only mode.
        /// </summary>
        /// <param name="cell">The read-only template cell control.</param>
        /// <param name="dataItem">The base item represented by the row that contains the cell.</param>
        /// <returns>New visual element.</returns>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            TimingDebugger.BeingTimingBlock("GenerateElement");
            if (IsViewGenerated == false)
            {
                // The first generated cell marks the view as generated and triggers the one-time
                // view callbacks.
                IsViewGenerated = true;
            }

            GridControlCell gridControlCell = cell as GridControlCell;
            if (gridControlCell != null)
            {
                // Cells are not built here; a GridControlCell receives its value through the
                // shared binding and picks its own template, so null is returned as the element.
                gridControlCell.SetBinding(GridControlCell.CellProperty, Binding);
            }

            TimingDebugger.EndTimingBlock();
            return null;
        }

        #endregion // DataGridColumn overriden methods

        #region Width comparison methods

        /// <summary>
        /// Tests if two double values are close enough to each other.
        /// </summary>
        /// <param name="x">The first value in comparison.</param>
        /// <param name="y">The second value in comparison.</param>
        /// <returns>True if x is close enough to y.</returns>
        public static bool AreClose(double x, double y)
        {
            // Differences under one unit count as equal, e.g. 100 and 100.9 are close but 100 and
            // 101 are not.
            return Math.Abs(x - y) < 1;
        }

        #endregion // Width comparison methods

        #endregion // Methods
    }
}
