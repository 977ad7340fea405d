using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// One tab per category, each holding a dropdown button per model of the category (its icons to choose from).
    /// CurrentCategory is the tab shown, SelectedIcon the icon chosen; both raise a routed changed event.
    /// </summary>
    public class BlockTableControl : TabControl
    {
        public static readonly RoutedEvent CurrentCategoryChangedEvent = EventManager.RegisterRoutedEvent("CurrentCategoryChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Category>), typeof(BlockTableControl));
        public static readonly RoutedEvent SelectedIconChangedEvent = EventManager.RegisterRoutedEvent("SelectedIconChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Icon>), typeof(BlockTableControl));

        private readonly List<DropdownButton> buttons = new List<DropdownButton>();
        private CategoryCollection categories;
        private Category currentCategory;
        private Icon selectedIcon;

        public BlockTableControl()
        {
            DefaultButtonBackground = SystemColors.ControlBrush;
            CheckedButtonBackground = SystemColors.HighlightBrush;
            AddHandler(DropdownButton.SelectedEvent, new RoutedEventHandler((sender, e) => OnButtonSelected((DropdownButton)e.OriginalSource)));
        }

        public event RoutedPropertyChangedEventHandler<Category> CurrentCategoryChanged
        {
            add { AddHandler(CurrentCategoryChangedEvent, value); }
            remove { RemoveHandler(CurrentCategoryChangedEvent, value); }
        }

        public event RoutedPropertyChangedEventHandler<Icon> SelectedIconChanged
        {
            add { AddHandler(SelectedIconChangedEvent, value); }
            remove { RemoveHandler(SelectedIconChangedEvent, value); }
        }

        public Brush DefaultButtonBackground { get; set; }

        public Brush CheckedButtonBackground { get; set; }

        public CategoryCollection Categories
        {
            get { return categories; }
            set
            {
                if (categories != null)
                {
                    categories.CollectionChanged -= Categories_CollectionChanged;
                }
                categories = value;
                if (categories != null)
                {
                    categories.CollectionChanged += Categories_CollectionChanged;
                }
                BuildTabs();
            }
        }

        public Category CurrentCategory
        {
            get { return currentCategory; }
            set
            {
                TabItem tab = Items.OfType<TabItem>().FirstOrDefault(item => item.Tag == value);
                if (tab != null)
                {
                    SelectedItem = tab;
                }
                else
                {
                    SetCurrentCategory(value);
                }
            }
        }

        public Icon SelectedIcon
        {
            get { return selectedIcon; }
            set
            {
                if (selectedIcon == value)
                {
                    return;
                }
                Icon oldIcon = selectedIcon;
                selectedIcon = value;
                if (value != null && value.Parent != null)
                {
                    value.Parent.SelectedIcon = value;
                }
                foreach (DropdownButton button in buttons)
                {
                    button.IsChecked = value != null && button.Tag == value.Parent;
                }
                RaiseEvent(new RoutedPropertyChangedEventArgs<Icon>(oldIcon, value, SelectedIconChangedEvent));
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            TabItem tab = SelectedItem as TabItem;
            SetCurrentCategory(tab == null ? null : tab.Tag as Category);
        }

        private void SetCurrentCategory(Category value)
        {
            if (currentCategory != value)
            {
                Category oldCategory = currentCategory;
                currentCategory = value;
                RaiseEvent(new RoutedPropertyChangedEventArgs<Category>(oldCategory, value, CurrentCategoryChangedEvent));
            }
        }

        private void Categories_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            BuildTabs();
        }

        private void BuildTabs()
        {
            Category shown = currentCategory;
            buttons.Clear();
            Items.Clear();
            if (categories != null)
            {
                foreach (Category category in categories)
                {
                    WrapPanel panel = new WrapPanel();
                    foreach (Model model in category.Models)
                    {
                        DropdownButton button = new DropdownButton { Tag = model, Items = model.Icons, SelectedItem = model.SelectedIcon, Margin = new Thickness(2) };
                        button.IsChecked = selectedIcon != null && selectedIcon.Parent == model;
                        buttons.Add(button);
                        panel.Children.Add(button);
                    }
                    Items.Add(new TabItem { Header = category.Header, Tag = category, Content = new ScrollViewer { Content = panel, VerticalScrollBarVisibility = ScrollBarVisibility.Auto } });
                }
            }
            CurrentCategory = categories != null && categories.Contains(shown) ? shown : null;
        }

        private void OnButtonSelected(DropdownButton button)
        {
            Icon icon = button.SelectedItem as Icon;
            if (icon != null)
            {
                SelectedIcon = icon;
            }
        }
    }
}
