/*
 * Holds one column's filter state: the selected operator and operand, the operators and operands
 * on offer, and whether the filter UI is visible. Changing the operator or operand tells the
 * owning grid's data source that filtering changed, unless notifications are suspended.
 * SuppressFilterChangeNotification and FreeFilterChangeNotification let a caller change several
 * values and then send at most one notification. The offered operands are loaded lazily from the
 * grid's filter helper and reloaded after ResetAvailableOperands. The offered operators are built
 * the first time the filter becomes visible, after handlers of FilterOperatorsQueried have had a
 * chance to edit them.
 */
namespace BelneLia.Engineering.GridControls.Filter
{
    using BelneLia.Engineering.GridControls.EventArgs;
    using BelneLia.Engineering.GridControls.Internal;
    using System;
    using System.Collections.Generic;
    using System.Windows;

    public class DataColumnFilter : NotifiableObjectBase
    {
        #region properties
        /// <summary>
        /// Defaults to Equal; the callback runs only when the effective value actually changes, so
        /// setting the same operator again sends no notification.
        /// </summary>
        public static readonly DependencyProperty SelectedOperatorProperty = DependencyProperty.Register("SelectedOperator", typeof(DataColumnFilterOperator), typeof(DataColumnFilter), new PropertyMetadata(DataColumnFilterOperator.Equal, OnSelectedOperatorPropertyChanged));
        /// <summary>
        /// Registered read-only, so only this class can set the offered operators, through the key.
        /// </summary>
        private static readonly DependencyPropertyKey AvailableOperatorsPropertyKey = DependencyProperty.RegisterReadOnly("AvailableOperators", typeof(IEnumerable<DataColumnFilterOperator>), typeof(DataColumnFilter), new PropertyMetadata());
        public static readonly DependencyProperty AvailableOperatorsProperty = AvailableOperatorsPropertyKey.DependencyProperty;

        public static readonly DependencyProperty SelectedOperandProperty = DependencyProperty.Register("SelectedOperand", typeof(string), typeof(DataColumnFilter), new PropertyMetadata(OnSelectedOperandPropertyChanged));
        private static readonly DependencyPropertyKey AvailableOperandsPropertyKey = DependencyProperty.RegisterReadOnly("AvailableOperands", typeof(IEnumerable<string>), typeof(DataColumnFilter), new PropertyMetadata());
        public static readonly DependencyProperty AvailableOperandsProperty = AvailableOperandsPropertyKey.DependencyProperty;

        /// <summary>
        /// Defaults to Collapsed, so the first change to Visible is the moment the offered
        /// operators get built.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility),
            typeof(DataColumnFilter), new PropertyMetadata(Visibility.Collapsed, OnVisibilityPropertyChanged));

        /// <summary>
        /// Gets the column which this filter is bound to.
        /// </summary>
        public DataColumn Column { get; private set; }

        /// <summary>
        /// Gets or sets the operator of the filter.
        /// </summary>
        public DataColumnFilterOperator SelectedOperator
        {
            get { return (DataColumnFilterOperator)GetValue(SelectedOperatorProperty); }
            set { SetValue(SelectedOperatorProperty, value); }
        }

