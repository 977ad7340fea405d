/*
 * Delegate signature for paste-request handlers, taking sender and plain EventArgs.
 */
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public delegate void PasteRequestedEventHandler(object sender, EventArgs e);
}
