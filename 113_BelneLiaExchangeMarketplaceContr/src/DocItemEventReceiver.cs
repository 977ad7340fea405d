/*
 * Builds a DocItemEventArg for each user action on a document (launching, viewing details, product
 * actions, viewing documents, full text, attachments) and raises it through one event on a
 * process-wide receiver. Each After* method sets ActionType, DocItem and a detail source, adds
 * string entries to OtherInformations, then invokes the delegate only when a handler is attached.
 * Callers get the receiver from GetInstance, subscribe through OnAfterAction, then call the After*
 * method that matches the action.
 */
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using System;


namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Event receiver for document event.
    /// </summary>
    internal class DocItemEventReceiver
    {
        // Gets the shared instance.
        public static DocItemEventReceiver GetInstance()
        {
            // The outer check skips the lock once the instance exists; the inner check stops two
            // threads that both saw null from creating two instances.
            if (_Instance == null)
            {
                lock (_Lock)
                {
                    if (_Instance == null)
                    {
                        _Instance = new DocItemEventReceiver();
                    }
                }
            }
            return _Instance;
        }

        /// <summary>
        /// Stays null until a handler subscribes, which is why every After* method checks it before
        /// invoking.
        /// </summary>
        private event DocItemAction _EventAfterAction;
        /// <summary>
        /// Explicit accessors expose only add and remove, so the event can be raised only from
        /// inside this class.
        /// </summary>
        public event DocItemAction OnAfterAction
        {
            add
            {
                _EventAfterAction += value;
            }
            remove { _EventAfterAction -= value; }
        }

        /// <summary>
        /// Fires when download or view in new tab.
        /// </summary>
        /// <param name="docItem">Current document.</param>
        public void AfterLaunch(DocumentSetInfoUIx docItem, IViewDetails iDetails, Invoker source, string fileName, bool isDownload)
        {
            DocItemEventArg arg = new DocItemEventArg();
            arg.ActionType = OperationType.DetailsAction;
            arg.DocItem = docItem;
            // A null iDetails means the launch did not come from a details view, so it is tagged
            // ViewInBrowser.
            if (iDetails == null)
            {
                arg.WhereDetailSourceFrom = DetailSource.ViewInBrowser;
            }
            else
            {
                arg.WhereDetailSourceFrom = iDetails.WhereDetailSourceFrom;
            }
            // Any source other than Invoker.Download is recorded as "Viewinnewtab". IsDownload is
            // stored on its own, so a Download source with isDownload false gives "Download" and
            // "false".
            arg.OtherInformations.Add("DetailsAction", source == Invoker.Download ? "Download" : "Viewinnewtab");
            arg.OtherInformations.Add("FileName", fileName);
            arg.OtherInformations.Add("IsDownload", isDownload ? "true" : "false");
            if (_EventAfterAction != null)
            {
                _EventAfterAction(arg);
            }
        }

        public void AfterViewDetails(DocumentSetInfoUIx docItem, IViewDetails iDetails)
        {
            DocItemEventArg arg = new DocItemEventArg();
            arg.ActionType = OperationType.ViewDetails;
            arg.DocItem = docItem;
            // iDetails must be non-null here, because this method has no fallback source like the
            // other overloads.
            arg.WhereDetailSourceFrom = iDetails.WhereDetailSourceFrom;
            if (_EventAfterAction != null)
            {
                _EventAfterAction(arg);
            }
        }

        public void AfterProductAction(DocumentSetInfoUIx docItem, string actionCodeName)
        {
            DocItemEventArg arg = new DocItemEventArg();
            arg.ActionType = OperationType.ProductAction;
            arg.DocItem = docItem;
            // Product actions are always tagged Kb, whatever the caller.
            arg.WhereDetailSourceFrom = DetailSource.Kb;
            arg.OtherInformations.Add("ActionName", actionCodeName);
            if (_EventAfterAction != null)
            {
                _EventAfterAction(arg);
            }
        }

        public void AfterViewDocument(DocumentSetInfoUIx docItem, string fileName)
        {
            DocItemEventArg arg = new DocItemEventArg();
            arg.ActionType = OperationType.ViewDocument;
            arg.DocItem = docItem;
            arg.WhereDetailSourceFrom = DetailSource.Kb;
            arg.OtherInformations.Add("FileName", fileName);
            if (_EventAfterAction != null)
            {
                _EventAfterAction(arg);
            }
        }

        /// <summary>
        /// Differs from the two-argument overload by taking the source from iDetails and falling
        /// back to ViewInBrowser when it is null.
        /// </summary>
        public void AfterViewDocument(DocumentSetInfoUIx docItem, string fileName, IViewDetails iDetails)
        {
            DocItemEventArg arg = new DocItemEventArg();
            arg.ActionType = OperationType.ViewDocument;
            arg.DocItem = docItem;
            if (iDetails == null)
            {
                arg.WhereDetailSourceFrom = DetailSource.ViewInBrowser;
            }
            else
            {
                arg.WhereDetailSourceFrom = iDetails.WhereDetailSourceFrom;
            }
            arg.OtherInformations.Add("FileName", fileName);
            if (_EventAfterAction != null)
            {
                _EventAfterAction(arg);
            }
        }

        public void AfterViewKBFullText(DocumentSetInfoUIx docItem, IViewDetails iDetails)
        {
            DocItemEventArg arg = new DocItemEventArg();
            arg.ActionType = OperationType.ViewKBFullText;
            arg.DocItem = docItem;
            if (iDetails == null)
            {
                // Without a details view, full-text views fall back to the KB retrieve view
                // source.
                arg.WhereDetailSourceFrom = DetailSource.KbRetriveView;
            }
            else
            {
                arg.WhereDetailSourceFrom = iDetails.WhereDetailSourceFrom;
            }
            if (_EventAfterAction != null)
            {
                _EventAfterAction(arg);
            }
        }

        public void AfterDownloadKBAttachments(DocumentSetInfoUIx docItem, string fileName, bool isDownloadAll)
        {
            DocItemEventArg arg = new DocItemEventArg();
            // isDownloadAll chooses between DownloadKBAttachments and OpenKBAttachments; both use
            // the KbRetriveView source and the same FileName key.
            if (isDownloadAll)
            {
                arg.ActionType = OperationType.DownloadKBAttachments;
            }
            else
            {
                arg.ActionType = OperationType.OpenKBAttachments;
            }
            arg.DocItem = docItem;
            arg.WhereDetailSourceFrom = DetailSource.KbRetriveView;
            arg.OtherInformations.Add("FileName", fileName);
            if (_EventAfterAction != null)
            {
                _EventAfterAction(arg);
            }
        }

        private static DocItemEventReceiver _Instance;
        private static readonly object _Lock = new object();
        /// <summary>
        /// The private constructor means every caller shares the single instance from GetInstance.
        /// </summary>
        private DocItemEventReceiver() { }
    }

    public class DocItemEventArg : EventArgs
    {
        public DocItemEventArg()
        {
            // The dictionary is created here and its setter is private, so the After* methods can
            // Add without null checks. Each method adds each key only once to a fresh arg, so Add
            // never sees a duplicate key.
            OtherInformations = new System.Collections.Generic.Dictionary<string, string>();
        }

        /// <summary>
        /// Gets/Sets where the detail view is from.
        /// </summary>
        public DetailSource WhereDetailSourceFrom { get; set; }

        /// <summary>
        /// Gets/Sets the operation type of the action.
        /// </summary>
        public OperationType ActionType { get; set; }

        /// <summary>
        /// Gets/Sets the operated document.
        /// </summary>
        public DocumentSetInfoUIx DocItem { get; set; }

        /// <summary>
        /// Gets/Sets other informations.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> OtherInformations { get; private set; }
    }
}
