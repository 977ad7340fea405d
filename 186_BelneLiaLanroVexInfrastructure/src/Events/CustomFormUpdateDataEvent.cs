using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle updation from tree views to custom form
    /// </summary>
    public class CustomFormUpdateDataEventArgs : EventArgs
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
        public CustomFormUpdateDataEventArgs(string strFlowsheetSubject, string strCustomFormPath)
        {
            // Same payload as the layout event, but signals data changes instead.
            FlowsheetSubject = strFlowsheetSubject;
            // Path of the custom form whose data should refresh from the trees.
            CustomFormPath = strCustomFormPath;
        }
    }

    /// <summary>
    /// Event triggered when some change is performed on the Tree View
    /// changes reflected on custom form (no update back to trees happens)
    /// </summary>
    public class CustomFormUpdateDataEvent : RoutedCompositePresentationEvent<CustomFormUpdateDataEventArgs>
    {
    }
}
