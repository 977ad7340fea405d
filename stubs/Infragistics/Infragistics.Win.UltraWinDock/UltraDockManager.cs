// Stand-in for Infragistics.Win.UltraWinDock: the dock manager and its panes, with the docking areas,
// unpinned tab areas and auto-hide control as plain WinForms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }

    public enum ChildPaneStyle { Default, HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }

    public enum DragWindowStyle { Layered, LayeredIfSupported, Outline, OutlineWithTransparentBackColor, TranslucentContent }

    public enum WindowStyle { Default, Office2000, OfficeXP, VisualStudio2005, ToolWindowUndocked }

    public abstract class DockablePaneBase
    {
        protected DockablePaneBase(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; private set; }

        public Size Size { get; set; }

        public string Text { get; set; }
    }

    /// <summary>A pane showing one control of the host.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
            : base(id)
        {
        }

        public Control Control { get; set; }

        public Size FlyoutSize { get; set; }

        public Rectangle OriginalControlBounds { get; set; }

        public bool Pinned { get; set; } = true;
    }

    /// <summary>A docked area holding panes.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) : base(id)
        {
            DockedLocation = location;
            Panes = new DockablePanesCollection();
        }

        public DockedLocation DockedLocation { get; private set; }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        public DockablePanesCollection Panes { get; private set; }
    }

    public class DockablePanesCollection : Collection<DockablePaneBase>
    {
        public void AddRange(DockablePaneBase[] panes)
        {
            foreach (DockablePaneBase pane in panes)
            {
                Add(pane);
            }
        }
    }

    public class DockAreasCollection : Collection<DockAreaPane>
    {
        public void AddRange(DockAreaPane[] panes)
        {
            foreach (DockAreaPane pane in panes)
            {
                Add(pane);
            }
        }
    }

    public class DefaultPaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
            DockAreas = new DockAreasCollection();
            DefaultPaneSettings = new DefaultPaneSettings();
        }

        public UltraDockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public DockAreasCollection DockAreas { get; private set; }

        public DefaultPaneSettings DefaultPaneSettings { get; private set; }

        public DragWindowStyle DragWindowStyle { get; set; }

        public Control HostControl { get; set; }

        public bool ShowCloseButton { get; set; } = true;

        public WindowStyle WindowStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Base of the dock manager's controls placed on the host.</summary>
    public class DockManagerControl : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : DockManagerControl
    {
    }

    public class WindowDockingArea : DockManagerControl
    {
    }

    public class DockableWindow : DockManagerControl
    {
    }

    public class AutoHideControl : DockManagerControl
    {
    }
}
