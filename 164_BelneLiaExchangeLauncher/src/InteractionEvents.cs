using System;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// request marketplace ui to do search
    /// </summary>
    public class RequestCalveRiaDoSearchEventArgs : EventArgs
    {
        /// <summary>
        /// context used for search
        /// </summary>
        public StartContext Context { get; set; }
    }

    /// <summary>
    /// Asks the marketplace UI to search with the given context; broadcast so any open marketplace
    /// screen can respond.
    /// </summary>
    public class RequestCalveRiaDoSearchEvent : RoutedCompositePresentationEvent<RequestCalveRiaDoSearchEventArgs>
    {
        public RequestCalveRiaDoSearchEvent()
            : base()
        {
            base.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    /// <summary>
    /// event args for the event raised by
    /// 12.2.1 after user login successfully, or
    /// 12.2.2 after click refresh button in FrontPage Control.
    /// </summary>
    public class UIRefreshEventArg : EventArgs
    {
        /// <summary>
        /// Defaults to true, so a refresh only redoes the search unless a sender sets false to
        /// rebuild the UI structure.
        /// </summary>
        private bool _IsJustRefreshSearch = true;

        /// <summary>
        /// Product link the refreshed UI should use.
        /// </summary>
        public IProductCommunication ProductCommunicator { get; set; }

        /// <summary>
        /// for performance consideration, when in the refresh context,
        /// if the refresh is triggered by search once, then no need
        /// to construct UI structure again.
        /// </summary>
        public bool IsJustRefreshSearch
        {
            get
            {
                return _IsJustRefreshSearch;
            }
            set
            {
                _IsJustRefreshSearch = value;
            }
        }
    }
}
