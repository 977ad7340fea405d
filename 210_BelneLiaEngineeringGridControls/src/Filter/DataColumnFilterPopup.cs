/*
 * A popup listing a column's filter operands, headed by an "(All)" item and, if needed, a
 * "(Blanks)" item. On construction it loads the filter's operands, shows them, and records the
 * operand and operator current at that time. Clicking an item closes the popup and, if the choice
 * differs, sets the filter's operand and an Equal operator under suspended notification, then
 * releases it with one notification only if the operand or operator differs from those recorded.
 * The list is rebuilt whenever the source operands are replaced or, if they raise collection
 * change events, whenever they change.
 */
namespace BelneLia.Engineering.GridControls.Filter
{
    using BelneLia.Engineering.GridControls.Internal;
    using BelneLia.Engineering.GridControls.Properties;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;

    public partial class DataColumnFilterPopup : Popup
    {
        public static readonly DependencyProperty SourceOperandsProperty =
            DependencyProperty.Register("SourceOperands", typeof(IEnumerable<string>), typeof(DataColumnFilterPopup),
                new FrameworkPropertyMetadata(OnSourceOperandsPropertyChanged));

        public static readonly DependencyProperty SelectedFilterItemProperty =
            DependencyProperty.Register("SelectedFilterItem", typeof(string), typeof(DataColumnFilterPopup));

        /// <summary>
        /// Captured when the popup is built and compared after a pick, to decide whether the filter
        /// really changed.
        /// </summary>
        private readonly string _oldSelectedOperand;
        private readonly DataColumnFilterOperator _oldSelectedOperator;

        public IEnumerable<string> SourceOperands
        {
            set { SetValue(SourceOperandsProperty, value); }
            get { return (IEnumerable<string>)GetValue(SourceOperandsProperty); }
        }

        public string SelectedFilterItem
        {
            set { SetValue(SelectedFilterItemProperty, value); }
            get { return (string)GetValue(SelectedFilterItemProperty); }
        }

        public DataColumn Column { get; private set; }

        /// <summary>
        /// Gets the list of the items to display in the popup (ListBox).
        /// </summary>
        public ObservableCollection<string> FilterItems { get; private set; }

        /// <summary>
        /// FilterItems must exist before SourceOperands is set, because setting it runs the change
        /// callback, which fills FilterItems.
        /// </summary>
        public DataColumnFilterPopup(DataColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }
            Column = column;
            FilterItems = new ObservableCollection<string>();

            Column.Filter.UpdateAvailableOperands();
            SourceOperands = Column.Filter.AvailableOperands;
            SelectedFilterItem = _oldSelectedOperand = column.Filter.SelectedOperand;
            _oldSelectedOperator = column.Filter.SelectedOperator;
            this.InitializeComponent();
        }

        // Called when IsOpen is set to false
        protected override void OnClosed(EventArgs e)
        {
            NotifyFilterDropdownClosed();

            base.OnClosed(e);
        }

        private void NotifyFilterDropdownClosed()
        {
            if (Column.TargetGridColumn != null && Column.TargetGridColumn.GridControlOwner != null)
            {
                Column.TargetGridColumn.GridControlOwner.InternalFilterHelper.OnColumnFilterDropdownClosed(Column);
            }
        }

        /// <summary>
        /// GetAncestor searches within theListBox, so clicks outside a list item fall through to
        /// the base handler unchanged.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Only enter here when user clicks on a ListBoxItem inside this ListBox.
            ListBoxItem item = GridControlHelper.GetAncestor<ListBoxItem>(e.OriginalSource as DependencyObject, theListBox);
            if (item != null)
            {
                // Closing the popup first means OnClosed also reports the dropdown as closed.
                IsOpen = false;
                var selectedItem = item.Content as string;
                // Picking the item that is already selected changes nothing on the filter.
                if (!string.Equals(SelectedFilterItem, selectedItem, StringComparison.CurrentCulture))
                {
                    SelectedFilterItem = selectedItem;
                    // Both the operand and the operator are set below; suppression stops each from
                    // sending its own notification.
                    Column.Filter.SuppressFilterChangeNotification();
                    // The "(All)" item clears the operand, so no value filter is applied.
                    if (string.Equals(SelectedFilterItem, BelneLia.Engineering.GridControls.Properties.Resources.GridControl_ColumnFilter_All, StringComparison.InvariantCulture))
                    {
                        Column.Filter.SelectedOperand = null;
                    }
                    else
                    {
                        Column.Filter.SelectedOperand = SelectedFilterItem;
                    }
                    // Any pick switches to Equal; the property callback doesn't fire if Equal was
                    // already selected, so the change check is done separately below.
                    Column.Filter.SelectedOperator = DataColumnFilterOperator.Equal;
                    // For example, opened with operand "5" and operator GreaterThan, a pick of "5"
                    // still notifies, since the operator became Equal.
                    var needNotify = !string.Equals(_oldSelectedOperand, SelectedFilterItem) || (DataColumnFilterOperator.Equal != _oldSelectedOperator);
                    Column.Filter.FreeFilterChangeNotification(needNotify);
                }
                NotifyFilterDropdownClosed();
            }
            base.OnPreviewMouseLeftButtonDown(e);
        }

        /// <summary>
        /// Unhooks the old collection before hooking the new one, so only the current source can
        /// trigger rebuilds.
        /// </summary>
        protected virtual void OnSourceOperandsChanged(IEnumerable<string> oldValue, IEnumerable<string> newValue)
        {
            // unbind events from the old value:
            var notifyCollectionChanged = oldValue as INotifyCollectionChanged;
            if (notifyCollectionChanged != null)
            {
                notifyCollectionChanged.CollectionChanged -= NotifyCollectionChanged_CollectionChanged;
            }

            UpdateFilterItems();
            var newItems = newValue as INotifyCollectionChanged;
            if (newItems != null)
            {
                newItems.CollectionChanged += NotifyCollectionChanged_CollectionChanged;
            }
        }

        private void NotifyCollectionChanged_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateFilterItems();
        }

        /// <summary>
        /// For source operands {"", "A", null, "B"} the list becomes (All), (Blanks), A, B, and a
        /// null source leaves it empty, with no (All) item.
        /// </summary>
        private void UpdateFilterItems()
        {
            FilterItems.Clear();
            if (SourceOperands != null)
            {
                // Add "(All)", it means show all rows:
                FilterItems.Add(BelneLia.Engineering.GridControls.Properties.Resources.GridControl_ColumnFilter_All);
                // A null or empty operand is shown once as the Blanks item instead of as itself.
                if (SourceOperands.Contains(null) || SourceOperands.Contains(string.Empty))
                {
                    FilterItems.Add(BelneLia.Engineering.GridControls.Properties.Resources.GridControl_ColumnFilter_Blanks);
                }

                // Non-empty operands keep their source order and aren't de-duplicated here.
                foreach (string item in SourceOperands)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        FilterItems.Add(item);
                    }
                }
            }
        }

        private static void OnSourceOperandsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumnFilterPopup).OnSourceOperandsChanged((IEnumerable<string>)e.OldValue, (IEnumerable<string>)e.NewValue);
        }
    }
}
