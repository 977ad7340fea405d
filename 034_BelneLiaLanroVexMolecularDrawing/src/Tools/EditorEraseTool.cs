/*
 * Erases diagram elements in one of two ways: a short click removes the element under the press,
 * and a longer drag removes the atoms and bonds inside the dragged rectangle. The press records
 * the element and position and captures the mouse. While the button stays down, each move resizes
 * a dashed red overlay rectangle from the press point to the pointer. On release the rectangle is
 * updated one last time, the elements to erase are chosen, and they are removed inside one
 * TransactionContext. Both helpers are then reset, which also takes the overlay rectangle off the
 * diagram.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Tools;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction;
using BelneLia.LanroVex.MolecularDrawing.Properties;

namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
    public class EditorEraseTool : DiagramTool, IDrawingCanvasTool
    {
        /// <summary>
        /// Cursor built once from an embedded resource and shared by all instances; it is set on
        /// the primary layer while the tool is registered.
        /// </summary>
        private static readonly Cursor EraseCursor = new Cursor(new MemoryStream(Resources.Erase));

        public MolecularDrawingCanvas DrawingCanvas { get; private set; }

        /// <summary>
        /// EraseHelper holds press and release state; DraggingHelper owns the overlay rectangle and
        /// finds what it encloses.
        /// </summary>
        private readonly EraseHelper _eraseHelper;
        private readonly DraggingHelper _draggingHelper;

        public EditorEraseTool()
        {
            _eraseHelper = new EraseHelper(this);
            _draggingHelper = new DraggingHelper(this);
        }

        protected override void OnMouseLeftButtonDown(Diagram diagram, MouseButtonEventArgs e)
        {
            _eraseHelper.MouseDownElement = e.GetDiagramElement();
            _eraseHelper.MouseDownPosition = diagram.GetMousePositionInCanvasCoordinates();
            _eraseHelper.TryCaptureMouse();
            _eraseHelper.MouseDownClicked = true;

            base.OnMouseLeftButtonDown(diagram, e);
        }

        protected override void OnMouseMove(Diagram diagram, MouseEventArgs e)
        {
            // The rectangle is drawn only during a press seen by this tool, so plain hovering does
            // nothing.
            if (_eraseHelper.MouseDownClicked)
            {
                _draggingHelper.Update(_eraseHelper.MouseDownPosition, diagram.GetMousePositionInCanvasCoordinates());
            }
            base.OnMouseMove(diagram, e);
        }

        protected override void OnMouseLeftButtonUp(Diagram diagram, MouseButtonEventArgs e)
        {
            _eraseHelper.MouseUpElement = e.GetDiagramElement();
            _eraseHelper.MouseUpPosition = diagram.GetMousePositionInCanvasCoordinates();

            if (_eraseHelper.MouseDownClicked)
            {
                // This final update makes the rectangle match the release point before its
                // contents are read.
                _draggingHelper.Update(_eraseHelper.MouseDownPosition, _eraseHelper.MouseUpPosition);

                // Copying into a list runs the lazy ContainedElements scan over
                // Diagram.DiagramElements to completion before any element is removed from the
                // diagram.
                var selectedElementsToErase = new List<UIElement>(_eraseHelper.GetSelectedElementsToErase());
                if (selectedElementsToErase.Count > 0)
                {
                    // All removals share one transaction; if any removal throws, the transaction
                    // is aborted before disposal and the exception is rethrown.
                    using (var transaction = new TransactionContext(diagram))
                    {
                        try
                        {
                            foreach (
                                UIElement eraseElement in selectedElementsToErase
                                )
                            {
                                diagram.RemoveElement(eraseElement);
                            }
                        }
                        catch (Exception)
                        {
                            transaction.AbortTransaction();
                            throw;
                        }
                    }
                }

                // Resetting both helpers after a processed click also removes the overlay
                // rectangle.
                _eraseHelper.Reset();
                _draggingHelper.Reset();
            }
            _eraseHelper.TryReleaseMouse();

            base.OnMouseLeftButtonUp(diagram, e);
        }

        public void RegisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            DrawingCanvas = drawingCanvas;
            DrawingCanvas.Diagram.UnselectAll();

            RegisterWithDiagram(drawingCanvas.Diagram);

            // The erase cursor is set after registration and replaced with the arrow on
            // unregistration.
            DrawingCanvas.Diagram.PrimaryLayer.Cursor = EraseCursor;
        }

        public void UnregisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            DrawingCanvas.Diagram.PrimaryLayer.Cursor = Cursors.Arrow;

            // Clearing the state here also removes a rectangle left from an unfinished drag.
            _eraseHelper.Reset();
            _draggingHelper.Reset();

            UnregisterWithDiagram(drawingCanvas.Diagram);
        }

        #region Nested Classes

        private class EraseHelper
        {
            public Diagram Diagram
            {
                get { return _editorEraseTool.DrawingCanvas.Diagram; }
            }

            private const double MinorDraggingDistance = 5.0;

            public bool MouseDownClicked { get; set; }

            public Point MouseDownPosition { get; set; }

            public UIElement MouseDownElement { get; set; }

            public Point MouseUpPosition { get; set; }

            public UIElement MouseUpElement { get; set; }

            readonly EditorEraseTool _editorEraseTool;

            public EraseHelper(EditorEraseTool editorEraseTool)
            {
                _editorEraseTool = editorEraseTool;
            }

            /// <summary>
            /// Chooses between click and drag by the straight distance between press and release.
            /// Example: a press at (10,10) and a release at (13,14) are 5 units apart, which is not
            /// more than 5, so only the pressed element is erased, whatever its type. With nothing
            /// pressed, an empty list is returned. A longer drag returns the rectangle's contents,
            /// read from the tool's DraggingHelper.
            /// </summary>
            public IEnumerable<UIElement> GetSelectedElementsToErase()
            {
                var vector = (MouseUpPosition - MouseDownPosition);
                var distance = vector.Length;
                if (distance <= MinorDraggingDistance)
                {
                    if (MouseDownElement != null)
                    {
                        return new[] { MouseDownElement };
                    }
                    return new List<UIElement>();
                }
                return _editorEraseTool._draggingHelper.ContainedElements;
            }

            public void TryCaptureMouse()
            {
                if (Mouse.Captured == null)
                {
                    if (MouseDownElement != null)
                    {
                        MouseDownElement.CaptureMouse();
                    }
                    else
                    {
                        Diagram.PrimaryLayer.CaptureMouse();
                    }
                }
            }

            public void TryReleaseMouse()
            {
                if (Mouse.Captured != null)
                {
                    Mouse.Captured.ReleaseMouseCapture();
                }
            }

            public void Reset()
            {
                MouseDownClicked = false;
                MouseDownPosition = new Point();
                MouseDownElement = null;
                MouseUpPosition = new Point();
                MouseUpElement = null;
            }
        }

        /// <summary>
        /// Owns one dashed red rectangle on the overlay layer, created once and then added or
        /// removed as drags start and end.
        /// </summary>
        private class DraggingHelper
        {
            public Diagram Diagram
            {
                get { return _editorEraseTool.DrawingCanvas.Diagram; }
            }

            /// <summary>
            /// Lazy: each enumeration rebuilds the bounds from the overlay element's position and
            /// rendered size and scans all diagram elements.
            /// </summary>
            public IEnumerable<UIElement> ContainedElements
            {
                get
                {
                    var rect = new Rect(Diagram.GetElementPosition(_rectangle),
                        _rectangle.RenderSize);
                    foreach (UIElement element in Diagram.DiagramElements)
                    {
                        // An atom counts when its position point lies inside the rectangle.
                        if (element is AtomElement && 
                            rect.Contains(Diagram.GetElementPosition(element)))
                        {
                            yield return element as AtomElement;
                        }
                        var bd = element as BondElement;
                        if (bd != null)
                        {
                            // A bond counts only when the box spanned by its two anchor projection
                            // points lies wholly inside, so a bond crossing the border is kept.
                            var bondRect = new Rect(bd.StartAnchor.AbsoluteProjectionPoint, bd.EndAnchor.AbsoluteProjectionPoint);
                            if (rect.Contains(bondRect))
                            {
                                yield return bd;
                            }
                        }
                    }
                }
            }

            readonly EditorEraseTool _editorEraseTool;
            readonly UIElement _rectangle;

            public DraggingHelper(EditorEraseTool editorEraseTool)
            {
                _editorEraseTool = editorEraseTool;
                _rectangle = new Rectangle
                    {
                        Stroke = Brushes.Red, 
                        StrokeThickness = 1.0, 
                        StrokeDashArray = new DoubleCollection(new[] { 4.0, 1.0 })
                    };
            }

            public void Update(Point startPoint, Point endPoint)
            {
                // A Rect built from two points normalizes the corners, so a drag in any direction
                // gives a positive size. Example: start (50,50) and end (20,30) give top-left
                // (20,30) and a size of 30 by 20.
                var rect = new Rect(startPoint, endPoint);

                // The rectangle is added on the first update of a drag and only moved and resized
                // afterwards.
                if (!Diagram.OverlayLayer.Children.Contains(_rectangle))
                {
                    Diagram.OverlayLayer.AddElement(_rectangle, rect.TopLeft);
                }
                Diagram.OverlayLayer.PositionElement(_rectangle, rect.TopLeft);
                Diagram.SetElementSize(_rectangle, rect.Size);
            }

            public void Reset()
            {
                // Does nothing when the rectangle is not on the overlay layer, so it can follow a
                // click that had no mouse move.
                if (Diagram.OverlayLayer.Children.Contains(_rectangle))
                {
                    Diagram.OverlayLayer.RemoveElement(_rectangle);
                }
            }
        }

        #endregion
    }
}
