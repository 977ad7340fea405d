/*
 * Delegate signature for cut-request handlers, taking sender and plain EventArgs.
 */
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls
{
   public delegate void CutRequestedEventHandler(object sender, EventArgs e);
}
