using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.Controls
{
    /// <summary>
    /// A combo box whose items are checked on and off; the text lists the checked items, or the empty
    /// text when none is checked. SelectionChanged is raised whenever the checked items change.
    /// </summary>
    public class CheckableComboBox : ComboBox
    {
        public static readonly DependencyProperty EmptyTextProperty =
            DependencyProperty.Register("EmptyText", typeof(string), typeof(CheckableComboBox),
                new FrameworkPropertyMetadata(null, (d, e) => ((CheckableComboBox)d).UpdateText()));

        public static new readonly RoutedEvent SelectionChangedEvent =
            EventManager.RegisterRoutedEvent("CheckedSelectionChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CheckableComboBox));

        private readonly ObservableCollection<object> _selectedItems = new ObservableCollection<object>();

        public CheckableComboBox()
        {
            IsEditable = true;
            IsReadOnly = true;
            _selectedItems.CollectionChanged += OnSelectedItemsChanged;
        }

        /// <summary>While true, changes of the checked items raise no SelectionChanged.</summary>
        public bool SuppressSelectionChanged { get; set; }

        public string EmptyText
        {
            get { return (string)GetValue(EmptyTextProperty); }
            set { SetValue(EmptyTextProperty, value); }
        }

        /// <summary>The checked items, in the order they were checked.</summary>
        public IList SelectedItems
        {
            get { return _selectedItems; }
        }

        public new event RoutedEventHandler SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        /// <summary>
        /// Replaces the items and checks those named in the serialized <paramref name="selectedValue"/>;
        /// with <paramref name="suppressEvent"/> the change raises no SelectionChanged.
        /// </summary>
        public void ReInitialize(IEnumerable items, string selectedValue, bool suppressEvent)
        {
            bool suppressed = SuppressSelectionChanged;
            SuppressSelectionChanged = suppressed || suppressEvent;
            try
            {
                _selectedItems.Clear();
                ItemsSource = items;
                if (items != null)
                {
                    var selected = StringArraySerializer.Deserialize(selectedValue).ToList();
                    foreach (object item in items)
                    {
                        if (item != null && selected.Contains(item.ToString()))
                        {
                            _selectedItems.Add(item);
                        }
                    }
                }
                UpdateText();
            }
            finally
            {
                SuppressSelectionChanged = suppressed;
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new CheckBox();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is CheckBox;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var checkBox = (CheckBox)element;
            checkBox.Content = item;
            checkBox.IsChecked = _selectedItems.Contains(item);
            checkBox.Checked += (s, e) => { if (!_selectedItems.Contains(item)) _selectedItems.Add(item); };
            checkBox.Unchecked += (s, e) => _selectedItems.Remove(item);
        }

        private void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (object item in Items)
            {
                if (ItemContainerGenerator.ContainerFromItem(item) is CheckBox checkBox)
                {
                    checkBox.IsChecked = _selectedItems.Contains(item);
                }
            }
            UpdateText();
            if (!SuppressSelectionChanged)
            {
                RaiseEvent(new RoutedEventArgs(SelectionChangedEvent, this));
            }
        }

        private void UpdateText()
        {
            Text = _selectedItems.Count == 0 ? EmptyText : string.Join(", ", _selectedItems.Select(i => i == null ? string.Empty : i.ToString()));
        }
    }
}
