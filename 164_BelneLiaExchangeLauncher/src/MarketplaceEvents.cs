using System;
using System.Linq;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// marketplace login and logout event
    /// </summary>
    public class CalveRiaLogInOutEventArgs : EventArgs
    {
        /// <summary>
        /// indicate event happen from which ui
        /// </summary>
        public FromWhichUI WhoFiredEvent { get; set; }        

        /// <summary>
        /// user's name which has been login success
        /// </summary>
        public string CurrentUserName { get; set; }

        /// <summary>
        /// indicate if success login
        /// </summary>
        public bool IsLoggedIn { get; set; }
        
    }

    /// <summary>
    /// Login/logout notice sent to every subscriber, not routed to a single target.
    /// </summary>
    public class CalveRiaLogInOutEvent : RoutedCompositePresentationEvent<CalveRiaLogInOutEventArgs>
    {
        public CalveRiaLogInOutEvent()
            : base()
        {
            // Broadcast is set in the constructor so every instance reaches every subscriber
            // without the publisher choosing a route.
            base.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }


    /// <summary>
    /// search complete event info
    /// </summary>
    public class CalveRiaSearchCompleteEventArgs : EventArgs
    {
        /// <summary>
        /// indicate if search complete finally
        /// </summary>
        public bool IsSearchComplete { get; set; }        
    }

    /// <summary>
    /// Search-complete notice, broadcast the same way as the login event.
    /// </summary>
    public class CalveRiaSearchCompleteEvent : RoutedCompositePresentationEvent<CalveRiaSearchCompleteEventArgs>
    {
        public CalveRiaSearchCompleteEvent()
            : base()
        {
            // Broadcast so every screen waiting on the search result is told at once.
            base.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }
    
}
