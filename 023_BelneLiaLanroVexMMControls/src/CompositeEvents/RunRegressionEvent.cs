namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using System.Collections.Generic;
    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// Event for run regression form
    /// </summary>
    public class RunRegressionEvent : RoutedCompositePresentationEvent<RunRegressionEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RunRegressionEvent" /> class.
        /// </summary>
        public RunRegressionEvent()
        {
            // Routed to the originator and its ancestors only.
            this.RoutingStrategy = CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }

    /// <summary>
    /// RunRegressionEvent event Args
    /// </summary>
    public class RunRegressionEventArgs : EventArgs
    {
        /// <summary>
        /// Gets get the regression name list
        /// </summary>
        public IEnumerable<string> RegressionNameList
        {
            get;
            private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RunRegressionEventArgs" /> class.
        /// </summary>
        /// <param name="regressionNameList">The input regression name</param>
        public RunRegressionEventArgs(IEnumerable<string> regressionNameList)
        {
            this.RegressionNameList = regressionNameList;
        }
    }
}
