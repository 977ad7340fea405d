using System.Windows;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.BuiltInDrawings
{
    /// <summary>
    ///  Factory for the built-in drawings that provides a uniform
    ///  creation mechanism
    /// </summary>
    public static class BuiltInDrawingFactory
    {
        public const string DisplayNameLabelUri = "Diagram.DisplayNameLabel";

        /// <summary>
        /// Returns a new element for a known drawing URI, or null when the URI matches none of the
        /// built-in drawings.
        /// </summary>
        public static UIElement ResolveDrawingUri(string drawingUri)
        {
            UIElement reval = null;

            if (drawingUri == DisplayNameLabelUri)
            {
                reval = new DisplayNameLabel();
            }

            return reval;
        }
    }
}
