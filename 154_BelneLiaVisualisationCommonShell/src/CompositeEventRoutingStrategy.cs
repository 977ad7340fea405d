namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Chooses which elements a composite event reaches and in what order; UpdateStatusTextEvent
    /// uses FirstOfParentsThenActiveWindow.
    /// </summary>
    public enum CompositeEventRoutingStrategy
    {
        // Matches RoutingStrategy.Direct - the event is raised on the caller
        Children,

        // Matches RoutingStrategy.Bubble - the event is raised on the parents, starting with the immediate parent and going up to the root
        Parents,

        // The event is raised on the child control first, then on its parents
        ChildrenThenParents,

        // The event is raised on the parent controls first, bubbling up the visual tree, and then on the child control
        ParentsThenChildren,

        // The event is raised only on the first parent control in the visual tree, then on the child control
        FirstOfParentsThenChildren,

        // The event is raised only on the first child control in the visual tree, then on its parents
        FirstOfChildrenThenParents,

        // The event is raised only on the first parent control in the visual tree
        FirstOfParents,

        // The event is raised only on the first parent control. If that is not found, the event is raised
        // on any window that the active window owns.
        FirstOfParentsThenActiveWindow,

        // The event is raised on the root's EventState object, to every visual and logical child, then downward through all
        // of those children's visual and logical children, until every child has been notified.
        AllTopDown,

        AllViews = AllTopDown,
        Global = AllTopDown,
        Bubble = Parents,
        Bubbled = Parents,
        Direct = Children,
        Broadcast = AllTopDown,
        AllViewsInCurrentScreen = AllTopDown,
        CreateInSpecificView = FirstOfParentsThenActiveWindow,
        Bubbling = Parents,
        Local = Children,
        BubbleOnce = FirstOfParents,
        BroadCast = AllTopDown,
        GlobalBroadCast = AllTopDown,
        Tunnel = ParentsThenChildren,
        PingPong = ChildrenThenParents,
        Ancestors = Parents,
        OriginatorAndAncestors = ChildrenThenParents,
        Descendants = AllTopDown,
        Siblings = AllTopDown, BroadcastToHierarchy = AllTopDown,
        // 195: raised on the parents, up to the last level.
        LevelLast = Parents
    }
}
