/*
 * Provides the ribbon split-menu buttons for stepping backward and forward through screen
 * navigation history; the two classes are mirror images. Each binds MainWindow to the enclosing
 * CommonShellWindow, NavigationHistory to that window's backward or forward history, and its own
 * ItemsSource to NavigationHistoryMenuItems. When the history collection is replaced, the tool
 * moves its CollectionChanged subscription to the new one and rebuilds. Every later change in the
 * collection also triggers a full rebuild of the menu items. Clicking a menu entry navigates to
 * that history item, clicking the button part passes null, and the tool is enabled only while the
 * menu has entries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.Visualisation.Controls.Support.Commands;
using Infragistics.Windows.Ribbon;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{
    public class ScreenNavigateBackwardTool : MenuTool
    {
        public ScreenNavigateBackwardTool()
        {
            // Set properties
            ButtonType = MenuToolButtonType.SplitMenu;

            // Caption, screen tip and images come from shared resources; the screen tip has no
            // footer, so its separator is collapsed.
            Caption = CommonShellResources.ScreenNavigateBackwardsTool_Caption;

            var screenTip = new Infragistics.Windows.Ribbon.XamRibbonScreenTip();
            screenTip.Header = CommonShellResources.ScreenNavigateBackwardsTool_Tooltip_Header;
            screenTip.Content = CommonShellResources.ScreenNavigateBackwardsTool_Tooltip_Content;
            screenTip.FooterSeparatorVisibility = Visibility.Collapsed;
            ToolTip = screenTip;

            LargeImage = ImageResources.NavigateBackward_32;
            SmallImage = ImageResources.NavigateBackward_16;

            // Starts disabled; RefreshMenu enables it once the bound history has at least one
            // entry.
            IsEnabled = false;

            // Click handles the button half of the split button, while menu entries get their own
            // handler in RefreshMenu.
            Click += menuTool_Click;

            // Setup custom menu
            BindingOperations.SetBinding(this, ScreenNavigateBackwardTool.MainWindowProperty,
                new Binding()
                {
                    RelativeSource = new RelativeSource() { Mode = RelativeSourceMode.FindAncestor, AncestorType = typeof(CommonShellWindow), AncestorLevel = 1 },
                    Mode = BindingMode.OneWay
                });

            BindingOperations.SetBinding(this, ScreenNavigateBackwardTool.NavigationHistoryProperty,
                new Binding()
                {
                    RelativeSource = new RelativeSource() { Mode = RelativeSourceMode.FindAncestor, AncestorType = typeof(CommonShellWindow), AncestorLevel = 1 },
                    Path = new PropertyPath("ActiveBackwardNavigationHistory"),
                    Mode = BindingMode.OneWay
                });

            // Binds to this tool's own property. The collection instance never changes, so later
            // updates reach the menu through its change notifications.
            BindingOperations.SetBinding(this, ItemsControl.ItemsSourceProperty,
                new Binding()
                {
                    RelativeSource = RelativeSource.Self,
                    Path = new PropertyPath("NavigationHistoryMenuItems"),
                    Mode = BindingMode.OneWay
                });
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonShellWindow MainWindow
        {
            get { return GetValue(MainWindowProperty) as CommonShellWindow; }
            set { SetValue(MainWindowProperty, value); }
        }

        public static readonly DependencyProperty MainWindowProperty = DependencyProperty.Register(
            "MainWindow", typeof(CommonShellWindow), typeof(ScreenNavigateBackwardTool));

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScreenNavigationHistoryCollection NavigationHistory
        {
            get { return GetValue(NavigationHistoryProperty) as ScreenNavigationHistoryCollection; }
            set { SetValue(NavigationHistoryProperty, value); }
        }

        public static readonly DependencyProperty NavigationHistoryProperty = DependencyProperty.Register(
            "NavigationHistory", typeof(ScreenNavigationHistoryCollection), typeof(ScreenNavigateBackwardTool),
                new PropertyMetadata(null, NavigationHistoryPropertyChanged));

        private static void NavigationHistoryPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            if (d is ScreenNavigateBackwardTool owner)
            {
                // Invoke the virtual method
                owner.OnNavigationHistoryChanged(args.OldValue as ScreenNavigationHistoryCollection, args.NewValue as ScreenNavigationHistoryCollection);
            }
        }

        /// <summary>
        /// Unhooking the old collection stops it from rebuilding a menu it no longer feeds; the
        /// rebuild then reflects the new collection, or an empty menu when it is null.
        /// </summary>
        protected virtual void OnNavigationHistoryChanged(ScreenNavigationHistoryCollection oldValue, ScreenNavigationHistoryCollection newValue)
        {
            if (oldValue != null)
                oldValue.CollectionChanged -= NavigationHistory_CollectionChanged;

            if (newValue != null)
                newValue.CollectionChanged += NavigationHistory_CollectionChanged;

            RefreshMenu();
        }

        private void NavigationHistory_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshMenu();
        }

        public IEnumerable<ToolMenuItem> NavigationHistoryMenuItems
        {
            get { return _navigationHistoryItems; }
        }
        /// <summary>
        /// A single instance that RefreshMenu clears and refills, so the ItemsSource binding never
        /// has to update.
        /// </summary>
        private ObservableCollection<ToolMenuItem> _navigationHistoryItems = new ObservableCollection<ToolMenuItem>();

        /// <summary>
        /// Rebuilds every menu item from scratch. Each item's Tag holds its history item so the
        /// click handler can recover it. Example: three history entries give three items and enable
        /// the tool; an empty or null history gives none and disables it. Exceptions are swallowed,
        /// which can leave a partly built menu with IsEnabled unchanged.
        /// </summary>
        private void RefreshMenu()
        {
            try
            {
                _navigationHistoryItems.Clear();

                if (NavigationHistory != null)
                {
                    foreach ( var itemFromHistory in NavigationHistory )
                    {
                        var menuItem = new ToolMenuItem() { Header = itemFromHistory.Header, Tag = itemFromHistory };

                        menuItem.Click += toolMenuItem_Click;

                        _navigationHistoryItems.Add(menuItem);
                    }
                }

                IsEnabled = _navigationHistoryItems.Count > 0;
            }
            catch (Exception)
            {
            }
        }

        private void toolMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // A sender that is not a ToolMenuItem throws here; a Tag that is not a history item
            // reaches the window as null.
            var item = (sender as ToolMenuItem).Tag as ScreenNavigationHistoryItem;
            if (MainWindow != null)
                MainWindow.NavigateActiveHistoryBackward(item);
        }

        /// <summary>
        /// Passes null instead of a chosen entry, leaving NavigateActiveHistoryBackward to decide
        /// which step to take.
        /// </summary>
        private void menuTool_Click(object sender, RoutedEventArgs e)
        {
            if (MainWindow != null)
                MainWindow.NavigateActiveHistoryBackward(null);
        }
    }

    /// <summary>
    /// Mirrors ScreenNavigateBackwardTool but uses forward resources,
    /// ActiveForwardNavigationHistory and NavigateActiveHistoryForward. A change to either class
    /// usually has to be made in the other as well.
    /// </summary>
    public class ScreenNavigateForwardTool : MenuTool
    {
        public ScreenNavigateForwardTool()
        {
            // Set properties
            ButtonType = MenuToolButtonType.SplitMenu;

            Caption = CommonShellResources.ScreenNavigateForwardsTool_Caption;

            var screenTip = new Infragistics.Windows.Ribbon.XamRibbonScreenTip();
            screenTip.Header = CommonShellResources.ScreenNavigateForwardsTool_Tooltip_Header;
            screenTip.Content = CommonShellResources.ScreenNavigateForwardsTool_Tooltip_Content;
            screenTip.FooterSeparatorVisibility = Visibility.Collapsed;
            ToolTip = screenTip;

            LargeImage = ImageResources.NavigateForward_32;
            SmallImage = ImageResources.NavigateForward_16;

            // Disabled until RefreshMenu finds at least one forward entry.
            IsEnabled = false;

            Click += menuTool_Click;

            // Setup custom menu
            BindingOperations.SetBinding(this, ScreenNavigateForwardTool.MainWindowProperty,
                new Binding()
                {
                    RelativeSource = new RelativeSource() { Mode = RelativeSourceMode.FindAncestor, AncestorType = typeof(CommonShellWindow), AncestorLevel = 1 },
                    Mode = BindingMode.OneWay
                });

            // The only binding that differs from the backward tool: it points at the window's
            // forward history.
            BindingOperations.SetBinding(this, ScreenNavigateForwardTool.NavigationHistoryProperty,
                new Binding()
                {
                    RelativeSource = new RelativeSource() { Mode = RelativeSourceMode.FindAncestor, AncestorType = typeof(CommonShellWindow), AncestorLevel = 1 },
                    Path = new PropertyPath("ActiveForwardNavigationHistory"),
                    Mode = BindingMode.OneWay
                });

            BindingOperations.SetBinding(this, ItemsControl.ItemsSourceProperty,
                new Binding()
                {
                    RelativeSource = RelativeSource.Self,
                    Path = new PropertyPath("NavigationHistoryMenuItems"),
                    Mode = BindingMode.OneWay
                });
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonShellWindow MainWindow
        {
            get { return GetValue(MainWindowProperty) as CommonShellWindow; }
            set { SetValue(MainWindowProperty, value); }
        }

        public static readonly DependencyProperty MainWindowProperty = DependencyProperty.Register(
            "MainWindow", typeof(CommonShellWindow), typeof(ScreenNavigateForwardTool));

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScreenNavigationHistoryCollection NavigationHistory
        {
            get { return GetValue(NavigationHistoryProperty) as ScreenNavigationHistoryCollection; }
            set { SetValue(NavigationHistoryProperty, value); }
        }

        public static readonly DependencyProperty NavigationHistoryProperty = DependencyProperty.Register(
            "NavigationHistory", typeof(ScreenNavigationHistoryCollection), typeof(ScreenNavigateForwardTool),
                new PropertyMetadata(null, NavigationHistoryPropertyChanged));

        private static void NavigationHistoryPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            if (d is ScreenNavigateForwardTool owner)
            {
                // Invoke the virtual method
                owner.OnNavigationHistoryChanged(args.OldValue as ScreenNavigationHistoryCollection, args.NewValue as ScreenNavigationHistoryCollection);
            }
        }

        /// <summary>
        /// Moves the CollectionChanged subscription from the old collection to the new one before
        /// rebuilding, as in the backward tool.
        /// </summary>
        protected virtual void OnNavigationHistoryChanged(ScreenNavigationHistoryCollection oldValue, ScreenNavigationHistoryCollection newValue)
        {
            if (oldValue != null)
                oldValue.CollectionChanged -= NavigationHistory_CollectionChanged;

            if (newValue != null)
                newValue.CollectionChanged += NavigationHistory_CollectionChanged;

            RefreshMenu();
        }

        private void NavigationHistory_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshMenu();
        }

        public IEnumerable<ToolMenuItem> NavigationHistoryMenuItems
        {
            get { return _navigationHistoryItems; }
        }
        private ObservableCollection<ToolMenuItem> _navigationHistoryItems = new ObservableCollection<ToolMenuItem>();

        /// <summary>
        /// Same full rebuild as the backward tool. Each item's Tag carries its history item, and
        /// any exception is swallowed, so the menu can be left partly built.
        /// </summary>
        private void RefreshMenu()
        {
            try
            {
                _navigationHistoryItems.Clear();

                if (NavigationHistory != null)
                {
                    foreach ( var itemFromHistory in NavigationHistory )
                    {
                        var menuItem = new ToolMenuItem() { Header = itemFromHistory.Header, Tag = itemFromHistory };

                        menuItem.Click += toolMenuItem_Click;

                        _navigationHistoryItems.Add(menuItem);
                    }
                }

                IsEnabled = _navigationHistoryItems.Count > 0;
            }
            catch (Exception)
            {
            }
        }

        private void toolMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The history item stored in Tag by RefreshMenu is passed to the window as the target
            // of the forward step.
            var item = (sender as ToolMenuItem).Tag as ScreenNavigationHistoryItem;
            if (MainWindow != null)
                MainWindow.NavigateActiveHistoryForward(item);
        }

        private void menuTool_Click(object sender, RoutedEventArgs e)
        {
            // Passes null instead of a chosen entry, leaving NavigateActiveHistoryForward to
            // decide which step to take.
            if (MainWindow != null)
                MainWindow.NavigateActiveHistoryForward(null);
        }
    }
}
