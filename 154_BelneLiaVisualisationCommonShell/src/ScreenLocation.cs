namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Target placement for IShellMainWindow.MoveScreen. TabbedDocument is the zero value and so is
    /// the default.
    /// </summary>
    public enum ScreenLocation
    {
        // A workspace document as a tabbed document
        TabbedDocument,

        // A panel docked to the top of the workspace
        DockedTop,

        // A pane docked to the bottom of the workspace
        DockedBottom,

        // A panel docked to the left of the workspace
        DockedLeft,

        // A panel docked to the right of the workspace
        DockedRight,

        // A panel that is floating above the workspace and is also dockable to
        // any of the edges of the workspace.
        DockableFloating,

        // A panel that is floating above the workspace but cannot be docked.
        FloatingOnly,

        // The names the shell's screen manager uses for the same locations.
        Document = TabbedDocument,
        DefaultTabbed = TabbedDocument,
        Top = DockedTop,
        Bottom = DockedBottom,
        Left = DockedLeft,
        Right = DockedRight,
        FloatingTool = DockableFloating,
        FloatingOnlyUnpinned = FloatingOnly,
        Remembered = TabbedDocument,
        Center = FloatingOnly,
        Current = TabbedDocument,
        Primary = TabbedDocument,
        Default = TabbedDocument,
        NewTab = TabbedDocument,
        SizeToContent = FloatingOnly,
        Floating = DockableFloating, Float = DockableFloating,
        Auto = TabbedDocument,
        DisplayArea = TabbedDocument,
    }
}
