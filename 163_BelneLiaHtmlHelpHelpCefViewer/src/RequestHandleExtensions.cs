/*
 * Extension that hands the owner form to an IRequestHandler and does nothing when the handler is
 * null.
 */
using System.Windows.Forms;
using CefSharp;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
    public static class RequestHandleExtensions
    {
        public static void SetOwnerForm(this IRequestHandler handle, System.Windows.Forms.Form owner)
        {
            if (handle == null)
            {
                return;
            }

            (handle as RequestHandler).SetOwnerForm(owner);
        }
    }
}
