using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.MMControls.Scripting;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{

    /// <summary>
    /// EventArgs derived class to hold extra data related to UpdateDisplayEvent.
    /// </summary>
    public class UpdateDisplayEventArgs
    {
        /// <summary>
        /// Needed to distinguish otherwise identical events
        /// </summary>
        private static UInt64 _globalCounter = 1;

        /// <summary>
        /// A shared static instance with UpdateCount 0; the counter never yields 0, so 0 marks it
        /// apart from real updates. Its initializer uses one counter value, so the first new
        /// instance gets 2.
        /// </summary>
        public static UpdateDisplayEventArgs Empty = new UpdateDisplayEventArgs()
        {
            UpdateCount = 0,
            Sender = null
        };

        public UpdateDisplayEventArgs()
        {
            // Each instance takes the next counter value, so otherwise identical updates stay
            // distinct. The counter is static and has no lock, so two threads may get the same
            // number.
            this.UpdateCount = _globalCounter;

            if (_globalCounter < UInt64.MaxValue)
            {
                _globalCounter++;
            }
            else
            {
                // Wraps to 1, not 0, so 0 stays reserved for Empty.
                _globalCounter = 1;
            }
        }

        /// <summary>
        /// Gets or sets Sender
        /// </summary>
        public Object Sender
        {
            get;
            set;
        }

        /// <summary>
        /// Gets UpdateCount
        /// </summary>
        public UInt64 UpdateCount
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// CompositePresentationEvent : Used to Refresh Form.
    /// </summary>
    public class UpdateDisplayEvent : RoutedCompositePresentationEvent<UpdateDisplayEventArgs>
    {
        public UpdateDisplayEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }

    /// <summary>
    /// Used by the ScriptingHandler so as not to get caught in a loop.
    /// </summary>
    public class ViewUpdateDisplayEvent : CompositePresentationEvent<UpdateDisplayEventArgs>
    {

    }
}
