using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Anchors;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices
{
    /// <summary>
    /// Moves, sizes, rotates, flips and removes an element of a diagram.
    /// </summary>
    public interface IModifyService
    {
        bool CanMove(Diagram diagram);

        bool CanResize(Diagram diagram);

        bool CanRotate(Diagram diagram);

        bool CanFlip(Diagram diagram);

        bool ShouldShowQuickTool(Diagram diagram);

        void RemoveElement(Diagram diagram);

        void PositionElement(Diagram diagram, Point newPosition);

        void SizeElement(Diagram diagram, Size size);

        void RotateElement(Diagram diagram, double angle);

        void FlipElement(Diagram diagram, FlipAxis flipAxis);
    }

    /// <summary>
    /// Puts the selection overlays of an element on a diagram.
    /// </summary>
    public interface ISelectionOverlayService
    {
        UIElement AdornedElement { get; }

        Rect GetAdornedRect(Diagram editor);

        void AddAdorners(Diagram editor);
    }

    /// <summary>
    /// An element that hangs on anchors handed out by other elements.
    /// </summary>
    public interface IAnchorConsumer
    {
        UIElement Element { get; }

        IEnumerable<DiagramAnchor> CurrentAnchors { get; }

        bool ReconnectToAnchor(DiagramAnchor anchor);

        void AnchorPointChanged(DiagramAnchor anchor);

        void AnchorProjectionPointChanged(DiagramAnchor anchor);
    }

    /// <summary>
    /// An element that hands out anchors.
    /// </summary>
    public interface IAnchorProvider
    {
        UIElement Element { get; }

        IEnumerable<DiagramAnchor> Anchors { get; }

        DiagramAnchor FindAnchor(Guid anchorId);

        DiagramAnchor CreateAnchor(IAnchorConsumer consumer, Point absoluteAnchorPoint, double projectionDistance, double projectionAngle);

        void RemoveAnchor(DiagramAnchor anchor);
    }

    /// <summary>
    /// Hit test of an element whose shape is not its bounding box.
    /// </summary>
    public interface IHitTestService
    {
        bool IsPointInElementRegion(Point point);
    }

    public interface IContextMenuService
    {
        void AddMenuItems(ContextMenu contextMenu, Point clickedPoint);
    }

    public interface INameLabelService
    {
        IEnumerable<Label> Labels { get; }

        bool AddNameLabel(Diagram diagram, string labelUri);
    }

    public interface IElementNotifiedService
    {
        void OnElementAddedIntoDiagram(Diagram diagram);

        void OnElementRemovedFromDiagram(Diagram diagram);
    }

    /// <summary>
    /// Builds the small tool panel shown above a selected element.
    /// </summary>
    public interface IQuickToolService
    {
        Panel QuickToolPanel { get; }
    }
}
