using System;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{

    /// <summary>
    /// EventArgs derived class for SelectEOVariables . This class is used to
    /// hold extra data related to  SelectEOVariables.
    /// </summary>
    public class SelectEOVariablesArgs : EventArgs
    {
        /// <summary>
        /// Root path of the EO Data Browser to take the EO variables from.
        /// </summary>
        public String Path
        {
            get;
            set;
        }
        /// <summary>
        /// Default Variabled the select dialog should select.
        /// </summary>
        public String Query
        {
            get;
            set;
        }
        /// <summary>
        /// DialogResult of the Select EO Variable operation.  
        /// </summary>
        public Boolean? DialogResult
        {
            // Null until the dialog sets it; the publisher reads it after publishing.
            get;
            set;
        }
        /// <summary>
        /// User selection in return as single instance or collection of instances.  
        /// </summary>
        public ICollection<String> Selection
        {
            // Written by the handler; with MultiSelect false it should hold one item, though
            // nothing here checks that.
            get;
            set;
        }
        /// <summary>
        /// Apply single or multi selection to the Select dialog
        /// </summary>
        public Boolean MultiSelect
        {
            // Defaults to false, meaning single selection.
            get;
            set;
        }
    }

    /// <summary>
    /// CompositePresentationEvent : Used to invoke the Select EO Variables dialog.
    /// </summary>
    public class SelectEOVariables : CompositePresentationEvent<SelectEOVariablesArgs>
    { 
    }
}
