/*
 * Defines another composite presentation event that passes a relative help file URL in its
 * arguments; the constructor's optional parameter leaves HelpFileRelativeURL null when it is
 * omitted.
 */
using System;

using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.HtmlHelp.HelpInfrastructure
{
    public class HtmlHelpViewerNavigatingEventArgs : EventArgs
    {
        public HtmlHelpViewerNavigatingEventArgs(string strUrl = null)
        {
            HelpFileRelativeURL = strUrl;
        }
        // The data that the subscriber receives.
        public String HelpFileRelativeURL { get; set; }
    }

    public class HtmlHelpViewerNavigatingEvent : CompositePresentationEvent<HtmlHelpViewerNavigatingEventArgs>
    {
    }
}
