// Stand-in for Infragistics.Win.UltraWinToolbars: the toolbars manager, toolbars, dock areas and the
// navigation toolbar (back/forward history), over plain WinForms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }

    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsVista, Office, VisualStudio }

    public enum ToolbarEventIds { ToolClick, AfterNavigation }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection();
        }

        public string Key { get; private set; }

        public int DockedColumn { get; set; }

        public int DockedRow { get; set; }

        public bool IsMainMenuBar { get; set; }

        public string Text { get; set; }

        public bool Visible { get; set; } = true;

        public ToolsCollection NonInheritedTools { get; private set; }
    }

    public class ToolbarsCollection : Collection<UltraToolbar>
    {
        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                Add(toolbar);
            }
        }
    }

    /// <summary>The toolbar with back/forward buttons over a history of visited items.</summary>
    public class NavigationToolbar : UltraToolbar
    {
        private readonly List<NavigationHistoryItem> _history = new List<NavigationHistoryItem>();

        public NavigationToolbar() : base("NavigationToolbar")
        {
        }

        public NavigationHistoryItem CurrentItem { get; private set; }

        public IList<NavigationHistoryItem> History => _history;

        public void NavigateTo(string text, object tag)
        {
            CurrentItem = new NavigationHistoryItem(text, tag);
            _history.Add(CurrentItem);
        }
    }

    public class NavigationHistoryItem
    {
        public NavigationHistoryItem(string text, object tag)
        {
            Text = text;
            Tag = tag;
        }

        public string Text { get; private set; }

        public object Tag { get; private set; }
    }

    public class ToolbarsEventManager
    {
        private readonly HashSet<ToolbarEventIds> _disabled = new HashSet<ToolbarEventIds>();

        public void SetEnabled(ToolbarEventIds eventId, bool enabled)
        {
            if (enabled)
            {
                _disabled.Remove(eventId);
            }
            else
            {
                _disabled.Add(eventId);
            }
        }

        public bool IsEnabled(ToolbarEventIds eventId)
        {
            return !_disabled.Contains(eventId);
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager()
        {
            Toolbars = new ToolbarsCollection();
            Tools = new ToolsCollection();
            NavigationToolbar = new NavigationToolbar();
            EventManager = new ToolbarsEventManager();
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public int DesignerFlags { get; set; }

        public Control DockWithinContainer { get; set; }

        public ToolbarStyle Style { get; set; }

        public ToolbarsCollection Toolbars { get; private set; }

        public ToolsCollection Tools { get; private set; }

        public NavigationToolbar NavigationToolbar { get; private set; }

        public ToolbarsEventManager EventManager { get; private set; }

        public event ToolClickEventHandler ToolClick;

        public event AfterNavigationEventHandler AfterNavigation;

        /// <summary>Raises ToolClick for the tool with the given key, as a click on it does.</summary>
        public void PerformToolClick(string key)
        {
            ToolBase tool = Tools[key];
            if (tool != null && ToolClick != null && EventManager.IsEnabled(ToolbarEventIds.ToolClick))
            {
                ToolClick(this, new ToolClickEventArgs(tool));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The strip along one side of the container that holds the docked toolbars.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        public DockedPosition DockedPosition { get; set; }

        public UltraToolbarsManager ToolbarsManager { get; set; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class AfterNavigationEventArgs : EventArgs
    {
        public AfterNavigationEventArgs(NavigationHistoryItem currentItem)
        {
            CurrentItem = currentItem;
        }

        public NavigationHistoryItem CurrentItem { get; private set; }
    }

    public delegate void AfterNavigationEventHandler(object sender, AfterNavigationEventArgs e);
}
