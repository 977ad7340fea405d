using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// Holds the scroll viewer of the grid's data grid once its template is applied, scrolls it for the mouse wheel,
    /// and tells the columns virtualization when the view scrolls horizontally.
    /// </summary>
    internal class ScrollHelper
    {
        private readonly GridControl _gc;

        public ScrollHelper(GridControl gc)
        {
            _gc = gc;
        }

        public ScrollViewer ScrollViewer { get; private set; }

        public void OnDataGridApplyTemplate()
        {
            if (ScrollViewer != null)
            {
                ScrollViewer.ScrollChanged -= ScrollViewer_ScrollChanged;
            }
            ScrollViewer = _gc.DataGrid.Template?.FindName("DG_ScrollViewer", _gc.DataGrid) as ScrollViewer ?? FindScrollViewer(_gc.DataGrid);
            if (ScrollViewer != null)
            {
                ScrollViewer.ScrollChanged += ScrollViewer_ScrollChanged;
            }
        }

        private static ScrollViewer FindScrollViewer(System.Windows.DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var found = child as ScrollViewer ?? FindScrollViewer(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (e.HorizontalChange != 0 || e.ViewportWidthChange != 0)
            {
                _gc.InternalColumnsVirtualizationHelper.OnHorizontalScrollChanged();
            }
        }

        /// <summary>Scrolls one wheel step left (or right).</summary>
        public void ScrollHorizontally(bool toLeft)
        {
            if (toLeft) ScrollViewer?.LineLeft(); else ScrollViewer?.LineRight();
        }

        /// <summary>Scrolls one wheel step up (or down).</summary>
        public void ScrollVertically(bool up)
        {
            if (up) { ScrollViewer?.LineUp(); ScrollViewer?.LineUp(); ScrollViewer?.LineUp(); } else { ScrollViewer?.LineDown(); ScrollViewer?.LineDown(); ScrollViewer?.LineDown(); }
        }
    }
}
