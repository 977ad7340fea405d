/*
 * Shows a collection of NavigatorView objects inside the templated XamOutlookBar part, with one
 * OutlookBarGroup per view whose selection, header and images are bound to that view. Changes to
 * NavigatorViews update the bar's existing groups in place, while applying the template rebuilds
 * every group from scratch. When the user changes the selection in the outlook bar, the pending
 * change goes first to the owning CommonShellWindow and then to SelectedGroupChanging subscribers,
 * and either can cancel it. A completed change sets the read-only SelectedGroup, which notifies
 * the window and raises a bubbling routed event. Right-clicking a group header opens a menu whose
 * commands ask the shell window to open that view in a new tab or window.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Controls;
using Infragistics.Windows.OutlookBar;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.Support;
using Infragistics.Windows.OutlookBar.Events;
using BelneLia.Visualisation.CommonShell.AutomationPeers;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Without this part, collection changes are ignored and no groups are shown, because every
    /// group-building path first checks that the part is present.
    /// </summary>
    [TemplatePart(Name = "PART_OutlookBar", Type = typeof(XamOutlookBar))]
    public class NavigatorBar : Control
    {        
        /// <summary>
        /// Both commands are handled by class-level bindings registered in the static constructor,
        /// and they expect a NavigatorView as their parameter.
        /// </summary>
        public static readonly RoutedUICommand OpenNewTabCommand = new RoutedUICommand("Open in new tab", "OpenNewTab", typeof(NavigatorBar));
        public static readonly RoutedUICommand OpenNewWindowCommand = new RoutedUICommand("Open in new window", "OpenNewWindow", typeof(NavigatorBar));
        
        /// <summary>
        /// Looked up from the outlook bar's resources when the part is attached, so it stays null
        /// until then and SetMinimizedToggleButtonStyle does nothing while it is null.
        /// </summary>
        private Style _navigatorToggleButtonStyle = null;

        public static readonly DependencyProperty IsMinimizedProperty =
            DependencyProperty.Register("IsMinimized", typeof(bool), typeof(NavigatorBar),
            new PropertyMetadata(false));

        /// <summary>
        /// A change is forwarded to the virtual OnContainerChanged so that subclasses can react to
        /// the injected container.
        /// </summary>
        public static readonly DependencyProperty ContainerProperty = DependencyProperty.Register("Container",
            typeof(IUnityContainer),
            typeof(NavigatorBar),
            new PropertyMetadata(null, OnContainerPropertyChanged));

        /// <summary>
        /// The key is protected, so only this class and its subclasses can replace the collection;
        /// everyone else reads it through NavigatorViewsProperty.
        /// </summary>
        protected static readonly DependencyPropertyKey NavigatorViewsPropertyKey =
            DependencyProperty.RegisterReadOnly("NavigatorViews", typeof(NavigatorViewCollection), typeof(NavigatorBar),
                new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty NavigatorViewsProperty =
            NavigatorViewsPropertyKey.DependencyProperty;

        /// <summary>
        /// Set only from _outlookBar_SelectedGroupChanged; its change callback drives the window
        /// notification and the routed event.
        /// </summary>
        protected static readonly DependencyPropertyKey SelectedGroupPropertyKey =
            DependencyProperty.RegisterReadOnly("SelectedGroup", typeof(NavigatorView), typeof(NavigatorBar),
                new FrameworkPropertyMetadata(null, OnSelectedGroupPropertyChanged));

        public static readonly DependencyProperty SelectedGroupProperty =
            SelectedGroupPropertyKey.DependencyProperty;

        public static readonly RoutedEvent SelectedGroupChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedGroupChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedEventHandler),
            typeof(NavigatorBar));

      





        /// <summary>
        /// The default style key makes theme lookup use NavigatorBar's own style, and the class
        /// bindings apply to every instance without per-instance setup.
        /// </summary>
        static NavigatorBar()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NavigatorBar),
                                                     new FrameworkPropertyMetadata(typeof(NavigatorBar)));

            CommandManager.RegisterClassCommandBinding(typeof (NavigatorBar),
                                                       new CommandBinding(OpenNewTabCommand, OnOpenNewTabCommandExecuted,
                                                                          OnOpenNewTabCommandCanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(NavigatorBar),
                                                       new CommandBinding(OpenNewWindowCommand, OnOpenNewWindowCommandExecuted,
                                                                          OnOpenNewWindowCommandCanExecute));
        }

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new NavigatorBarAutomationPeer(this);
        }

        public bool IsMinimized
        {
            get { return (bool)GetValue(IsMinimizedProperty); }
            set { SetValue(IsMinimizedProperty, value); }
        }

        /// <summary>
        /// Does nothing unless the sender sits in a CommonShellWindow and the parameter is a
        /// NavigatorView.
        /// </summary>
        private static void OnOpenNewTabCommandExecuted(object sender, ExecutedRoutedEventArgs args)
        {
            var shell = Window.GetWindow(sender as DependencyObject) as CommonShellWindow;
            NavigatorView parameter = args.Parameter as NavigatorView;
            if(shell != null && parameter != null)
            {
                shell.OpenNavigatorViewInNewTab(parameter);
            }
        }

        /// <summary>
        /// Runs the same checks as the execute handler, so a menu item is disabled exactly when
        /// executing it would do nothing.
        /// </summary>
        private static void OnOpenNewTabCommandCanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
             var shell = Window.GetWindow(sender as DependencyObject) as CommonShellWindow;
             NavigatorView parameter = args.Parameter as NavigatorView;
             args.CanExecute = (shell != null && parameter != null);
        }

        private static void OnOpenNewWindowCommandExecuted(object sender, ExecutedRoutedEventArgs args)
        {
            var shell = Window.GetWindow(sender as DependencyObject) as CommonShellWindow;
            NavigatorView parameter = args.Parameter as NavigatorView;
            if (shell != null && parameter != null)
            {
                shell.OpenNavigatorViewInNewWindow(parameter);
            }
        }

        private static void OnOpenNewWindowCommandCanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            var shell = Window.GetWindow(sender as DependencyObject) as CommonShellWindow;
            NavigatorView parameter = args.Parameter as NavigatorView;
            args.CanExecute = (shell != null && parameter != null);
        }


        /// <summary>
        /// MinimizedItemsChangedEvent is a routed event raised by the views below this bar, and
        /// handling it here gives newly minimized toggle buttons the navigation style.
        /// </summary>
        public NavigatorBar()
        {
            this.NavigatorViews = new NavigatorViewCollection();
            this.NavigatorViews.CollectionChanged += NavigatorViews_CollectionChanged;
            AddHandler(NavigatorView.MinimizedItemsChangedEvent, new RoutedEventHandler(NavigatorView_MinimizedItemsChanged));
        }

        void NavigatorView_MinimizedItemsChanged(object sender, RoutedEventArgs e)
        {
            var navigatorView = e.OriginalSource as NavigatorView;
            SetMinimizedToggleButtonStyle(navigatorView); 
        }

        /// <summary>
        /// A ContextMenu assigned explicitly on the bar takes precedence, and this method then
        /// falls back to the default behaviour.
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            if(e == null)
            {
                return;
            }
            object existingContextMenu = GetValue(FrameworkElement.ContextMenuProperty);
            if (existingContextMenu != null && !Equals(existingContextMenu, DependencyProperty.UnsetValue))
            {
                base.OnContextMenuOpening(e);
                return;
            }

            ContextMenu contextMenu = null;
            
            SelectedGroupHeader headerSource =GetAncestor<SelectedGroupHeader>(e.OriginalSource as DependencyObject);
            if(headerSource != null)
            {
                contextMenu = new ContextMenu();
            }

            // The menu content depends on the preferences: "new tab" is offered unless navigation
            // is WorkspaceOnly, and "new window" only when multiple main windows are enabled. With
            // both switched off, the menu has no items and stays closed.
            OutlookBarGroup groupHeaderSource = GetAncestor<OutlookBarGroup>(e.OriginalSource as DependencyObject);
            
            if(groupHeaderSource != null)
            {
                var associatedView = groupHeaderSource.Content as NavigatorView;
                var window = Window.GetWindow(this) as CommonShellWindow;
                   
                if(associatedView != null && window != null)
                {
                    contextMenu = new ContextMenu();
                    if(CommonShellPreferences.NavigationMode != ShellNavigationMode.WorkspaceOnly)
                    {
                        // CommandTarget is set to this because the menu lives in a popup outside
                        // the bar's tree, and the command would otherwise not reach the class
                        // bindings on NavigatorBar.
                        contextMenu.Items.Add(new MenuItem { Command = OpenNewTabCommand, CommandParameter = associatedView, CommandTarget = this });
                    }
                    if(CommonShellPreferences.MultipleMainWindowsEnabled)
                    {
                        contextMenu.Items.Add(new MenuItem { Command = OpenNewWindowCommand, CommandParameter = associatedView, CommandTarget = this });
                    }
                }
            }
            // The menu is opened by hand because it is never assigned to the ContextMenu property,
            // and a menu with no items is not shown.
            if(contextMenu != null && contextMenu.Items.Count > 0)
            {
                contextMenu.IsOpen = true;
            }
           

            base.OnContextMenuOpening(e);
        }

        /// <summary>
        /// Walks up the visual parents from d and returns the first element of type T. The walk
        /// stops at this bar, so elements at or above the bar are never matched, and it returns
        /// null for a null start or when it reaches the root. For example, a click on text inside a
        /// group header walks TextBlock, then its parents, until it reaches the OutlookBarGroup
        /// that holds it.
        /// </summary>
        private T GetAncestor<T>(DependencyObject d) where T : class
        {
            DependencyObject _d = d;

            while (_d != null)
            {
                if (_d == this)
                {
                    return null;
                }
                if (typeof(T).IsInstanceOfType(_d))
                {
                    return _d as T;
                }
                _d = VisualTreeHelper.GetParent(_d);
            }

            return null;
        }

        /// <summary>
        /// Unity's Dependency attribute lets the container inject itself into this property when it
        /// builds the bar.
        /// </summary>
        [Dependency]
        public IUnityContainer Container
        {
            get { return this.GetValue(ContainerProperty) as IUnityContainer; }
            set { this.SetValue(ContainerProperty, value); }
        }

        private static void OnContainerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var item = d as NavigatorBar;
            if (item != null)
            {
                item.OnContainerChanged(args.OldValue as IUnityContainer, args.NewValue as IUnityContainer);
            }
        }

        /// <summary>
        /// Empty hook for subclasses; the bar itself does nothing when the container changes.
        /// </summary>
        protected virtual void OnContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
         
        }


        /// <summary>
        /// Brings the bar's groups into line with the collection while reusing the existing group
        /// objects and their bindings. Example: groups are [A,B,C] and the views become [C,A]. B is
        /// removed, leaving [A,C]. At index 0 the group holds A rather than C, so C's group is
        /// moved to index 0, giving [C,A]. At index 1 the group already holds A, so nothing
        /// changes.
        /// </summary>
        private void NavigatorViews_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Before the template is applied there is nothing to update; OnApplyTemplate later
            // builds all groups through InitializeOutlookBarGroups.
            var bar = Part_OutlookBar;
            if (bar == null)
            {
                return;
            }

            var groupsToRemove = new List<OutlookBarGroup>();
            foreach(OutlookBarGroup group in bar.Groups)
            {
                // A group whose Content is not a NavigatorView in the collection is removed,
                // including any group added to the bar by other means.
                if(!NavigatorViews.Contains(group.Content as NavigatorView))
                {
                    groupsToRemove.Add(group);
                }
            }
            // Removal happens after the loop so that bar.Groups is not modified while it is being
            // enumerated.
            groupsToRemove.ForEach(g => bar.Groups.Remove(g));

            // Update the outlook bar with plugins, but try to keep them in the order they were registered.
            int index = 0;
            foreach (var view in NavigatorViews)
            {
                // Views are compared by reference, not by Equals, so a group counts as matching
                // only when it holds this exact instance.
                if (index < bar.Groups.Count && ReferenceEquals(bar.Groups[index].Content, view))
                {
                    // we're all set, nothing to do
                }
                else
                {
                    // A view that already has a group elsewhere is moved rather than recreated,
                    // which keeps its bindings and state.
                    var group = bar.Groups.FirstOrDefault(g => ReferenceEquals(g.Content, view));
                    if (group != null)
                    {
                        bar.Groups.Remove(group);
                    }
                    else
                    {
                        group = CreateOutlookBarGroup(view);
                    }
                    bar.Groups.Insert(index, group);
                }

                index++;
            }
        }

        public NavigatorViewCollection NavigatorViews
        {
            get { return this.GetValue(NavigatorViewsProperty) as NavigatorViewCollection; }
            private set { this.SetValue(NavigatorViewsPropertyKey, value);}
        }

        public NavigatorView SelectedGroup
        {
            get { return this.GetValue(SelectedGroupProperty) as NavigatorView; }
            private set { this.SetValue(SelectedGroupPropertyKey, value); }
        }

        private static void OnSelectedGroupPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var bar = d as NavigatorBar;
            if (bar != null)
            {
                bar.OnSelectedGroupChanged(args.OldValue as NavigatorView, args.NewValue as NavigatorView);
            }
        }

        /// <summary>
        /// The window is notified before the routed event is raised, so window-level handling runs
        /// before any bubbling handlers.
        /// </summary>
        protected virtual void OnSelectedGroupChanged(NavigatorView oldValue, NavigatorView newValue)
        {
            CommonShellWindow window = Window.GetWindow(this) as CommonShellWindow;
            if(window != null)
            {
                window.NotifyOnSelectedNavigationGroupChanged(oldValue, newValue);
            }
            RaiseEvent(new RoutedEventArgs(SelectedGroupChangedEvent));
        }

        public event RoutedEventHandler SelectedGroupChanged
        {
            add { this.AddHandler(SelectedGroupChangedEvent, value); }
            remove { this.RemoveHandler(SelectedGroupChangedEvent, value); }
        }

        /// <summary>
        /// Setting the same instance again is skipped, which avoids an unnecessary rebuild.
        /// Otherwise the old bar's handler is detached, the new bar is hooked up, the minimized
        /// toggle style is fetched from it, and all groups are rebuilt.
        /// </summary>
        private XamOutlookBar Part_OutlookBar
        {
            get { return _outlookBar; }
            set
            {
                if (ReferenceEquals(_outlookBar, value))
                {
                    return;
                }

                if (_outlookBar != null)
                {
                    _outlookBar.SelectedGroupChanged -= _outlookBar_SelectedGroupChanged;   
                }
                _outlookBar = value;
                if (_outlookBar != null)
                {
                    _outlookBar.SelectedGroupChanged += _outlookBar_SelectedGroupChanged;
                    _outlookBar.SelectedGroupChanging += _outlookBar_SelectedGroupChanging;

                    _navigatorToggleButtonStyle = _outlookBar.FindResource(XamOutlookBar.NavigationPaneToggleButtonStyleKey) as Style;
                }
                InitializeOutlookBarGroups();
            }
        }

        public event EventHandler<SelectedNavigationGroupChangingEventArgs> SelectedGroupChanging;

        /// <summary>
        /// Converts the outlook bar's group arguments into the views those groups hold. The window
        /// decides first, and if it cancels, SelectedGroupChanging subscribers are not called.
        /// IsFromScreenSynchronization copies the window's flag so that handlers can tell whether a
        /// screen sync started the change.
        /// </summary>
        private void _outlookBar_SelectedGroupChanging(object sender, SelectedGroupChangingEventArgs args)
        {
            SelectedNavigationGroupChangingEventArgs eventArgs = new SelectedNavigationGroupChangingEventArgs();
            if (args.CurrentSelectedOutlookBarGroup != null)
            {
                eventArgs.CurrentGroup = args.CurrentSelectedOutlookBarGroup.Content as NavigatorView;
            }
            if (args.NewSelectedOutlookBarGroup != null)
            {
                eventArgs.NewGroup = args.NewSelectedOutlookBarGroup.Content as NavigatorView;
            }
            CommonShellWindow window = Window.GetWindow(this) as CommonShellWindow;
            if (window != null)
            {
                eventArgs.IsFromScreenSynchronization = window.SynchronizingNavigationBarWithActiveScreen;
                window.NotifyOnSelectedNavigationGroupChanging(eventArgs);

                if (eventArgs.Cancel)
                {
                    args.Cancel = true;
                    return;
                }
            }

            if (SelectedGroupChanging != null)
            {
                SelectedGroupChanging(this, eventArgs);
                if (eventArgs.Cancel)
                {
                    args.Cancel = true;
                }
            }            
        }

        /// <summary>
        /// Reads the selection back from the views' IsSelected values, which the two-way binding
        /// keeps in step with the groups. The first selected view wins, and null is used when none
        /// is selected.
        /// </summary>
        private void _outlookBar_SelectedGroupChanged(object sender, RoutedEventArgs e)
        {
            NavigatorView selectedView = null;
            NavigatorViewCollection views = this.NavigatorViews;
            if (views != null)
            {
                selectedView = views.FirstOrDefault(g => g.IsSelected);
            }
            this.SelectedGroup = selectedView;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Attaching the part through the property setter is what hooks its events and builds
            // the groups.
            Part_OutlookBar = GetTemplateChild("PART_OutlookBar") as XamOutlookBar;
        }

        /// <summary>
        /// Picks the view whose Key equals the screen's NavigationGroupKey. It falls back to the
        /// current SelectedGroup when the screen is null, its key is empty or no view matches, and
        /// returns when there is no view at all. The view is selected only if its
        /// SynchronizeWithScreen call returns true.
        /// </summary>
        public void SyncWithScreen(ScreenContentControl activeScreen)
        {
            var navGroupKey = (activeScreen != null ? activeScreen.NavigationGroupKey : string.Empty);
            NavigatorView navGroup = string.IsNullOrEmpty(navGroupKey) ? null : NavigatorViews.FirstOrDefault(g => g.Key == navGroupKey);
            if(navGroup == null)
            {
                navGroup = SelectedGroup;
            }
            if(navGroup == null)
            {
                return;
            }

            bool resetNavPath = navGroup.SynchronizeWithScreen(activeScreen);
            if(resetNavPath)
            {
                navGroup.IsSelected = true;
            }
        }


        /// <summary>
        /// Both this method and RemoveNavigatorView go through the collection, so the
        /// CollectionChanged handler keeps the outlook bar's groups in step.
        /// </summary>
        public void AddNavigatorView(NavigatorView group)
        {
            NavigatorViewCollection collection = NavigatorViews;
            if(collection != null)
            {
                collection.Add(group);
            }
        }

        public void RemoveNavigatorView(NavigatorView group)
        {
            NavigatorViewCollection collection = NavigatorViews;
            if(collection != null)
            {
                collection.Remove(group);
            }
        }

        /// <summary>
        /// Discards every existing group and creates a fresh one for each view in collection order.
        /// </summary>
        private void InitializeOutlookBarGroups()
        {
            if (Part_OutlookBar != null)
            { 
                Part_OutlookBar.Groups.Clear();
                foreach (var view in NavigatorViews)                
                {
                    Part_OutlookBar.Groups.Add(CreateOutlookBarGroup(view));
                }
            }
        }

        /// <summary>
        /// The IsSelected binding is two-way, so clicking a group selects its view, and setting
        /// view.IsSelected (as NavigateTo and SyncWithScreen do) selects the group. The header and
        /// image bindings only flow from the view to the group.
        /// </summary>
        private OutlookBarGroup CreateOutlookBarGroup(NavigatorView view)
        {
            // The style is applied to the minimized items the view already has; later additions
            // are handled through MinimizedItemsChangedEvent.
            SetMinimizedToggleButtonStyle(view);

            OutlookBarGroup group = new OutlookBarGroup { Content = view };
            group.SetBinding(OutlookBarGroup.IsSelectedProperty, new Binding
                                                                     {
                                                                         Source = view,
                                                                         Path = new PropertyPath(NavigatorView.IsSelectedProperty),
                                                                         Mode = BindingMode.TwoWay,
                                                                     });
            group.SetBinding(OutlookBarGroup.HeaderProperty, new Binding
            {
                Source = view,
                Path = new PropertyPath(NavigatorView.HeaderProperty),
                Mode = BindingMode.OneWay,
            });
            group.SetBinding(OutlookBarGroup.LargeImageProperty, new Binding
                                                                   {
                                                                       Source = view,
                                                                       Path = new PropertyPath(NavigatorView.LargeImageProperty),
                                                                       Mode = BindingMode.OneWay,
                                                                   });
            group.SetBinding(OutlookBarGroup.SmallImageProperty, new Binding
            {
                Source = view,
                Path = new PropertyPath(NavigatorView.SmallImageProperty),
                Mode = BindingMode.OneWay,
            });
            return group;
        }

        /// <summary>
        /// ToggleButton items in the view's MinimizedItems get the outlook bar's navigation toggle
        /// style, while other item types are skipped.
        /// </summary>
        private void SetMinimizedToggleButtonStyle(NavigatorView view)
        {
            if(_navigatorToggleButtonStyle != null)
            {
                // It appears that the ToggleButtons used for the minimized
                // items don't use the theme style because they are explicitly
                // given a custom ControlTemplate. We have to set the 
                // style on these ToggleButtons manually.
                foreach (
                    var toggleButton in
                        view.MinimizedItems.OfType<ToggleButton>())
                {
                       
                    toggleButton.Style = _navigatorToggleButtonStyle;
                }
            }
        }

        XamOutlookBar _outlookBar;

        /// <summary>
        /// Every view whose Key equals navigationGroup is selected and asked to navigate, and an
        /// unknown key does nothing.
        /// </summary>
        public void NavigateTo(string navigationGroup, string navigationPath, ShowScreenOptions options)
        {
            foreach(NavigatorView group in NavigatorViews)
            {
                if(group.Key == navigationGroup)
                {
                    group.IsSelected = true;
                    group.NavigateTo(navigationPath, options);
                }
            }
        }

        /// <summary>
        /// When no group is selected, focus goes to the bar itself.
        /// </summary>
        public void FocusOnActiveElement()
        {
            var selectedGroup = SelectedGroup;
            if(selectedGroup != null)
            {
                selectedGroup.FocusOnPrimaryElement();
            }
            else
            {
                Focus();
            }
        }
    }

    
}
