/*
 * Raises a Siblings-routed event whose only payload is a block path.
 */
namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

	public class ResultGridRefreshEvent : RoutedCompositePresentationEvent<ResultGridRefreshEventEventArgs>
	{
		public ResultGridRefreshEvent()
		{
			// Set in the constructor, so each new instance starts with Siblings routing.
			this.RoutingStrategy = Visualisation.CommonShell.CompositeEventRoutingStrategy.Siblings;
		}
	}

    /// <summary>
    /// ResultGridRefreshEventEventArgs event Args
    /// </summary>
    public class ResultGridRefreshEventEventArgs : EventArgs
    {
        /// <summary>
        /// Null until the publisher sets it; nothing here checks it.
        /// </summary>
        public string BlockPath
        {
            get;
            set;
        }
    }
}
