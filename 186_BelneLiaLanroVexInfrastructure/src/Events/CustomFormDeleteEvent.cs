using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle delete event on custom form
    /// </summary>
    public class CustomFormDeleteEventArgs : EventArgs
    {
        /// <summary>
        /// Gets / sets the property that holds the flowsheet subject
        /// </summary>
        public string FlowsheetSubject { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the customForm path
        /// </summary>
        public string CustomFormPath { get; set; }

        /// <summary>
        /// Parameterized constructor that accepts the flowsheet subject and path
        /// </summary>
        /// <param name="strFlowsheetSubject">Flowsheet Subject</param>
        /// <param name="strCustomFormPath">CustomForm Path</param>
        public CustomFormDeleteEventArgs(string strFlowsheetSubject, string strCustomFormPath)
        {
            // The subject and path identify the deleted custom form.
            FlowsheetSubject = strFlowsheetSubject;
            // Not validated; subscribers should handle null or unknown paths.
            CustomFormPath = strCustomFormPath;
        }
    }

    /// <summary>
    /// Event triggered when delete is performed on custom form
    /// </summary>
    public class CustomFormDeleteEvent : RoutedCompositePresentationEvent<CustomFormDeleteEventArgs>
    {
    }
}
