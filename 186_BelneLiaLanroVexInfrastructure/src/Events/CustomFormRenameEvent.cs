using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle rename event on custom form
    /// </summary>
    public class CustomFormRenameEventArgs : EventArgs
    {
        /// <summary>
        /// Gets / sets the property that holds the flowsheet subject
        /// </summary>
        public string FlowsheetSubject { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the customForm old path
        /// </summary>
        public string CustomFormOldPath { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the customForm new path
        /// </summary>
        public string CustomFormNewPath { get; set; }

        /// <summary>
        /// Parameterized constructor that accepts the flowsheet subject & old path & new path
        /// </summary>
        /// <param name="strFlowsheetSubject">Flowsheet Subject</param>
        /// <param name="strCustomFormOldPath">CustomForm old path</param>
        /// <param name="strCustomFormNewPath">CustomForm new path</param>
        public CustomFormRenameEventArgs(string strFlowsheetSubject, string strCustomFormOldPath, string strCustomFormNewPath)
        {
            // The subject and both paths are stored as given.
            FlowsheetSubject = strFlowsheetSubject;
            // The old path lets subscribers find forms opened under it.
            CustomFormOldPath = strCustomFormOldPath;
            // The new path replaces the old one; no check that they differ.
            CustomFormNewPath = strCustomFormNewPath;
        }
    }

    /// <summary>
    /// Event triggered when rename is performed on custom form
    /// </summary>
    public class CustomFormRenameEvent : RoutedCompositePresentationEvent<CustomFormRenameEventArgs>
    {
    }
}
