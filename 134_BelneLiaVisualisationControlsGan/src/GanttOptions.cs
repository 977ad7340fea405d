namespace BelneLia.Visualisation.Controls.Gantt
{
    /// <summary>
    /// Which period of the present the time line marks on the date axis and workspace.
    /// </summary>
    public enum TimeLineOption
    {
        None,
        Auto,
        Minutely,
        Hourly,
        Daily,
        Weekly,
        Monthly,
        Yearly
    }

    /// <summary>
    /// What part of the Gantt control is printed.
    /// </summary>
    public enum PrintOption
    {
        All,
        AllEvents,
        SelectedEvents,
        ViewportEvents,
        ExtentResourcesOnly,
        ViewportResourcesOnly,
        ViewportResourcesAndWorkspace,
        ViewportWorkspaceOnly,
        VerticalExtentWorkspaceOnly,
        ViewportDateTimeAxisOnly,
        ViewportDateTimeAxisAndWorkspace
    }

    /// <summary>
    /// Where the vertical scroll bar stands.
    /// </summary>
    public enum VerticalScrollBarPlacement
    {
        RightOfClientArea,
        LeftOfWorkspace
    }

    /// <summary>
    /// What dragging the mouse over an empty part of the workspace does.
    /// </summary>
    public enum MouseDraggingBehavior
    {
        None,
        Selecting,
        Zooming
    }

    /// <summary>
    /// Which events a selection rectangle dragged over the workspace selects.
    /// </summary>
    public enum EventDraggingSelectionMode
    {
        SelectWhenIntersected
    }
}

namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    /// <summary>
    /// How the events of a line that overlap in time are laid out.
    /// </summary>
    public enum GanttEventTileMode
    {
        None,
        TileHorizontally,
        TileVertically,
        TileWithNortheastOffset,
        TileWithSoutheastOffset,
        TileResizableWithNortheastOffset,
        TileResizableWithSoutheastOffset
    }

    /// <summary>
    /// Whether an event is placed from its start and end times, or times are taken from where it is placed.
    /// </summary>
    public enum PositionStrategy
    {
        ByDateTime,
        ByGraphicsPosition
    }

    /// <summary>
    /// The point of an event a link is attached to.
    /// </summary>
    public enum GanttEventPosition
    {
        Start,
        Middle,
        End
    }

    /// <summary>
    /// The mark drawn at an end of a link.
    /// </summary>
    public enum GanttLinkEndpointShape
    {
        None,
        Arrow,
        SolidArrow,
        Circle,
        SolidCircle,
        DoubleArrow,
        SolidDoubleArrow
    }

    /// <summary>
    /// How a link runs between its events.
    /// </summary>
    public enum GanttLinkShape
    {
        Straight
    }
}
