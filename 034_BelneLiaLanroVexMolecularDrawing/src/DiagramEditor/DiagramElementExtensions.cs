using System.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor
{
    public static class DiagramElementExtensions
    {
        /// <summary>
        /// The element of a diagram's primary layer that the event comes from, or null when it
        /// comes from anything else (empty canvas, overlays, scroll bars).
        /// </summary>
        public static UIElement GetDiagramElement(this RoutedEventArgs e)
        {
            DependencyObject current = e.OriginalSource as DependencyObject;
            while (current != null)
            {
                DependencyObject parent = current is Visual || current is System.Windows.Media.Media3D.Visual3D
                    ? VisualTreeHelper.GetParent(current)
                    : LogicalTreeHelper.GetParent(current);
                if (parent is DiagramPrimaryLayer)
                {
                    return current as UIElement;
                }
                current = parent;
            }
            return null;
        }
    }
}