        /// <summary>
        /// Gets a list of all possible filter operators.
        /// </summary>
        public IEnumerable<DataColumnFilterOperator> AvailableOperators
        {
            get { return (IEnumerable<DataColumnFilterOperator>)GetValue(AvailableOperatorsProperty); }
            private set { this.SetValue(AvailableOperatorsPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the operand of the filter.
        /// </summary>
        public string SelectedOperand
        {
            get { return (string)GetValue(SelectedOperandProperty); }
            set { SetValue(SelectedOperandProperty, value); }
        }

        /// <summary>
        /// Gets a list of possible filter operands.
        /// </summary>
        public IEnumerable<string> AvailableOperands
        {
            get { return (IEnumerable<string>)GetValue(AvailableOperandsProperty); }
            private set { this.SetValue(AvailableOperandsPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the visibility of the column filter.
        /// </summary>
        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public object ResolvedValidSelectedOperand
        {
            get
            {
                // Converts the operand text to the column's default data type, so filtering can
                // compare typed values rather than strings.
                return DataColumn.ConvertStringToObject(this.SelectedOperand, Column.DefaultDataType);
            }
        }

        #endregion

        #region methods
        /// <summary>
        /// Initializes a new instance of the <see cref="DataColumnFilter"/> class.
        /// </summary>
        /// <param name="column">The column of the dynamic columns.</param>
        public DataColumnFilter(DataColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }
            Column = column;
        }

        /// <summary>
        /// Updates the available filter items.
        /// </summary>
        public void UpdateAvailableOperands()
        {
            // Reloads only when nothing has been loaded yet or ResetAvailableOperands has marked
            // the list as stale.
            if (this.AvailableOperands == null || this._invalidateOperandsFlag)
            {
                // A column that isn't attached to a grid can't be queried, and the stale flag
                // stays set, so a later call tries again.
                if (this.Column.TargetGridColumn != null && this.Column.TargetGridColumn.GridControlOwner != null)
                {
                    this.AvailableOperands = this.Column.TargetGridColumn.GridControlOwner.InternalFilterHelper.GetColumnFilterOperands(this.Column);
                    _invalidateOperandsFlag = false;
                }
            }
        }

        /// <summary>
        /// Only marks the operands as stale; the reload happens on the next UpdateAvailableOperands
        /// call.
        /// </summary>
        public void ResetAvailableOperands()
        {
            _invalidateOperandsFlag = true;
        }

        private bool _invalidateOperandsFlag = false;
        private bool _suppressNotification;

        /// <summary>
        /// While this flag is set, changes made through NotifyFilterChanged are dropped, not
        /// queued, so the caller must say through notifyChange whether one notification is due.
        /// </summary>
        public void SuppressFilterChangeNotification()
        {
            this._suppressNotification = true;
        }

        /// <summary>
        /// Clears the suppression first, so the optional notification below is really sent.
        /// </summary>
        public void FreeFilterChangeNotification(bool notifyChange)
        {
            this._suppressNotification = false;
            if(notifyChange)
                this.NotifyFilterChanged();
        }

        #region callback
        private static void OnSelectedOperatorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumnFilter).OnSelectedOperatorChanged((DataColumnFilterOperator)e.OldValue, (DataColumnFilterOperator)e.NewValue);
        }

        private static void OnSelectedOperandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumnFilter).OnSelectedOperandChanged((string)e.OldValue, (string)e.NewValue);
        }

        private void NotifyFilterChanged()
        {
            if (_suppressNotification)
                return;

            // The data source is told only when the column has a grid owner, a data source exists,
            // and the filter helper isn't holding back filter-change updates.
            var targetColumn = Column.TargetGridColumn;
            if (targetColumn != null && targetColumn.GridControlOwner != null && !targetColumn.GridControlOwner.InternalFilterHelper.IsFilterChangedUpdateLocked && targetColumn.GridControlOwner.DataSource != null)
            {
                targetColumn.GridControlOwner.DataSource.OnFilteringChanged();
            }
        }

        private void OnSelectedOperatorChanged(DataColumnFilterOperator oldValue, DataColumnFilterOperator newValue)
        {
            NotifyFilterChanged();
        }

        private void OnSelectedOperandChanged(string oldValue, string newValue)
        {
            // The header is redrawn before notifying, so its display reflects the new operand.
            if (Column.HeaderControl != null)
            {
                Column.HeaderControl.InvalidateVisual();
            }
            NotifyFilterChanged();
        }

        private static void OnVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumnFilter).OnVisibilityChanged((Visibility)e.OldValue, (Visibility)e.NewValue);
        }

        private void OnVisibilityChanged(Visibility oldValue, Visibility newValue)
        {
            // At initialization we generate the default operands:
            if (newValue == Visibility.Visible && this.AvailableOperators == null)
            {
                // Runs once: after this, AvailableOperators holds a list (the event args turn a
                // null sequence into an empty one), so later visibility changes skip this block.
                var availableOperators = FilterHelper.GetDefaultFilterOperators(this.Column);
                var e = new FilterOperatorsQueriedEventArgs(this.Column, availableOperators, GridControl.FilterOperatorsQueriedEvent, Column.TargetGridColumn.GridControlOwner);
                // Handlers of the routed event may edit e.Operators in place; the list as they
                // leave it becomes the offered operators.
                this.Column.TargetGridColumn.GridControlOwner.OnFilterOperatorsQueried(e);
                this.AvailableOperators = e.Operators;
            }
            // Runs on every visibility change, so the header template can show or hide the filter
            // UI.
            Column.InvalidateHeaderControlTemplate();
        }
        #endregion

        #endregion
    }
}
