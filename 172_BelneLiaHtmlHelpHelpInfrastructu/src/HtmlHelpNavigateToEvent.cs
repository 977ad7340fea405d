/*
 * Defines a composite presentation event whose arguments carry a help topic URL to subscribers;
 * HelpTopicUrl stays null when the arguments are built without a URL.
 */
using System;

using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.HtmlHelp.HelpInfrastructure
{
    public class HtmlHelpNavigateToEventArgs : EventArgs
    {
        public HtmlHelpNavigateToEventArgs( string strUrl = null )
        {
            HelpTopicUrl = strUrl;
        }

        // The data that the subscriber receives.
        public String HelpTopicUrl { get; set; }
    }

    public class HtmlHelpNavigateToEvent : CompositePresentationEvent<HtmlHelpNavigateToEventArgs>
    {
    }
}
