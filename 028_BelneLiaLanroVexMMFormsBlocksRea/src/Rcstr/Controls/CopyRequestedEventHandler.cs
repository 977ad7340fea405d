/*
 * Delegate signature for copy-request handlers, taking sender and plain EventArgs.
 */
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public delegate void CopyRequestedEventHandler(object sender, EventArgs e);
}
