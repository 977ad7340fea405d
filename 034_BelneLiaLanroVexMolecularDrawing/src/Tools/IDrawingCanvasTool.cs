namespace BelneLia.LanroVex.MolecularDrawing.Tools
{
    /// <summary>
    /// A toolbox tool that works on a molecular drawing canvas while it is the active tool.
    /// </summary>
    public interface IDrawingCanvasTool
    {
        void RegisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas);

        void UnregisterDrawingCanvas(MolecularDrawingCanvas drawingCanvas);
    }
}
