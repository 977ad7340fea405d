namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    public class RequestingClosingEvent : RoutedCompositePresentationEvent<RequestingClosingEventArgs>
	{
		public RequestingClosingEvent()
		{
			// Sibling routing means forms sharing the same parent see the request, so any of them
			// can veto the close.
			this.RoutingStrategy = Visualisation.CommonShell.CompositeEventRoutingStrategy.Siblings;
		}
	}

    /// <summary>
    /// RequestingClosing event Args
    /// </summary>
    public class RequestingClosingEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether subscriber(s) should stop closing
        /// </summary>
        public bool StopClosing
        {
            get;
            set;
        }
    }
}
