/*
 * Holds a news entry's title, link, edit flag and the callback that opens its link.
 */
using System;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// This class is used to show the news
    /// </summary>
    public class NewsInformation
    {
        public string Title { get; set; }
        public Uri NewsUri { get; set; }
        public bool CanEditNews { get; set; }

        public Action<Uri> OpenNewsLinkAction { get; set; }
    }
}
