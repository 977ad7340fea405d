/*
 * Tree item container that binds itself to its data item and keeps the data item's IsSelected in
 * step with its own selection. The constructor binds five properties to the DataContext, and
 * DataContextIsSelected carries the data's IsSelected, so changing it selects or deselects the
 * item. Losing selection always writes false to the data. Gaining selection writes true only on a
 * left click or Return, so selection moved another way reaches the data only then. A click or
 * Return on an item already selected in both places refreshes the node's screen instead.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    public class TreeNavigatorViewTreeViewItem : TreeViewItem
    {
        /// <summary>
        /// Two-way bound to the data item's IsSelected, defaults to false, and its change callback
        /// forwards old and new values to OnDataContextIsSelectedChanged.
        /// </summary>
        public static readonly DependencyProperty DataContextIsSelectedProperty =
            DependencyProperty.Register("DataContextIsSelected", typeof(bool), typeof(TreeNavigatorViewTreeViewItem),
                new PropertyMetadata(false, OnDataContextIsSelectedPropertyChanged));

        public TreeNavigatorViewTreeViewItem()
        {
            // The bindings have no Source, so each resolves against the DataContext, which holds
            // the node this container shows.
            var binding = new Binding();
            binding.Path = new PropertyPath("IsSelected");
            binding.Mode = BindingMode.TwoWay;
            BindingOperations.SetBinding(this, DataContextIsSelectedProperty, binding);

            binding = new Binding();
            binding.Path = new PropertyPath(nameof(TreeViewItem.IsExpanded));
            binding.Mode = BindingMode.TwoWay;
            BindingOperations.SetBinding(this, TreeViewItem.IsExpandedProperty, binding);

            binding = new Binding();
            binding.Path = new PropertyPath("IsEnabled");
            binding.Mode = BindingMode.TwoWay;
            BindingOperations.SetBinding(this, UIElement.IsEnabledProperty, binding);

            binding = new Binding();
            binding.Path = new PropertyPath("TooltipReadOnly");
            binding.Mode = BindingMode.OneWay;
            BindingOperations.SetBinding(this, FrameworkElement.ToolTipProperty, binding);

            // BooleanToVisibilityConverter maps false to Collapsed, so a hidden node takes no
            // space in the tree.
            binding = new Binding();
            binding.Path = new PropertyPath("IsVisible");
            binding.Mode = BindingMode.OneWay;
            binding.Converter = new BooleanToVisibilityConverter();
            BindingOperations.SetBinding(this, UIElement.VisibilityProperty, binding);
        }
        
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            base.OnKeyDown(e);

            // Only Return is acted on, and only after the base handler has processed the key.
            if (e.Key == Key.Return)
            {
                // Both flags true means the node is already selected in the view and in the data,
                // so the key refreshes its screen instead of selecting again.
                if (this.IsSelected && this.DataContextIsSelected)
                {
                    NavigatorTreeNode node = this.DataContext as NavigatorTreeNode;
                    if (node != null)
                    {
                        node.RefreshScreen();
                        return;
                    }
                }
                else
                {
                    // Copies the item's own selection into the data, which writes false when the
                    // item is not selected.
                    this.DataContextIsSelected = this.IsSelected;
                }
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == TreeViewItem.IsSelectedProperty)
            {
                // Only deselection is pushed to the data here; selection is pushed by a click or
                // Return.
                if (!this.IsSelected)
                {
                    this.DataContextIsSelected = false;
                }
            }
        }

        public bool DataContextIsSelected {
            get { return (bool)GetValue(DataContextIsSelectedProperty); }
            set { SetValue(DataContextIsSelectedProperty, value); }
        }

        private static void OnDataContextIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            TreeNavigatorViewTreeViewItem item = d as TreeNavigatorViewTreeViewItem;
            if (item != null)
            {
                item.OnDataContextIsSelectedChanged((bool)args.OldValue, (bool)args.NewValue);
            }
        }

        protected virtual void OnDataContextIsSelectedChanged(bool oldValue, bool newValue)
        {
            // Equal values are skipped. Setting IsSelected false raises OnPropertyChanged, which
            // writes false back to DataContextIsSelected, a value it already holds, so the two
            // handlers do not loop.
            if (oldValue != newValue)
            {
                this.IsSelected = newValue;
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // Same rule as for Return, checked after the base mouse handling has run.
            if (this.IsSelected && this.DataContextIsSelected)
            {
                NavigatorTreeNode node = this.DataContext as NavigatorTreeNode;
                if (node != null)
                {
                    node.RefreshScreen();
                    return;
                }
            }
            else
            {
                this.DataContextIsSelected = this.IsSelected;
            }
        }
        
        /// <summary>
        /// Child items get the same container type, so every level of the tree gets these bindings
        /// and handlers.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TreeNavigatorViewTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeNavigatorViewTreeViewItem;
        }
    }
}
