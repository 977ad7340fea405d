/*
 * Marks a drag-anchor area inside a cell. Input handlers can ask whether an event started inside
 * one, which is checked by walking up the visual tree from the event source.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Engineering.GridControls.Internal
{
    public class CellDraggingAnchor : Control
    {
        static CellDraggingAnchor()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CellDraggingAnchor), new FrameworkPropertyMetadata(typeof(CellDraggingAnchor)));
        }

        public static bool IsInDraggingAnchor(object eventSource)
        {
            if (eventSource == null)
                return false;

            // A source that is not a DependencyObject gives null, so the loop never runs and the
            // method returns false.
            for (DependencyObject obj = eventSource as DependencyObject; obj != null; obj = VisualTreeHelper.GetParent(obj))
            {
                if (obj is CellDraggingAnchor)
                    return true;
            }

            return false;
        }
    }
}
