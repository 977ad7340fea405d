/*
 * Defines a composite presentation event whose arguments carry a relative help file URL to
 * subscribers; HelpFileRelativeURL stays null when the arguments are built without one.
 */
using System;

using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.HtmlHelp.HelpInfrastructure
{
    public class HtmlHelpShowHelpViewerEventArgs : EventArgs
    {
        public HtmlHelpShowHelpViewerEventArgs(string strFileUrl = null)
        {
            HelpFileRelativeURL = strFileUrl;
        }

        // The data that the subscriber receives.
        public String HelpFileRelativeURL { get; set; }
    }

    public class HtmlHelpShowHelpViewerEvent : CompositePresentationEvent<HtmlHelpShowHelpViewerEventArgs>
    {
    }
}
