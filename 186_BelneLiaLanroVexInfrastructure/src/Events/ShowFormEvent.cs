using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Represents the arguments published with a event the navigate to/show a form view.
    /// </summary>
    public class ShowFormEventArgs : EventArgs
    {
        /// <summary>
        /// Parameters starts as an empty dictionary, so subscribers can add to it without a null
        /// check.
        /// </summary>
        public ShowFormEventArgs()
        {
            Parameters = new Dictionary<string, object>();
        }

        /// <summary>
        /// A null dictionary is replaced with an empty one, so Parameters is never null.
        /// </summary>
        public ShowFormEventArgs(IDictionary<string, object> parameters)
        {
            if (parameters != null)
            {
                // The caller's dictionary is stored as given, so later changes made through either
                // reference are seen by both.
                Parameters = parameters;
            }
            else
            {
                Parameters = new Dictionary<string, object>();
            }
        }

        /// <summary>
        /// Gets or sets the type of the form to show.
        /// </summary>
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public Type FormType { get; set; }

        /// <summary>
        /// Gets or sets the PROG-ID of the form to show.
        /// </summary>
        [DefaultValue(null)]
        public string FormProgId { get; set; }

        /// <summary>
        /// Gets or sets the key of the view to show.
        /// </summary>
        [DefaultValue(null)]
        public string FormKey { get; set; }

        /// <summary>
        /// Gets or sets the header to use for the form.
        /// </summary>
        /// <remarks>Pass null try to retrieve the header from the FormKey. </remarks>
        [DefaultValue(null)]
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets parameters to pass to the form to show.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IDictionary<string, object> Parameters { get; private set; }

        /// <summary>
        /// Gets or sets a flag indicating if only results should be shown.
        /// </summary>
        [DefaultValue(null)]
        public bool? ResultsOnly { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating if the new opened form content should be close/ disposed if the form is closing.
        /// </summary>
        /// <remarks>
        /// The parameter should be set as true, if a dialog opened directly from the navigation tree combines and unloaded if it is closed to avoid memory lecked.
        /// </remarks>
        [DefaultValue(null)]
        public bool? CloseContentOnUnload { get; set; }

        /// <summary>
        /// Gets or sets the Path key that shows the location in tree of the object for which the form is being shown.
        /// </summary>
        [DefaultValue(null)]
        public string PathKey { get; set; }
    }
    
    /// <summary>
    /// Represents the event to navigate to/show a form view.
    /// </summary>
    public class ShowFormEvent : CompositePresentationEvent<ShowFormEventArgs>
	{
    }
}
