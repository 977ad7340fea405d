using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// ListView item that gets selected when the mouse button is released rather than pressed.
    /// </summary>
    public class AdapterListViewItem : ListViewItem
    {
        /// <summary>
        /// Forces the mouse click to stay within this item.
        /// </summary>
        /// <param name="e">Mouse button event args.</param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Marking the press handled and capturing the mouse delays the selection until
            // release, so dragging off the item does not select it.
            e.Handled = true;
            this.CaptureMouse();
        }

        /// <summary>
        /// Lets the mouse click finish.
        /// </summary>
        /// <param name="e">Mouse button event args.</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (this.IsMouseCaptured)
            {
                // The base press handler runs only now, on release, and only if capture was kept;
                // this is what selects the item.
                base.OnMouseLeftButtonDown(e);
                this.ReleaseMouseCapture();
            }

            base.OnMouseLeftButtonUp(e);
        }
    }
}
