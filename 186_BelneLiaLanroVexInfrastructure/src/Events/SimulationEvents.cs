/*
 * Declares a set of events named for simulation states that share one abstract base, which sets
 * GlobalBroadCast routing in its protected constructor. Each event is paired with its own empty
 * payload class, so a subscriber learns only which state was reached, not any details. Because the
 * payload types all differ, each event is subscribed to separately, and a new simulation event
 * gets the same routing just by deriving from the base.
 */
namespace BelneLia.LanroVex.Infrastructure.Events
{
    using System;
    using BelneLia.Visualisation.CommonShell;

    /// <summary>
    /// Base class for all simulation events
    /// </summary>
    /// <typeparam name="T">Type of the event args.</typeparam>
    public abstract class SimulationEventBase<T> 
        : RoutedCompositePresentationEvent<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationEventBase{T}" /> class.
        /// </summary>
        protected SimulationEventBase()
        {
            //send the event to all embedded global forms
            this.RoutingStrategy = CompositeEventRoutingStrategy.GlobalBroadCast;
        }
    }
 
    #region SimulationReinitialized

    /// <summary>
    /// Like every payload class below, it holds no data and does not derive from EventArgs.
    /// </summary>
    public class SimulationReinitializedEventArgs
    {

    }

    /// <summary>
    /// Adds no members; its routing comes from the SimulationEventBase constructor.
    /// </summary>
    public class SimulationReinitializedEvent
        : SimulationEventBase<SimulationReinitializedEventArgs>
    {
    }

    #endregion

    #region SimulationRunStarted

    public class SimulationRunStartedEventArgs
    {

    }

    public class SimulationRunStartedEvent
        : SimulationEventBase<SimulationRunStartedEventArgs>
    {
    }

    #endregion

    #region SimulationRunPaused

    public class SimulationRunPausedEventArgs
    {

    }

    public class SimulationRunPausedEvent
        : SimulationEventBase<SimulationRunPausedEventArgs>
    {
    }

    #endregion

    #region SimulationRunCompleted

    public class SimulationRunCompletedEventArgs
    {

    }

    public class SimulationRunCompletedEvent
        : SimulationEventBase<SimulationRunCompletedEventArgs>
    {
    }

    #endregion

    #region SimulationRunFailed

    public class SimulationRunFailedEventArgs
    {

    }

    public class SimulationRunFailedEvent
        : SimulationEventBase<SimulationRunFailedEventArgs>
    {
    }

    #endregion

    #region SimulationStatusChanged

    public class SimulationStatusChangedEventArgs
    {

    }

    public class SimulationStatusChangedEvent
        : SimulationEventBase<SimulationStatusChangedEventArgs>
    {
    }

    #endregion

    #region SimulationObjectSolving

    public class SimulationObjectSolvingEventArgs
    {

    }

    public class SimulationObjectSolvingEvent
        : SimulationEventBase<SimulationObjectSolvingEventArgs>
    {
    }

    #endregion

    #region SimulationIntegrationStep

    public class SimulationIntegrationStepEventArgs
    {
    }

    /// <summary>
    /// Same pattern as the rest: an empty payload type, with routing inherited from the base.
    /// </summary>
    public class SimulationIntegrationStepEvent
        : SimulationEventBase<SimulationIntegrationStepEventArgs>
    {
    }

    #endregion

}
