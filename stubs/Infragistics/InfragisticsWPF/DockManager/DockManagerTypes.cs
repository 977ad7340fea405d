// Stand-in for Infragistics.Windows.DockManager enums, commands, event args and resource strings.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Infragistics.Windows.DockManager
{
    public enum PaneLocation
    {
        Unknown,
        DockedLeft,
        DockedTop,
        DockedRight,
        DockedBottom,
        Floating,
        FloatingOnly,
        Document,
        Unpinned,
    }

    public enum InitialPaneLocation
    {
        DockedLeft,
        DockedTop,
        DockedRight,
        DockedBottom,
        DockableFloating,
        FloatingOnly,
    }

    public enum PaneCloseAction
    {
        HidePane,
        RemovePane,
    }

    public enum PaneNavigationOrder
    {
        ActivationOrder,
        VisibleOrder,
    }

    public enum FloatingWindowVisibility
    {
        Visible,
        Hidden,
        Collapsed,
    }

    public static class ContentPaneCommands
    {
        public static readonly RoutedCommand ActivatePane = new RoutedCommand("ActivatePane", typeof(ContentPaneCommands));
        public static readonly RoutedCommand Close = new RoutedCommand("Close", typeof(ContentPaneCommands));
        public static readonly RoutedCommand CloseAllButThis = new RoutedCommand("CloseAllButThis", typeof(ContentPaneCommands));
        public static readonly RoutedCommand TogglePinnedState = new RoutedCommand("TogglePinnedState", typeof(ContentPaneCommands));
        public static readonly RoutedCommand Flyout = new RoutedCommand("Flyout", typeof(ContentPaneCommands));
    }

    /// <summary>The dock manager's own strings (pane options menu captions).</summary>
    public static class Resources
    {
        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            { "ClosePaneMenuItem", "Close" },
            { "HidePaneMenuItem", "Hide" },
        };

        /// <summary>Replaces strings by name; GetString gives a customized string before the own one.</summary>
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();

        public static string GetString(string name)
        {
            string value = Customizer.GetCustomizedString(name);
            if (value != null)
                return value;
            return Strings.TryGetValue(name, out value) ? value : name;
        }
    }
}

namespace Infragistics.Windows.DockManager.Events
{
    public class PaneClosingEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }

    public class PaneClosedEventArgs : RoutedEventArgs
    {
    }

    public class PaneOptionsMenuOpeningEventArgs : RoutedEventArgs
    {
        public PaneOptionsMenuOpeningEventArgs(ItemCollection items)
        {
            Items = items;
        }

        public ItemCollection Items { get; private set; }
    }

    public class InitializePaneContentEventArgs : EventArgs
    {
        public InitializePaneContentEventArgs(ContentPane newPane)
        {
            NewPane = newPane;
        }

        public ContentPane NewPane { get; private set; }
    }
}
