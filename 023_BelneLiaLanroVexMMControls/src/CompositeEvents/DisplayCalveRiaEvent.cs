using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class to hold extra data related to DisplayCalveRiaEvent.
    /// </summary>
    public class DisplayCalveRiaEventArgs : EventArgs
    {
        /// <summary>
        /// Gets Content types array string. 
        /// The array sequance should be the same as that on the Search Portal.
        /// Values are: flowsheets process models components unitoperations equipment-components pumps posters refinery custom
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// Gets Free text to search on.
        /// </summary>
        public String SearchString { get; set; }

        /// <summary>
        /// Gets and sets the additional business parameters, which is used to take extra parameters out of a flowsheet via searching.
        /// </summary>
        public Dictionary<string, Object> DictAdditionalBusinessParameters;

        /// <summary>
        /// Gets and sets the additional business parameter display name, which is used to display the extra parameter on the UI.
        /// </summary>
        public Dictionary<string, string> DictABPDisplayName;

        /// <summary>
        /// Gets Search portal purpose's display actual name.
        /// </summary>
        public string PurposeDisplayName { get; set; }
        
        /// <summary>
        /// Gets Search portal purpose's code name.
        /// </summary>
        public string PurposeCodeName { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayCalveRiaEventArgs" /> class.
        /// Do NOT set null to sPurposeDisplayName and sPurposeCodeName. If any CalveRia operation involked, an exception will be throwed.
        /// </summary>
        /// <param name="sContentType">Mandatory: Flowsheets.</param>
        /// <param name="sSearchString">Mandatory: Free text to search on.</param>
        /// <param name="sPurposeDisplayName">Mandatory: Search portal purpose's display actual name.</param>
        /// <param name="sPurposeCodeName">Mandatory: Search portal purpose's code name.</param>
        public DisplayCalveRiaEventArgs(string sContentType, string sSearchString, string sPurposeDisplayName, string sPurposeCodeName)
        {
            // None of the four strings is checked; per the constructor summary, null purpose names
            // cause a failure later, when an exchange operation runs.
            this.ContentType = sContentType;
            this.SearchString = sSearchString;
            this.PurposeDisplayName = sPurposeDisplayName;
            this.PurposeCodeName = sPurposeCodeName;

            // Both dictionaries are created empty here, so callers can add entries without a null
            // check; a null from the caller is not possible through this constructor.
            this.DictAdditionalBusinessParameters = new Dictionary<string, Object>();

            this.DictABPDisplayName = new Dictionary<string, string>();
        }
    }

    /// <summary>
    /// CompositePresentationEvent : used to do a Search
    /// </summary>
    public class DisplayCalveRiaEvent : RoutedCompositePresentationEvent<DisplayCalveRiaEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayCalveRiaEvent" /> class.
        /// </summary>
        public DisplayCalveRiaEvent()
        {
            // Routed to the originator and its ancestors.
            this.RoutingStrategy = Visualisation.CommonShell.CompositeEventRoutingStrategy.OriginatorAndAncestors;
        }
    }
}
