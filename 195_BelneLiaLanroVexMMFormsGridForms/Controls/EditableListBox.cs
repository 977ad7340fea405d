using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.Controls
{
    /// <summary>
    /// A list of values typed in place (one text box per row, the last row adds a value). The values
    /// are also read and written as one serialized string, ItemsAsString; changing them raises
    /// ItemsAsStringChanged. The static move helpers move selected items of any list up or down.
    /// </summary>
    public class EditableListBox : ListBox
    {
        public static readonly RoutedEvent ItemsAsStringChangedEvent =
            EventManager.RegisterRoutedEvent("ItemsAsStringChanged", RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<string>), typeof(EditableListBox));

        private readonly ObservableCollection<string> _values = new ObservableCollection<string>();
        private string _itemsAsString = string.Empty;

        public EditableListBox()
        {
            _values.Add(string.Empty);
            ItemsSource = _values;
            _values.CollectionChanged += OnValuesChanged;
        }

        /// <summary>While true, value changes raise no ItemsAsStringChanged.</summary>
        public bool SuppressEvent { get; set; }

        public string ItemsAsString
        {
            get { return _itemsAsString; }
        }

        public event RoutedPropertyChangedEventHandler<string> ItemsAsStringChanged
        {
            add { AddHandler(ItemsAsStringChangedEvent, value); }
            remove { RemoveHandler(ItemsAsStringChangedEvent, value); }
        }

        public void ClearItems(bool suppressEvent)
        {
            ReInitialize(null, suppressEvent);
        }

        /// <summary>Replaces the values with those of the serialized <paramref name="value"/>.</summary>
        public void ReInitialize(string value, bool suppressEvent)
        {
            bool suppressed = SuppressEvent;
            SuppressEvent = suppressed || suppressEvent;
            try
            {
                _values.Clear();
                foreach (string item in StringArraySerializer.Deserialize(value))
                {
                    _values.Add(item);
                }
                _values.Add(string.Empty);
            }
            finally
            {
                SuppressEvent = suppressed;
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TextBox();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TextBox;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            var textBox = (TextBox)element;
            textBox.Text = (string)item;
            textBox.LostFocus += (s, e) =>
            {
                int index = ItemContainerGenerator.IndexFromContainer(textBox);
                if (index < 0 || _values[index] == textBox.Text)
                {
                    return;
                }
                if (textBox.Text.Trim().Length == 0 && index < _values.Count - 1)
                {
                    _values.RemoveAt(index);
                }
                else
                {
                    _values[index] = textBox.Text;
                    if (index == _values.Count - 1)
                    {
                        _values.Add(string.Empty);
                    }
                }
            };
        }

        private void OnValuesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            string oldValue = _itemsAsString;
            _itemsAsString = StringArraySerializer.Serialize(_values.Where(v => v.Trim().Length > 0));
            if (!SuppressEvent && oldValue != _itemsAsString)
            {
                RaiseEvent(new RoutedPropertyChangedEventArgs<string>(oldValue, _itemsAsString, ItemsAsStringChangedEvent));
            }
        }

        public static bool CanMoveUp<T>(ListBox targetListbox)
        {
            return CanMoveUp(targetListbox.ItemsSource as ObservableCollection<T>, targetListbox.SelectedItems.Cast<T>());
        }

        /// <summary>True when something is selected and the first item is not among the selection.</summary>
        public static bool CanMoveUp<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            var indexes = Indexes(items, selectedItems);
            return indexes.Count > 0 && indexes[0] > 0;
        }

        public static void MoveUp<T>(ListBox targetListbox)
        {
            MoveUp(targetListbox.ItemsSource as ObservableCollection<T>, targetListbox.SelectedItems.Cast<T>().ToList());
        }

        /// <summary>Moves each selected item one place up, keeping their order.</summary>
        public static void MoveUp<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            if (!CanMoveUp(items, selectedItems))
            {
                return;
            }
            foreach (int index in Indexes(items, selectedItems))
            {
                items.Move(index, index - 1);
            }
        }

        public static bool CanMoveDown<T>(ListBox targetListbox)
        {
            return CanMoveDown(targetListbox.ItemsSource as ObservableCollection<T>, targetListbox.SelectedItems.Cast<T>());
        }

        /// <summary>True when something is selected and the last item is not among the selection.</summary>
        public static bool CanMoveDown<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            var indexes = Indexes(items, selectedItems);
            return indexes.Count > 0 && indexes[indexes.Count - 1] < items.Count - 1;
        }

        public static void MoveDown<T>(ListBox targetListbox)
        {
            MoveDown(targetListbox.ItemsSource as ObservableCollection<T>, targetListbox.SelectedItems.Cast<T>().ToList());
        }

        /// <summary>Moves each selected item one place down, keeping their order.</summary>
        public static void MoveDown<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            if (!CanMoveDown(items, selectedItems))
            {
                return;
            }
            foreach (int index in Indexes(items, selectedItems).AsEnumerable().Reverse())
            {
                items.Move(index, index + 1);
            }
        }

        private static List<int> Indexes<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            if (items == null || selectedItems == null)
            {
                return new List<int>();
            }
            return selectedItems.Select(i => items.IndexOf(i)).Where(i => i >= 0).Distinct().OrderBy(i => i).ToList();
        }
    }
}
