// Stand-in for Infragistics.Windows.DockManager panes: ContentPane, TabGroupPane, SplitPane, DocumentContentHost.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DockManager.Events;

namespace Infragistics.Windows.DockManager
{
    public class ContentPane : HeaderedContentControl
    {
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register("Image", typeof(ImageSource), typeof(ContentPane));
        public static readonly DependencyProperty AllowCloseProperty = DependencyProperty.Register("AllowClose", typeof(bool), typeof(ContentPane), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty AllowDockingProperty = DependencyProperty.Register("AllowDocking", typeof(bool), typeof(ContentPane), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty AllowFloatingOnlyProperty = DependencyProperty.Register("AllowFloatingOnly", typeof(bool), typeof(ContentPane), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty AllowInDocumentHostProperty = DependencyProperty.Register("AllowInDocumentHost", typeof(bool), typeof(ContentPane), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty SaveInLayoutProperty = DependencyProperty.Register("SaveInLayout", typeof(bool), typeof(ContentPane), new FrameworkPropertyMetadata(true));

        public ImageSource Image { get { return (ImageSource)GetValue(ImageProperty); } set { SetValue(ImageProperty, value); } }

        public bool AllowClose { get { return (bool)GetValue(AllowCloseProperty); } set { SetValue(AllowCloseProperty, value); } }

        public bool SaveInLayout { get { return (bool)GetValue(SaveInLayoutProperty); } set { SetValue(SaveInLayoutProperty, value); } }

        public PaneCloseAction CloseAction { get; set; }

        public bool IsPinned { get; set; } = true;

        public PaneLocation PaneLocation => XamDockManager.GetPaneLocation(this);

        public bool IsActivePane => DockManager != null && DockManager.ActivePane == this;

        public event EventHandler<PaneClosingEventArgs> Closing;

        public event EventHandler<PaneClosedEventArgs> Closed;

        public event EventHandler<PaneOptionsMenuOpeningEventArgs> OptionsMenuOpening;

        internal XamDockManager DockManager
        {
            get
            {
                for (DependencyObject d = this; d != null; d = LogicalTreeHelper.GetParent(d))
                {
                    if (d is XamDockManager manager)
                        return manager;
                }
                return null;
            }
        }

        public void Activate()
        {
            DockManager?.SetActivePane(this);
            Focus();
        }

        /// <summary>Runs one of the ContentPaneCommands on this pane.</summary>
        public void ExecuteCommand(RoutedCommand command)
        {
            if (command == ContentPaneCommands.ActivatePane)
            {
                Activate();
            }
            else if (command == ContentPaneCommands.Flyout)
            {
                Visibility = Visibility.Visible;
                Activate();
            }
            else if (command == ContentPaneCommands.TogglePinnedState)
            {
                IsPinned = !IsPinned;
            }
            else if (command == ContentPaneCommands.Close)
            {
                Close();
            }
            else if (command == ContentPaneCommands.CloseAllButThis && DockManager != null)
            {
                foreach (ContentPane other in DockManager.GetPanes(PaneNavigationOrder.VisibleOrder).Where(p => p != this && p.PaneLocation == PaneLocation).ToList())
                    other.Close();
            }
        }

        /// <summary>Asks Closing; unless cancelled hides or removes the pane per CloseAction, then raises Closed.</summary>
        private void Close()
        {
            if (!AllowClose)
                return;
            PaneClosingEventArgs closing = new PaneClosingEventArgs();
            Closing?.Invoke(this, closing);
            if (closing.Cancel)
                return;

            XamDockManager manager = DockManager;
            if (CloseAction == PaneCloseAction.RemovePane)
            {
                if (Parent is ItemsControl owner)
                    owner.Items.Remove(this);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
            manager?.OnPaneClosed(this);
            Closed?.Invoke(this, new PaneClosedEventArgs());
        }

        /// <summary>Raises OptionsMenuOpening with the menu's items so handlers can change them.</summary>
        public void RaiseOptionsMenuOpening(ItemCollection items)
        {
            OptionsMenuOpening?.Invoke(this, new PaneOptionsMenuOpeningEventArgs(items));
        }
    }

    public class TabGroupPane : TabControl
    {
    }

    /// <summary>The tab header of a pane in a tab group.</summary>
    public class PaneTabItem : TabItem
    {
        public ContentPane Pane => Content as ContentPane;
    }

    /// <summary>Holds the place of a pane that stands elsewhere (such as floating).</summary>
    public class ContentPanePlaceholder : FrameworkElement
    {
        public ContentPane Pane { get; set; }
    }

    public class SplitPane : ItemsControl
    {
        public ItemCollection Panes => Items;
    }

    /// <summary>The document area of a dock manager: split panes of tab groups.</summary>
    public class DocumentContentHost : ItemsControl
    {
        private ContentPane _activeDocument;

        public ItemCollection Panes => Items;

        public ContentPane ActiveDocument
        {
            get { return _activeDocument; }
            internal set
            {
                if (_activeDocument != value)
                {
                    ContentPane old = _activeDocument;
                    _activeDocument = value;
                    ActiveDocumentChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<ContentPane>(old, value));
                }
            }
        }

        public event RoutedPropertyChangedEventHandler<ContentPane> ActiveDocumentChanged;
    }
}
