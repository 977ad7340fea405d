using System.Windows;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Defines the interface to send notification for that data dragging operation is required
    /// </summary>
    public interface INotifyDraggingStarted
    {
        /// <summary>
        /// Called when [data dragging started].
        /// </summary>
        /// <param name="e">The <see cref="BelneLia.WpfControls.Engineering.DataDraggingAnchorEventArgs"/> instance containing the event data.</param>
        void OnDataDraggingStarted(DataDraggingAnchorEventArgs e);
    }
}
