/*
 * Delegate for dragging handlers; the sender is typed DependencyObject, not object.
 */
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public delegate void DragingEventHandler(DependencyObject sender, DraggingEventArgs e);
}
