using System;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    [Flags]
    public enum FlipAxis
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        Both = Horizontal | Vertical
    }

    public enum ClipboardOperationType
    {
        Cut,
        Copy,
        Paste
    }

    /// <summary>
    /// Which part of a diagram an exported image holds.
    /// </summary>
    public enum ImagePrintOption
    {
        All,
        Selection,
        Viewport
    }

    /// <summary>
    /// The sections of the diagram's own context menu.
    /// </summary>
    [Flags]
    public enum DiagramPrimitiveContextMenuOption
    {
        None = 0,
        Clipboard = 1,
        FliAndRotate = 2,
        Ordering = 4,
        AlignmentAndSizing = 8,
        Group = 16,
        Zoom = 32,
        Connector = 64,
        All = Clipboard | FliAndRotate | Ordering | AlignmentAndSizing | Group | Zoom | Connector
    }

    public enum WheelZoomOption
    {
        Disabled,
        Enabled,
        EnabledWithCtrlPressed
    }

    [Flags]
    public enum RulerOption
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        All = Horizontal | Vertical
    }

    public enum ResizingAdornerLocation
    {
        TopLeft,
        TopMiddle,
        TopRight,
        LeftMiddle,
        RightMiddle,
        BottomLeft,
        BottomMiddle,
        BottomRight
    }

    [Flags]
    public enum UniversalConnectPointOption
    {
        None = 0,
        In = 1,
        Out = 2,
        All = In | Out
    }

    public enum GeometryOrientation
    {
        Indeterminate,
        Horizontal,
        Vertical
    }
}
