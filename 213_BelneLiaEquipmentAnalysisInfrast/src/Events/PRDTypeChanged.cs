using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{ 
    /// <summary>
    /// EventArgs for a generic property event.
    /// </summary>
    public class PropertyEventArgs : EventArgs
    {
        /// <summary>
        /// The name is not checked, and the public setter lets it change after construction.
        /// </summary>
        public PropertyEventArgs(string name)
        {
            this.PropertyName = name;
        }

        public string PropertyName { get; set; }
    }
    /// <summary>
    /// The CompositePresentationEvent between PropertiesView and DetailsView.
    /// </summary>
    public class PRDTypeChangedEventEx : CompositePresentationEvent<PRDTypeChangedEventArgsEx>
    {
        /// <summary>
        /// Separate from PRDTypeChangedEvent. Its args carry the PRD path and only the new type,
        /// with no old type.
        /// </summary>
        public PRDTypeChangedEventEx() { }
    }

    /// <summary>
    /// EventArgs for a PRDType Changed event
    /// </summary>
    public class PRDTypeChangedEventArgsEx : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fullPRDPath">Full Path of PRD with changed type</param>
        /// <param name="newPRDType">New PRD Type for the PRD.</param>
        public PRDTypeChangedEventArgsEx(string fullPRDPath, ReliefDeviceType newPRDType)
        {
            this.PRDPath = fullPRDPath;
            this.NewPRDType = newPRDType;
        }

        /// <summary>
        /// The full path of the PRD.
        /// </summary>
        public string PRDPath { get; private set; }

        /// <summary>
        /// The new PRD Type.
        /// </summary>
        public ReliefDeviceType NewPRDType { get; private set; }
    }
}
