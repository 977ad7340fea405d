/*
 * Delegate for input-change handlers, receiving InputChangedEventArgs rather than plain EventArgs.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public delegate void InputChangedEventHandler(object sender, InputChangedEventArgs e);
}
