using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    /// <summary>
    /// The event raised when required to navigate to a specific tab on the Main Form
    /// OR to navigate to the Main Form (with no particular tab in focus)
    /// </summary>
    public class NavigateToFormTabEvent : RoutedCompositePresentationEvent<NavigateToFormTabEventArgs>
    {
        public NavigateToFormTabEvent()
        {
            // CreateInSpecificView, unlike the AllViews routing of most events in this namespace.
            this.RoutingStrategy = CompositeEventRoutingStrategy.CreateInSpecificView;
        }
    }

    /// <summary>
    /// Arguments for the "NavigateToFormTab" event
    /// </summary>
    public class NavigateToFormTabEventArgs : System.EventArgs
    {
        /// <summary>
        /// The Navigator Tree Path to the Model/Scenario (absence indicates "control" is to be returned to the PRD-level Main Form)
        /// </summary>
        public string PSVPath { get; set; }

        /// <summary>
        /// The name of the target "tab" on the Main Form to be "fronted" (absence indicates "control" is to be returned to the PRD-level Main Form)
        /// </summary>
        public string ToTabName { get; set; }

        /// <summary>
        /// The name of the target PSV (indicates that the part in the nav tree path has changed)
        /// </summary>
        public string PRDName { get; set; }

        /// <summary>
        /// No absence rule is documented for Key. Only a null PSVPath or ToTabName means returning
        /// to the PRD-level Main Form.
        /// </summary>
        public PsvModelKey Key { get; set; }
    }
}
