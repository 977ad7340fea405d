using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle updation from tree views to custom form
    /// </summary>
    public class CustomFormLayoutChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets / sets the property that holds the flowsheetSubject
        /// </summary>
        public string FlowsheetSubject { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the customForm's path
        /// </summary>
        public string CustomFormPath { get; set; }

        /// <summary>
        /// Parameterized constructor that accepts the flowsheet subject & customForm path
        /// </summary>
        /// <param name="strFlowsheetSubject">Flowsheet Subject</param>
        /// <param name="strCustomFormPath">CustomForm Path</param>
        public CustomFormLayoutChangedEventArgs(string strFlowsheetSubject, string strCustomFormPath)
        {
            // Identifies which custom form's layout changed.
            FlowsheetSubject = strFlowsheetSubject;
            // Updates go to the form only; nothing flows back to the trees.
            CustomFormPath = strCustomFormPath;
        }
    }

    /// <summary>
    /// Event triggered when some change is performed on the Tree View of custom form
    /// changes reflected on custom form (no update back to trees happens)
    /// </summary>
    public class CustomFormLayoutChangedEvent : RoutedCompositePresentationEvent<CustomFormLayoutChangedEventArgs>
    {
    }
}
