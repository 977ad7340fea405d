using System;
using System.Windows.Forms;
using CefSharp;
using BelneLia.HtmlHelp.HelpInfrastructure;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
    /// <summary>
    /// Tells the host about every help page the browser moves to. The browser asks on its own thread,
    /// so the notification is passed through the owner form to the UI thread when one is set.
    /// </summary>
    internal partial class RequestHandler : IRequestHandler
    {
        private Form myOwnerForm;
        private HelpTopicNotifyExtern HelpLinkNotifyExtern;

        public void SetOwnerForm(Form owner)
        {
            myOwnerForm = owner;
        }

        public void HookupEventHandlers(HelpTopicNotifyExtern HelpNotifyExtern)
        {
            HelpLinkNotifyExtern = HelpNotifyExtern;
        }

        public void UnhookEventHandlers()
        {
            HelpLinkNotifyExtern = null;
        }

        /// <summary>
        /// Never cancels. The link passed on is the part from '#' (the topic within the help), or the
        /// whole URL when it has none: "file:///C:/Help/index.htm#cshid=12" gives "#cshid=12".
        /// </summary>
        public bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
        {
            HelpTopicNotifyExtern notifyExtern = HelpLinkNotifyExtern;
            if (notifyExtern == null || request == null || String.IsNullOrEmpty(request.Url))
            {
                return false;
            }

            string strUrl = request.Url;
            int iPos = strUrl.IndexOf('#');
            string strLink = iPos < 0 ? strUrl : strUrl.Substring(iPos);

            if (myOwnerForm != null && !myOwnerForm.IsDisposed)
            {
                myOwnerForm.InvokeOnUiThreadIfRequired(() => notifyExtern(strLink));
            }
            else
            {
                notifyExtern(strLink);
            }
            return false;
        }
    }
}
