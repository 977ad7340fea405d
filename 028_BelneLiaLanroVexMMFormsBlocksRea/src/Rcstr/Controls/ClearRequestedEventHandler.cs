/*
 * Delegate signature for clear-request handlers, taking sender and plain EventArgs.
 */
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public delegate void ClearRequestedEventHandler(object sender, EventArgs e);
}
