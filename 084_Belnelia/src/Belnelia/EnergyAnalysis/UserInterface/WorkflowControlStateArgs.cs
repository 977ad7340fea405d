using System.ComponentModel;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="WorkflowControlStateEvent"/>
    /// </summary>
    public class WorkflowControlStateArgs
    {
        /// <summary>
        /// Default value is 'WorkflowControl.UnKnow'.
        /// </summary>
        [DefaultValue(WorkflowControl.Unknow)]
        public WorkflowControl ControlType;
        /// <summary>
        /// object.
        /// </summary>
        [DefaultValue(null)]
        public object State;
    }

    /// <summary>
    /// Carries which workflow control changed, plus an untyped State for handlers to cast.
    /// </summary>
    public class WorkflowControlStateEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<WorkflowControlStateArgs>
    {

    }
}
