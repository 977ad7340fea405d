#region Using Directives
using Infragistics.Windows.Editors;
#endregion

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Event data of a drag started from a <see cref="DataDraggingAnchor"/> (or another dragging source): the element
    /// whose data is dragged, and the data object that handlers fill before the drag begins.
    /// </summary>
    public class DataDraggingAnchorEventArgs : System.Windows.RoutedEventArgs
    {
        public DataDraggingAnchorEventArgs(System.Windows.DependencyObject draggingSource)
        {
            DraggingSource = draggingSource;
            DataObject = new System.Windows.DataObject();
        }

        public System.Windows.DependencyObject DraggingSource { get; private set; }

        public System.Windows.DataObject DataObject { get; private set; }
    }
}
