/*
 * Declares a handler type that takes a sender and event data and returns a boolean.
 */
using System;

namespace BelneLia.Exchange.MarketplaceControlWpf.BrowseHistory
{
    public delegate bool IsNeededToUpdateHandler(object sender, EventArgs e);
}
