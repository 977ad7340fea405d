/*
 * Calls FlipHelper.FlipOnElement when the left button is pressed and released on the same diagram
 * element, passing the diagram's current selection and that element. The press stores the element
 * under the pointer and the release compares against it, so a press on empty space never flips
 * anything.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Tools;
using BelneLia.LanroVex.MolecularDrawing.Helpers;

namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
    public class EditorFlipTool : DiagramTool, IDrawingCanvasTool
    {
        public MolecularDrawingCanvas DrawingCanvas { get; private set; }

        /// <summary>
        /// Element under the latest press; the release compares its own hit element against this
        /// one.
        /// </summary>
        private UIElement _clickedElement = null;

        protected override void OnMouseLeftButtonDown(Diagram diagram, MouseButtonEventArgs e)
        {
            _clickedElement = e.GetDiagramElement();

            base.OnMouseLeftButtonDown(diagram, e);
        }

        protected override void OnMouseLeftButtonUp(Diagram diagram, MouseButtonEventArgs e)
        {
            if (_clickedElement != null)
            {
                if (_clickedElement == e.GetDiagramElement())
                {
                    // Uses the registered canvas's diagram rather than the handler's argument, so
                    // RegisterDrawingCanvas must have run first.
                    FlipHelper.FlipOnElement(DrawingCanvas.Diagram, DrawingCanvas.Diagram.Selection, _clickedElement);
                }
            }

            base.OnMouseLeftButtonUp(diagram, e);
        }

        public void RegisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            // Unlike the charge and erase tools, registration leaves the current selection in
            // place, and that selection is what the flip receives.
            DrawingCanvas = drawingCanvas;

            RegisterWithDiagram(drawingCanvas.Diagram);
        }

        public void UnregisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            UnregisterWithDiagram(drawingCanvas.Diagram);
        }
    }
}
