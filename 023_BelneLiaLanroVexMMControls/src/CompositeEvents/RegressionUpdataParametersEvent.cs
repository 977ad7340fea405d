namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// Event to request all the regression form to update parameters based on the input regression name
    /// </summary>
    public class RegressionUpdataParametersEvent : RoutedCompositePresentationEvent<RegressionUpdataParametersEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegressionUpdataParametersEvent" /> class.
        /// </summary>
        public RegressionUpdataParametersEvent()
        {
            // Broadcast, so every regression form hears the request, not only the form that
            // raised it and the containers above it.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    /// <summary>
    /// RegressionUpdataParametersEvent event Args
    /// </summary>
    public class RegressionUpdataParametersEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets current regression name to update
        /// </summary>
        public string CurrentRegName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets get current parameter
        /// </summary>
        public string CurrentParameter
        {
            // Has a private setter and the constructor never assigns it, so it is always null
            // unless set inside this class.
            get;
            private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegressionUpdataParametersEventArgs" /> class.
        /// </summary>
        /// <param name="currentRegressionName">The current regression name</param>
        public RegressionUpdataParametersEventArgs(string currentRegressionName)
        {
            // Only the regression name is taken; handlers match on it to pick which regression's
            // parameters to refresh.
            this.CurrentRegName = currentRegressionName;
        }
    }
}
