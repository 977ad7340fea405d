/*
 * Lets the user pan a molecular drawing canvas: the base PanTool behaviour is attached to and
 * detached from the canvas diagram through the IDrawingCanvasTool registration calls, which reject
 * a null canvas.
 */
using System;

using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Tools;

namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
    public class EditorPanTool : PanTool, IDrawingCanvasTool
    {

        /// <summary>
        /// Set on registration; unregistering leaves it set.
        /// </summary>
        public MolecularDrawingCanvas DrawingCanvas { get; private set; }

        public EditorPanTool()
        { }


        void IDrawingCanvasTool.RegisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }

            DrawingCanvas = drawingCanvas;

            base.RegisterWithDiagram(drawingCanvas.Diagram);
        }

        void IDrawingCanvasTool.UnregisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
        {
            if (drawingCanvas == null)
            {
                throw new ArgumentNullException("drawingCanvas");
            }
            base.UnregisterWithDiagram(drawingCanvas.Diagram);
        }
    }
}
