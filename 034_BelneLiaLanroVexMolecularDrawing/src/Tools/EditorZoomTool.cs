/*
 * Adapts the base zoom tool so it can be attached to and detached from a molecular drawing canvas
 * through IDrawingCanvasTool, registering it with that canvas's diagram.
 */
namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
	using System;
	using System.Windows;
	using DiagramEditor.Tools;


	// ********************************************************************
	/// <summary>
	/// A tool to zoom in or out the diagram by mouse wheel.
	/// </summary>
	// ====================================================================
	public class EditorZoomTool : ZoomTool, IDrawingCanvasTool
	{
		public MolecularDrawingCanvas DrawingCanvas { get; private set; }


		// ********************************************************************
		public EditorZoomTool()
		{
		}


		// ********************************************************************
		void IDrawingCanvasTool.RegisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
		{
			// A null canvas is rejected before any state changes.
			if (drawingCanvas == null)
			{
				throw new ArgumentNullException("drawingCanvas");
			}
			// The canvas is kept first, then the tool registers with its Diagram; unregistering
			// works through the Diagram of the canvas passed in.
			DrawingCanvas = drawingCanvas;
			RegisterWithDiagram(drawingCanvas.Diagram);
		}


		// ********************************************************************
		void IDrawingCanvasTool.UnregisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas)
		{
			if (drawingCanvas == null)
			{
				throw new ArgumentNullException("drawingCanvas");
			}
			UnregisterWithDiagram(drawingCanvas.Diagram);
		}
	}
}
