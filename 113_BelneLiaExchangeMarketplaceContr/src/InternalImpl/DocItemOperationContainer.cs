/*
 * Coordinates what happens when a user asks to view a document set, an attachment or a help page,
 * and decides whether that view may go ahead. The public constructor builds the background, login,
 * license, download and details managers and keeps them for the life of this component.
 * ViewInNewTab and the attachment methods can require a login and then a purchase check before
 * they pick a viewer from the action's ViewerType. CheckPurchase asks the download log service
 * about the user's subscription and trial, and ShowPurchaseDialog records a purchase request and
 * opens the order page. The remaining methods fill document set info from a local manifest and
 * load the SPDF XML from disk or the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Downloader;
using System.IO;
using System.Windows;
using System.Net;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;
using BelneLia.HtmlHelp.HelpInfrastructure;
using System.ComponentModel;
using BelneLia.Exchange.MarketplaceControlWpf.Screens;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using System.Windows.Input;
using System.Diagnostics;
using System.Windows.Controls;
using System.Web;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    /// <summary>
    /// A Component, so disposing it raises Disposed, and the handler hooked in the parameterless
    /// constructor passes disposal on to every manager it owns.
    /// </summary>
    public class DocItemOperationContainer : Component
    {
        /// <summary>
        /// The main UI passed to the public constructor. Dialogs are parented to its window, and
        /// view requests are raised through its DoViewInNewTabEvent.
        /// </summary>
        private IMainControl _IMainControl;
        /// <summary>
        /// Taken from LoginManager.GetLoginManagerInstance rather than constructed here. It is
        /// checked before any view whose action sets NeedLogIn.
        /// </summary>
        private LoginManager _LoginManager;
        private DetailsViewContainer _DetailsViewManager;
        /// <summary>
        /// Shows the license agreement that ShowPurchaseDialog requires before a purchase when the
        /// document set names an AgreementFile.
        /// </summary>
        private LicenseViewContainer _LicenseViewManager;
        /// <summary>
        /// Used when an attachment is handed back to the host through DownloadCompleted.
        /// </summary>
        private DownloadViewContainer _DownloadViewManager;
        /// <summary>
        /// Created before the login manager because that manager receives it at construction.
        /// </summary>
        private BackgoundThreadContainer _BackgroundManager;
        public IMainControl MainControlCur
        {
            get
            {
                return _IMainControl;
            }
        }

        public LoginManager LoginManagerCur
        {
            get
            {
                return _LoginManager;
            }
        }

        public DetailsViewContainer DetailsViewManagerCur
        {
            get
            {
                return _DetailsViewManager;
            }
        }

        public DownloadViewContainer DownloadViewContainerCur
        {
            get
            {
                return _DownloadViewManager;
            }
        }

        public LicenseViewContainer LicenseViewManagerCur
        {
            get
            {
                return _LicenseViewManager;
            }
        }
        /// <summary>
        /// The same instance that was passed to the login manager. WaitBackgroundWorkerCompleted is
        /// called on the main control's BackgroundManager instead.
        /// </summary>
        public BackgoundThreadContainer BackgroundManager
        {
            get
            {
                return _BackgroundManager;
            }
        }
        /// <summary>
        /// Hooks the Disposed handler. Every instance built through the public constructor chains
        /// through here, so its managers are released with it.
        /// </summary>
        private DocItemOperationContainer()
            : base()
        {
            InitializeComponent();

            this.Disposed += new EventHandler(DocItemOperationContainer_Disposed);
        }

        /// <summary>
        /// Designer constructor. It does not hook Disposed, so the managers would not be released
        /// through that handler when this path is used.
        /// </summary>
        private DocItemOperationContainer(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The background manager must exist before the login manager that
        /// takes it. All three view containers are constructed before any Initialize runs, so an
        /// Initialize that reads another manager through this container's properties finds it
        /// already set.
        /// </summary>
        public DocItemOperationContainer(IMainControl mainUI)
            : this()
        {
            // A null main UI is rejected at once. Every later method dereferences _IMainControl
            // without checking it.
            if (null == mainUI)
            {
                throw new ArgumentNullException("mainUI");
            }

            _IMainControl = mainUI;

            _BackgroundManager = new BackgoundThreadContainer(mainUI);
            _LoginManager = LoginManager.GetLoginManagerInstance(mainUI, _BackgroundManager);
            _LicenseViewManager = new LicenseViewContainer(this);
            _DownloadViewManager = new DownloadViewContainer(this);
            _DetailsViewManager = new DetailsViewContainer(this);
            _LicenseViewManager.Initialize();
            _DownloadViewManager.Initialize();
            _DetailsViewManager.Initialize();

            // Called last, after every manager is in place.
            InternalEventListener.StartListen();
        }

        /// <summary>
        /// Runs an action's "view in new tab" request. Login and purchase are gated first, then the
        /// work goes to a web browser, a training viewlet, an online download, the help viewer or a
        /// new tab, and finally an after-view notification is sent. Returning early, on a failed
        /// login, a failed purchase check or a missing site URL, skips that notification.
        /// </summary>
        public void ViewInNewTab(DocumentSetInfoUIx info, IViewDetails details, ActionItem actionItem, Invoker invoker)
        {
            ShowViewerExtArgs extArgs = new ShowViewerExtArgs();
            extArgs.DocInfo = info;
            // FileURI stays empty on this path. The tab viewer receives the document info and
            // details control instead of a file path.
            extArgs.FileURI = String.Empty;
            string fileName = String.Empty;
            extArgs.MainOwner = this._IMainControl;
            extArgs.CurrentAction = actionItem;

            // isLicDoc selects the notification sent at the end. fileName is used only as the file
            // name passed to AfterLaunch.
            bool needLogIn = false;
            bool isLicDoc = false;
            ActionItem.LaunchOrViewParameter vInNewTabPara = actionItem.ViewInNewTabPara;
            // The view purpose only decides which file name is reported after the view. The viewer
            // actually used is chosen later from vInNewTabPara.Viewer. A purpose not listed here
            // leaves fileName empty.
            switch (vInNewTabPara.ViewPurpose)
            {
                case ViewPurpose.DocumentView://View document by URL
                    fileName = info.SPDFFileName;
                    break;
                case ViewPurpose.FileView://View document file
                    fileName = vInNewTabPara.ViewFileNameOrPath;
                    break;
                // The long description is reported through AfterViewKBFullText, not AfterLaunch.
                // Its name is the set's relative URL with "_longdescription.rtf" appended.
                case ViewPurpose.ViewLongDescription:
                    fileName = info.DocumentSetRelativeUrl + "_longdescription.rtf";
                    isLicDoc = true;
                    break;
                case ViewPurpose.LoadQuickRefPage:
                case ViewPurpose.LoadCustomPage:
                    fileName = vInNewTabPara.ViewFileNameOrPath;
                    break;
            }

            extArgs.ShowType = vInNewTabPara.Viewer;
            needLogIn = vInNewTabPara.NeedLogIn;
            // The login gate. A user who is not logged in is prompted, and a cancelled or failed
            // login ends the request with nothing opened and no notification sent.
            if (needLogIn)
            {
                if (!this._LoginManager.IsLoggedIn)
                {
                    if (!this._LoginManager.Login())
                    {
                        return;
                    }
                }
                // Blocks until the all-history background worker has finished, before the purchase
                // state is queried.
                this._IMainControl.BackgroundManager.WaitBackgroundWorkerCompleted(WorkerName.BackgroundWorkerAllHistory);
                bool purchased = false;
                // A false result means the user may not view the document now, either because
                // purchase is required or because the state could not be read, so the request
                // stops. The purchased flag is not used here.
                bool needTry = CheckPurchase(info, out purchased);
                if (!needTry)
                {
                    return;
                }
            }

            // Each viewer kind has its own branch. Only the branch that falls to the else opens a
            // tab in this application.
            if (vInNewTabPara.Viewer == ViewerType.OpenWebPage)
            {
                // For a server-customized path, ViewFileNameOrPath is a path relative to the
                // community site and is appended to SecureServiceHelper.CommunitySiteUrl.
                if (vInNewTabPara.WhereDataFrom == ActionItem.DataSourceType.ServerCustomizedPath)
                {
                    string communitySiteUrl = SecureServiceHelper.CommunitySiteUrl;
                    string nuggetUrl = vInNewTabPara.ViewFileNameOrPath;

                    if (!string.IsNullOrEmpty(communitySiteUrl) && !string.IsNullOrEmpty(nuggetUrl))
                    {
                        Commons.OpenByIE(communitySiteUrl + nuggetUrl, false);
                    }
                    else
                    {
                        // If either part is empty, an error box is shown and the method returns
                        // before the after-launch notification.
                        string message = ResourceLoader.LoadString("ErrorOpenWebBrowser");
                        string caption = ResourceLoader.LoadString("Error");
                        MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                        return;
                    }
                }
                else
                {
                    // In any other case, ViewFileNameOrPath is already the full address to open.
                    Commons.OpenByIE(vInNewTabPara.ViewFileNameOrPath, false);
                }
            }
            else if (vInNewTabPara.Viewer == ViewerType.AESTrainingNugget)
            {
                // The training viewlet opens with the login name and password stored by
                // BasicAuthenticationWebsiteLogonHelper.
                NetworkCredential credential =
                    new NetworkCredential
                    {
                        UserName = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName(),
                        Password = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword()
                    };

                AESTrainingDoc aesDoc = new AESTrainingDoc();
                aesDoc.Credential = credential;
                aesDoc.OpenViewlet(info);
            }
            else if (vInNewTabPara.Viewer == ViewerType.OnlineDownload)
            {
                // The downloader is disposed as soon as DownloadOnlineFile returns.
                using (OnlineDownloadViewer downloader = new OnlineDownloadViewer(this._IMainControl, info, details, actionItem))
                {
                    downloader.DownloadOnlineFile();
                }
            }
            else if (vInNewTabPara.Viewer == ViewerType.OpenCHMHelp)
            {
                // The help viewer gets only the part from '#' on. For example,
                // "guide/page.htm#setup" becomes "#setup", with the '#' kept because Substring
                // starts at its index. A URL with no '#' is passed whole.
                string url = actionItem.ViewInNewTabPara.ViewFileNameOrPath;

                string relativeURL = url;
                if (url.Contains("#"))
                {
                    int pos = url.IndexOf('#');
                    relativeURL = url.Substring(pos);
                }
                // The help viewer is opened by publishing an event on the main control's event
                // aggregator, not by a direct call.
                HtmlHelpShowHelpViewerEventArgs args = new HtmlHelpShowHelpViewerEventArgs(null);
                args.HelpFileRelativeURL = relativeURL;
                this._IMainControl.Eventaggregator.GetEvent<HtmlHelpShowHelpViewerEvent>().Publish(args);
            }
            else
            {
                string title = info.Title;
                extArgs.Title = title;
                extArgs.ViewDetailsControl = details;
                // An action-supplied ScreenKey wins. Otherwise the key joins the viewer type name,
                // the document GUID and the title, so the same document opened with the same
                // viewer gives the same key each time.
                if (!String.IsNullOrEmpty(vInNewTabPara.ScreenKey))
                {
                    extArgs.ScreenKey = vInNewTabPara.ScreenKey;
                }
                else
                {
                    extArgs.ScreenKey = extArgs.ShowType + info.GUID + "_" + title;
                }
                // Hands the prepared arguments to the main UI, which opens the tab.
                this._IMainControl.DoViewInNewTabEvent(extArgs);
            }

            // Sent on every path that reaches this point, after the view has been dispatched.
            if (isLicDoc)
            {
                DocItemEventReceiver.GetInstance().AfterViewKBFullText(info, details);
            }
            else
            {
                DocItemEventReceiver.GetInstance().AfterLaunch(info, details, Invoker.ViewInNewTab, fileName, false);
            }
        }

        /// <summary>
        /// Opens an attachment of a document set from the details view. It applies the same login
        /// and purchase gate as ViewInNewTab when the attachment's action asks for login, then
        /// delegates to ViewAttachDocumentExcute.
        /// </summary>
        public void ViewAttachDocument(AttachDocumentItem attachment, IViewDetails details)
        {
            // A single candidate location is built from the attachment's local folder and file
            // name. The title drops only the last extension, so "report.v2.pdf" gives "report.v2"
            // and a name without a dot is used whole.
            List<FileLocation> locations = new List<FileLocation>();
            locations.Add(
                new FileLocation
                {
                    Location = attachment.LocalFolder + Path.DirectorySeparatorChar + attachment.FileName,
                    Name = attachment.FileName,
                    Title = attachment.FileName.LastIndexOf(".") < 0 ? attachment.FileName : attachment.FileName.Substring(0, attachment.FileName.LastIndexOf("."))
                });

            // An attachment without document info is ignored, because the purchase check and the
            // viewer arguments both need it.
            if (null == attachment.DocInfo)
            {
                return;
            }

            // The chain of null checks means an attachment with no action, or no view parameters,
            // skips the login and purchase gate entirely.
            if (null != attachment.ActionItem && null != attachment.ActionItem.ViewInNewTabPara && attachment.ActionItem.ViewInNewTabPara.NeedLogIn)
            {
                if (!this._LoginManager.IsLoggedIn)
                {
                    if (!this._LoginManager.Login())
                    {
                        return;
                    }
                }
                // As in ViewInNewTab, the all-history background worker must finish before the
                // purchase state is read.
                this._IMainControl.BackgroundManager.WaitBackgroundWorkerCompleted(WorkerName.BackgroundWorkerAllHistory);
                bool realPurchased = false;
                bool needTry = CheckPurchase(attachment.DocInfo, out realPurchased);
                if (!needTry)
                {
                    return;
                }
            }
            // IsFromDetail is true, so ViewAttachDocumentExcute passes the details control and
            // always dispatches through ViewAttachFileAction, here the main control's
            // DoViewInNewTabEvent.
            ViewAttachDocParam viewAttachDocParam = new ViewAttachDocParam
            {
                Locations = locations,
                FileName = attachment == null ? "" : attachment.FileName,
                FileSelected = attachment.SelectedFileAttachedItem,
                DocInfo = attachment.DocInfo,
                MainOwner = this._IMainControl,
                IsFromDetail = true,
                Details = details,
                ViewAttachFileAction = this._IMainControl.DoViewInNewTabEvent,
                LaunchAction = attachment.ActionItem
            };
            ViewAttachDocumentExcute(viewAttachDocParam);
        }

        /// <summary>
        /// Builds the same single-location parameters as ViewAttachDocument but never asks for
        /// login and never runs a purchase check.
        /// </summary>
        public void ViewKBAttachDocument(AttachDocumentItem attachment, IViewDetails details)
        {
            List<FileLocation> locations = new List<FileLocation>();
            locations.Add(
                new FileLocation
                {
                    Location = attachment.LocalFolder + Path.DirectorySeparatorChar + attachment.FileName,
                    Name = attachment.FileName,
                    Title = attachment.FileName.LastIndexOf(".") < 0 ? attachment.FileName : attachment.FileName.Substring(0, attachment.FileName.LastIndexOf("."))
                });

            if (null == attachment.DocInfo)
            {
                return;
            }
            // The document info reaches the viewer unchanged. Unlike
            // ConvertFromDownloadLogAndManifestToDocSetInfo, nothing is refreshed from a manifest.
            DocumentSetInfoUIx docInfo = attachment.DocInfo;
            ViewAttachDocParam viewAttachDocParam = new ViewAttachDocParam
            {
                Locations = locations,
                FileName = attachment == null ? "" : attachment.FileName,
                FileSelected = attachment.SelectedFileAttachedItem,
                DocInfo = docInfo,
                MainOwner = this._IMainControl,
                IsFromDetail = true,
                Details = details,
                ViewAttachFileAction = this._IMainControl.DoViewInNewTabEvent,
                LaunchAction = attachment.ActionItem
            };
            ViewAttachDocumentExcute(viewAttachDocParam);
        }

        /// <summary>
        /// Finds the requested file among the candidate locations, then opens it with the viewer
        /// named by the launch action. Nothing happens, and no notification is sent, when no
        /// location matches or the file is not on disk.
        /// </summary>
        public void ViewAttachDocumentExcute(ViewAttachDocParam viewAttachDocParam)
        {
            string title = String.Empty;
            string fileLocation = String.Empty;
            // For each location, a match on the selected file's LocalFileSystemName is tried
            // before a match on FileName, and the first location that matches either way wins. The
            // location's title is used, or its name when the title is empty.
            foreach (FileLocation fileLoc in viewAttachDocParam.Locations)
            {
                if (viewAttachDocParam.FileSelected != null && fileLoc.Name == viewAttachDocParam.FileSelected.LocalFileSystemName)
                {
                    title = String.IsNullOrEmpty(fileLoc.Title) ? fileLoc.Name : fileLoc.Title;
                    fileLocation = fileLoc.Location;
                    break;
                }
                else if ((!string.IsNullOrEmpty(viewAttachDocParam.FileName)) && fileLoc.Name == viewAttachDocParam.FileName)
                {
                    title = String.IsNullOrEmpty(fileLoc.Title) ? fileLoc.Name : fileLoc.Title;
                    fileLocation = fileLoc.Location;
                    break;
                }
            }

            // Nothing matched, so there is nothing to open.
            if (String.IsNullOrEmpty(fileLocation))
            {
                return;
            }
            // remove tail "\" if has
            if (fileLocation.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fileLocation = fileLocation.TrimEnd(Path.DirectorySeparatorChar);
            }
            // The file must exist locally. A missing file skips both the viewer and the after-view
            // notification.
            if (!string.IsNullOrEmpty(fileLocation) && File.Exists(fileLocation))
            {
                string titleCopy = title;
                // The title is used as a format string with the document title as {0}. A title
                // holding other braces would make string.Format throw.
                titleCopy = string.Format(titleCopy, viewAttachDocParam.DocInfo.Title);
                // The bare file name goes into the screen key and into the after-view
                // notification.
                string LocalFileName = Path.GetFileName(fileLocation);

                // An attachment with no action names no viewer and opens in the system's default
                // application.
                ViewerType viewer = viewAttachDocParam.LaunchAction == null
                    ? ViewerType.UseSystemDefaultApplication
                    : viewAttachDocParam.LaunchAction.ViewInNewTabPara.Viewer;
                // XML and RTF views open as tabs. The other viewer kinds are handled in the
                // default branch.
                switch (viewer)
                {
                    // The "Web_" key prefix keeps XML tabs apart from RTF tabs ("RTF_") opened for
                    // the same document and file.
                    case ViewerType.XMLViewerView:
                        ShowViewerExtArgs extArgs = new ShowViewerExtArgs();
                        extArgs.FileURI = fileLocation;
                        extArgs.ShowType = ViewerType.XMLViewerView;
                        extArgs.Title = titleCopy;
                        extArgs.ScreenKey = "Web_" + viewAttachDocParam.DocInfo.GUID + "_" + LocalFileName;
                        extArgs.DocInfo = viewAttachDocParam.DocInfo;
                        extArgs.MainOwner = viewAttachDocParam.MainOwner;
                        extArgs.CurrentAction = viewAttachDocParam.LaunchAction;
                        // Dispatch depends on the caller. A detail view gets its details control
                        // and uses the action. A main-screen caller uses the event with MainOwner
                        // as sender. Any other caller uses the action.
                        if (viewAttachDocParam.IsFromDetail)
                        {
                            extArgs.ViewDetailsControl = viewAttachDocParam.Details;
                            viewAttachDocParam.ViewAttachFileAction.Invoke(extArgs);
                        }
                        else
                        {
                            if (!viewAttachDocParam.IsFromMainScreen)
                            {
                                viewAttachDocParam.ViewAttachFileAction.Invoke(extArgs);
                            }
                            else
                            {
                                viewAttachDocParam.ViewAttachFileEvent.Invoke(viewAttachDocParam.MainOwner, extArgs);
                            }
                        }
                        break;
                    // Mirrors the XML case except for the viewer type and the "RTF_" screen key
                    // prefix.
                    case ViewerType.RTFViewerView:
                        ShowViewerExtArgs wordExtArgs = new ShowViewerExtArgs();
                        wordExtArgs.FileURI = fileLocation;
                        wordExtArgs.ShowType = ViewerType.RTFViewerView;
                        wordExtArgs.Title = titleCopy;
                        wordExtArgs.ScreenKey = "RTF_" + viewAttachDocParam.DocInfo.GUID + "_" + LocalFileName;
                        wordExtArgs.DocInfo = viewAttachDocParam.DocInfo;
                        wordExtArgs.MainOwner = viewAttachDocParam.MainOwner;
                        wordExtArgs.CurrentAction = viewAttachDocParam.LaunchAction;
                        if (viewAttachDocParam.IsFromDetail)
                        {
                            wordExtArgs.ViewDetailsControl = viewAttachDocParam.Details;
                            viewAttachDocParam.ViewAttachFileAction.Invoke(wordExtArgs);
                        }
                        else
                        {
                            if (!viewAttachDocParam.IsFromMainScreen)
                            {
                                viewAttachDocParam.ViewAttachFileAction.Invoke(wordExtArgs);
                            }
                            else
                            {
                                viewAttachDocParam.ViewAttachFileEvent.Invoke(viewAttachDocParam.MainOwner, wordExtArgs);
                            }
                        }

                        break;
                    // Text, Office and PDF viewers go through the host or the system. Web pages go
                    // to the browser. The system default and online download kinds open the local
                    // file. Any other viewer type opens nothing here, yet still reaches the
                    // notification below.
                    default:
                        if (viewer == ViewerType.TextViewerView
                            || viewer == ViewerType.TextEditorForEditorPivot
                            || viewer == ViewerType.MultiLanguageReadOnlyTextViewerView
                            || viewer == ViewerType.Excel2007Viewer
                            || viewer == ViewerType.Word2007Viewer
                            || viewer == ViewerType.PDFViewerView)
                        {
                            AttachmentFileItem selectedItem = viewAttachDocParam.FileSelected;
                            // With no selected attachment, running through the host is assumed.
                            // The host path reports the download as completed to the download
                            // manager, and the other path opens the file through
                            // Commons.OpenLocalFileByExploer.
                            bool needRunByHost = selectedItem == null ? true : selectedItem.IsMainLaunchFileRunByHost;
                            if (needRunByHost)
                            {
                                this._DownloadViewManager.DownloadCompleted(viewAttachDocParam.DocInfo, viewAttachDocParam.Details, false, selectedItem, false);
                            }
                            else
                            {
                                Commons.OpenLocalFileByExploer(fileLocation);
                            }
                        }
                        else if (viewer == ViewerType.OpenWebPage)
                        {
                            // The local file path itself is given to Commons.OpenByIE.
                            Commons.OpenByIE(fileLocation, false);
                        }
                        else if (viewer == ViewerType.UseSystemDefaultApplication)
                        {
                            Commons.OpenLocalFileByExploer(fileLocation);
                        }
                        else if (viewer == ViewerType.OnlineDownload)
                        {
                            Commons.OpenLocalFileByExploer(fileLocation);
                        }
                        break;
                }

                // The details control is included in the notification only when the view came from
                // a detail view.
                if (viewAttachDocParam.IsFromDetail)
                {
                    DocItemEventReceiver.GetInstance().AfterViewDocument(viewAttachDocParam.DocInfo, LocalFileName, viewAttachDocParam.Details);
                }
                else
                {
                    DocItemEventReceiver.GetInstance().AfterViewDocument(viewAttachDocParam.DocInfo, LocalFileName);
                }
            }
        }

        /// <summary>
        /// Decides whether a document may be opened. True means go ahead and false means stop.
        /// realPurchased becomes true only when the service reports a subscription that has not
        /// expired. The path depends on the price, the download log from the service, the trial
        /// period and the alert period. Non-numeric PurchasePrice, TrialPeriod or AlertPeriod
        /// strings make the Parse calls throw to the caller.
        /// </summary>
        public bool CheckPurchase(DocumentSetInfo info, out bool realPurchased)
        {
            realPurchased = false;
            // Null info cannot be checked, so the caller is told to stop.
            if (null == info)
            {
                return false;
            }
            double price = double.Parse(info.PurchasePrice);
            if (price < 0)// the doc does not support purchase since its price is less than 0
            {
                return true;
            }

            // Negative prices have already returned, so any price from 0 up to just under 0.001
            // counts as free. For example, "0.0005" returns true with no service call.
            bool priceIsZero = Math.Abs(price - 0) < 0.001;
            if (priceIsZero)
            {
                return true;
            }
            string message = String.Empty;
            string caption = String.Empty;
            DownloadLogService.DownloadLogItem logItemPurchase = null;
            // These identify the user, machine domain, product, version and culture to the
            // download log service.
            string userName = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
            string domain = Tools.GetFQDN();
            int productInternalVersion = Convert.ToInt32(this._IMainControl.ProductInternalVersion);
            // The wait cursor is shown only for the service call and is restored when the using
            // block ends, including on the error return.
            using (OverrideCursor cursor = new OverrideCursor(Cursors.Wait))
            {
                try
                {
                    // The last argument is !priceIsZero, which is always true here because a free
                    // document has already returned.
                    logItemPurchase = DownloadLogServiceHelper.GetDownloadLogAndPurchaseCompress(
                                info.GUID,
                                userName,
                                domain,
                                this._IMainControl.ProductName,
                                productInternalVersion,
                                this._IMainControl.UIThreadCulture,
                                !priceIsZero);
                }
                catch (Exception ex)
                {
                    // A failed service call is reported with the document title and the exception
                    // text, and the view is refused.
                    message = ResourceLoader.LoadString("Error_GetPurchaseState");
                    message = string.Format(message, info.Title);
                    message = message + Environment.NewLine + ex.Message;
                    caption = ResourceLoader.LoadString("Error");
                    MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            caption = ResourceLoader.LoadString("Purchase");
            string btnOk = ResourceLoader.LoadString("Purchase");
            string btnOverrate = ResourceLoader.LoadString("ContinueWithoutPurchase");
            string btnCancel = ResourceLoader.LoadString("Cancel");
            // Read after the service call, so an invalid TrialPeriod throws only once the log has
            // been fetched.
            int trialDays = int.Parse(info.TrialPeriod);

            DateTime MinCSDateTime = new DateTime(1913, 2, 26, 0, 0, 0, DateTimeKind.Utc);
            // This date is compared as a sentinel. An expiration equal to it, or no log item at
            // all, means no subscription exists.
            bool hasnoService = logItemPurchase == null || logItemPurchase.PurchaseExpirationDateTime == MinCSDateTime;

            DateTime MinUsedDateTime = new DateTime(1913, 2, 26, 0, 0, 0, DateTimeKind.Utc);
            // The same sentinel on FirstDownloadFinishedTime, an empty log item or no log item
            // means the document was never downloaded.
            bool firstDownload = logItemPurchase == null || logItemPurchase.IsEmpty || logItemPurchase.FirstDownloadFinishedTime == MinUsedDateTime;

            // A document with no subscription that was never downloaded either starts its trial,
            // when trialDays is above 0, or is refused with a purchase prompt.
            if (hasnoService && firstDownload)
            {
                if (trialDays > 0)
                {
                    return true;
                }
                else
                {
                    // When there is no trial, the result is false whichever button is pressed. OK
                    // additionally opens the purchase dialog.
                    message = ResourceLoader.LoadString("Message_Purchase");
                    message = string.Format(message, info.Title);

                    MessageBoxResult msgResult = CustomizedMessagebox.Show(Window.GetWindow(this._IMainControl.MainControl)
                        , message
                        , caption
                        , btnOk
                        , btnCancel
                        , MessageBoxImage.Question
                        , MessageBoxResult.Cancel);

                    if (msgResult == MessageBoxResult.OK)
                    {
                        ShowPurchaseDialog(info, logItemPurchase);
                    }
                    return false;
                }
            }
            else
            {
                // Reaching this branch implies logItemPurchase is not null, since a null item
                // makes both hasnoService and firstDownload true.
                DateTime fullEndDateTimeUTC = logItemPurchase.PurchaseExpirationDateTime;
                DateTime fullEndDateLocal = fullEndDateTimeUTC.ToLocalTime();
                string serviceEndDateTimeStrLocal = fullEndDateLocal.ToShortDateString() + " " + fullEndDateLocal.ToShortTimeString();

                // Remaining days are measured against the server's UTC time, not the local clock.
                // When there is no subscription, the expiration holds the sentinel date, so the
                // result is far below zero and the trial branch below is taken.
                TimeSpan timeSpan = logItemPurchase.PurchaseExpirationDateTime - logItemPurchase.ServerUTCDateTime;
                double remainDays = timeSpan.TotalDays;

                // The subscription is absent or has expired, so the trial decides.
                if (remainDays <= 0)
                {
                    double remainTrial = 0;
                    if (firstDownload)
                    {
                        remainTrial = trialDays;
                    }
                    else
                    {
                        // Days of trial already used are measured from the first finished download
                        // to the server time. For example, with a 30-day trial and a download 25.5
                        // days ago, 4.5 days remain.
                        remainTrial = trialDays - (logItemPurchase.ServerUTCDateTime - logItemPurchase.FirstDownloadFinishedTime).TotalDays;
                    }

                    if (remainTrial > 0)// trial remains
                    {
                        const double ShowPurchaseMsgFactor = 1.0 / 3.0;
                        if (remainTrial <= ShowPurchaseMsgFactor * trialDays)// if the remaining is lower than the factor, we should remind user to purchase earlier
                        {
                            // With the 30-day example, the reminder appears once 10 days or fewer
                            // remain, and 4.5 is shown as "4.5".
                            string dayDisplay = remainTrial.ToString("f1");

                            message = ResourceLoader.LoadString("Message_PurchaseOrRemainingTrailDays");
                            message = string.Format(message, dayDisplay, info.Title);
                            MessageBoxResult msgResult = CustomizedMessagebox.Show(Window.GetWindow(this._IMainControl.MainControl)
                                , message
                                , caption
                                , btnOk
                                , btnOverrate
                                , MessageBoxImage.Question
                                , MessageBoxResult.None);

                            // OK opens the purchase dialog and refuses the view. A None result
                            // also refuses it. Any other result, such as the
                            // continue-without-purchase button, falls through to return true.
                            if (msgResult == MessageBoxResult.OK)
                            {
                                ShowPurchaseDialog(info, logItemPurchase);
                                return false;
                            }
                            else if (msgResult == MessageBoxResult.None)
                            {
                                return false;
                            }
                        }
                        return true;
                    }
                    else
                    {
                        // The trial is over. Without a subscription, the message gives the trial
                        // end date, computed as the first download time plus trialDays and
                        // converted to local time.
                        if (hasnoService)
                        {
                            DateTime serviceEndDateTimeUTC = logItemPurchase.FirstDownloadFinishedTime;
                            DateTime serviceEndDateTimeLocal = serviceEndDateTimeUTC.AddDays(trialDays).ToLocalTime();
                            string serviceEndDateTimeStrNotPurchasedLocal = serviceEndDateTimeLocal.ToShortDateString() + " " + serviceEndDateTimeLocal.ToShortTimeString();
                            message = ResourceLoader.LoadString("Message_PurchaseAndExpireTrialDate");
                            message = string.Format(message, info.Title, serviceEndDateTimeStrNotPurchasedLocal);
                            MessageBoxResult msgResult = CustomizedMessagebox.Show(Window.GetWindow(this._IMainControl.MainControl)
                                , message
                                , caption
                                , btnOk
                                , btnCancel
                                , MessageBoxImage.Question
                                , MessageBoxResult.Cancel);

                            if (msgResult == MessageBoxResult.OK)
                            {
                                ShowPurchaseDialog(info, logItemPurchase);
                            }
                            return false;
                        }
                        else// expired
                        {
                            // A subscription existed but has expired. The message shows its
                            // expiration date in local time, and the view is refused whichever
                            // button is pressed.
                            message = ResourceLoader.LoadString("Message_PurchaseAndExpireDate");
                            message = string.Format(message, info.Title, serviceEndDateTimeStrLocal);
                            MessageBoxResult msgResult = CustomizedMessagebox.Show(Window.GetWindow(this._IMainControl.MainControl)
                                , message
                                , caption
                                , btnOk
                                , btnCancel
                                , MessageBoxImage.Question
                                , MessageBoxResult.Cancel);

                            if (msgResult == MessageBoxResult.OK)
                            {
                                ShowPurchaseDialog(info, logItemPurchase);
                            }
                            return false;
                        }
                    }
                }

                // Only an active subscription reaches this point.
                realPurchased = true;
                // Near the end of the subscription the user is reminded. For example, with 3 days
                // left and an AlertPeriod of "7", the prompt shows, and OK or None refuse the view
                // while the other button allows it.
                if (remainDays <= int.Parse(info.AlertPeriod))
                {
                    message = ResourceLoader.LoadString("Message_PurchaseAndExpireDate");
                    message = string.Format(message, info.Title, serviceEndDateTimeStrLocal);

                    MessageBoxResult msgResult = CustomizedMessagebox.Show(Window.GetWindow(this._IMainControl.MainControl)
                        , message
                        , caption
                        , btnOk
                        , btnOverrate
                        , MessageBoxImage.Question
                        , MessageBoxResult.None);

                    if (msgResult == MessageBoxResult.OK)
                    {
                        ShowPurchaseDialog(info, logItemPurchase);
                        return false;
                    }
                    else if (msgResult == MessageBoxResult.None)
                    {
                        return false;
                    }
                }
            }
            // Free and unpriced documents return earlier. Reaching this point means a running
            // trial or an active subscription.
            return true;
        }

        /// <summary>
        /// Records a purchase request with the service and sends the user to the order page. It
        /// returns false on every path.
        /// </summary>
        private bool ShowPurchaseDialog(DocumentSetInfo info, DownloadLogService.DownloadLogItem logItemPurchase)
        {
            // When the set has an agreement file, the license must be accepted first. If
            // ViewLicense_ExecuteAction returns false, nothing is recorded.
            if (!string.IsNullOrEmpty(info.AgreementFile))//exist license file
            {
                bool result = this._LicenseViewManager.ViewLicense_ExecuteAction(info, false, true, true, true);
                if (!result)
                {
                    return false;
                }
            }

            bool display = false;

            DownloadLogService.PurchaseInformation lastUnPaidPurchase = null;

            // When earlier unpaid requests exist, the first one in the list is reused after the
            // user confirms. Choosing the try-later button ends the method without recording
            // anything.
            if (logItemPurchase.UnPaidPurchaseRequests != null && logItemPurchase.UnPaidPurchaseRequests.Count > 0)
            {
                lastUnPaidPurchase = logItemPurchase.UnPaidPurchaseRequests[0];

                // The three resource strings are joined into one format whose placeholders take
                // the title and the request date in local time.
                string message = ResourceLoader.LoadString("RepurchaseConfirmation_1") + Environment.NewLine + ResourceLoader.LoadString("RepurchaseConfirmation_2") + Environment.NewLine + ResourceLoader.LoadString("RepurchaseConfirmation_3");
                string caption = ResourceLoader.LoadString("Confirmation");
                string btnOk = ResourceLoader.LoadString("PurchaseNow");
                string btnCancel = ResourceLoader.LoadString("TryLater");
                message = string.Format(message, info.Title, lastUnPaidPurchase.RequestDate.ToLocalTime().ToShortDateString());
                MessageBoxResult msgResult = CustomizedMessagebox.Show(Window.GetWindow(this._IMainControl.MainControl), 
                    message, caption, btnOk, btnCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);

                if (msgResult == MessageBoxResult.OK)
                {
                    display = true;
                }
            }
            else
            {
                // With no unpaid request, the purchase form is shown without asking.
                display = true;
            }

            if (display)
            {
                // A new request gets a freshly generated transaction ID. A reused request keeps
                // its own ID.
                if (null == lastUnPaidPurchase)
                {
                    lastUnPaidPurchase = new DownloadLogService.PurchaseInformation();
                    lastUnPaidPurchase.TransactionID = DownloadLogService.PurchaseInformation.GenerateTransactionID();
                }

                // Terms are copied from the document info. Each Parse throws on a malformed
                // string, and new Guid throws on an invalid GUID.
                lastUnPaidPurchase.AlertPeriod = int.Parse(info.AlertPeriod);
                lastUnPaidPurchase.Price = decimal.Parse(info.PurchasePrice);
                lastUnPaidPurchase.SubscriptionLength = int.Parse(info.SubscriptionLength);
                lastUnPaidPurchase.TrialPeriod = int.Parse(info.TrialPeriod);
                // The same sentinel date that CheckPurchase compares against.
                lastUnPaidPurchase.PurchaseDate = new DateTime(1913, 2, 26, 0, 0, 0, DateTimeKind.Utc); //it is a special method, just make PurchaseDate=Min.
                lastUnPaidPurchase.UserAccount = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
                lastUnPaidPurchase.UserPassword = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword();
                lastUnPaidPurchase.DocTitle = info.Title;
                lastUnPaidPurchase.DocGuid = new Guid(info.GUID);

                int remainDays = 0;
                string url = "";
                bool needPostAttributesToCS = false;
                byte[] postData = null;
                // The wait cursor covers the service call and the preparation of the order page.
                using (new OverrideCursor(Cursors.Wait))
                {
                    try
                    {
                        // The service response says how many days the user still has and whether
                        // the server itself posts the order.
                        DownloadLogService.PurchaseNeedInfo parseInfo = DownloadLogServiceHelper.RecordPurchase(lastUnPaidPurchase);
                        remainDays = parseInfo.RemainDays;
                        // When the server does not post the order, the client does, using the XML
                        // in the response.
                        needPostAttributesToCS = !parseInfo.IsServerPostToCyberSource;
                        if (needPostAttributesToCS)
                        {
                            BelneLia.Exchange.Downloader.CBSInfo cbsInfo = DownloadLogServiceHelper.ParseCBSInfo(parseInfo.CyberSourceXML);
                            // A DataStream response supplies a base64 body that is sent as a POST
                            // to OrderPageURL. Any other type supplies HTML that is written to a
                            // file and opened.
                            if (parseInfo.PostDataType == DownloadLogService.PostContentType.DataStream)
                            {
                                postData = Convert.FromBase64String(cbsInfo.HTMLContent);
                                url = cbsInfo.OrderPageURL;
                            }
                            else
                            {
                                // The HTML goes into a fixed folder under the user's temp path,
                                // which is created if missing. Any earlier post.html there is
                                // deleted first, so each purchase overwrites it.
                                string tmpDir = System.IO.Path.GetTempPath() + @"803FFA7D_6689_4339_80D8_6A8CA7C63A8E" + System.IO.Path.DirectorySeparatorChar;
                                if (!System.IO.Directory.Exists(tmpDir))
                                {
                                    System.IO.Directory.CreateDirectory(tmpDir);
                                }
                                string htmlName = tmpDir + "post.html";
                                if (System.IO.File.Exists(htmlName))
                                {
                                    System.IO.File.Delete(htmlName);
                                }
                                // The finally block disposes the writer even when the write fails.
                                System.IO.StreamWriter sw = System.IO.File.CreateText(htmlName);
                                try
                                {
                                    sw.Write(cbsInfo.HTMLContent);
                                    sw.Flush();
                                }
                                finally
                                {
                                    if (sw != null)
                                    {
                                        sw.Dispose();
                                    }
                                }
                                url = htmlName;
                            }
                        }
                        else
                        {
                            // When the server posts the order itself, the client only opens the
                            // URL it returns.
                            url = parseInfo.OrderPostURL;
                        }
                    }
                    catch (Exception exp)
                    {
                        // A failure while recording or preparing the order is reported with the
                        // document title, and nothing is opened.
                        string message = ResourceLoader.LoadString("Error_GetPurchaseState");
                        message = string.Format(message, info.Title);
                        message = message + Environment.NewLine + exp.Message;
                        string caption = ResourceLoader.LoadString("Error");
                        MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                }

                // Remaining days above zero show a message with that count instead of opening any
                // order page.
                if (remainDays > 0)
                {
                    string caption = ResourceLoader.LoadString("Message");
                    string message = ResourceLoader.LoadString("RepurchaseConfirmation_4");
                    MessageBox.Show(string.Format(message, remainDays.ToString()), caption, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else if (postData != null)
                {
                    // A WebBrowser control is created only to send the POST. The "_blank" target
                    // opens the result in a new window.
                    WebBrowser web = new WebBrowser();
                    // The header tells the order page that the decoded bytes are a UTF-8
                    // form-encoded body.
                    string postDataHeader = "Content-Type: application/x-www-form-urlencoded; charset=utf-8" + Environment.NewLine;
                    try
                    {
                        web.Navigate(url, "_blank", postData, postDataHeader);
                    }
                    catch (Exception exp)
                    {
                        string caption = ResourceLoader.LoadString("Error");
                        string message = ResourceLoader.LoadString("Error_OpenWebBrowser");
                        message = string.Format(message, exp.Message);
                        MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    // Used both for the temp HTML file and for the server-supplied order URL.
                    Commons.OpenByIE(url, false);
                }
            }

            return false;
        }

        /// <summary>
        /// Builds display info for a document set. It starts from the download log when the info
        /// came from one, and otherwise uses the given object, which is then changed in place.
        /// Product data is copied from the main UI, and details from the local manifest override
        /// fields when that manifest exists.
        /// </summary>
        public DocumentSetInfoUIx ConvertFromDownloadLogAndManifestToDocSetInfo(DocumentSetInfoUIx info)
        {
            DocumentSetInfoUIx documentInfo = new DocumentSetInfoUIx();
            // A non-null log item means the info was built from download history. A null one means
            // it came from a search result.
            DownloadLogService.DownloadLogItem logInfo = info.FromDownloadLogItem;
            // the info is built from download log.
            if (null != logInfo)
            {
                documentInfo = DownloadLog2DocumentSetInfoConverter.ParseDownloadLog(logInfo);
            }
            // building from search result
            else
            {
                documentInfo = info;
            }
            // Product name, internal version and UI culture come from the main UI in both cases.
            documentInfo.ProductInternalVersion = this._IMainControl.ProductInternalVersion;
            documentInfo.ProductName = this._IMainControl.ProductName;
            documentInfo.UICultureCode = this._IMainControl.UIThreadCulture;

            Manifest manifest = null;
            // Creates the document set folder when it does not exist yet, unlike LoadSPDFXML,
            // which only looks it up.
            string docSetFolder = DownloadLocalHelper.GetOrCreateDocumentSetFolder(info);
            string manifestLocal = Path.Combine(docSetFolder, Manifest.MANIFEST_FILENAME);
            string applicableXML = string.Empty;

            // Without a local manifest, only the product fields above are set.
            if (File.Exists(manifestLocal))
            {
                manifest = ManifestHelper.ParseManifest(manifestLocal);
                applicableXML = ManifestHelper.GetApplicableXMLFromFile(manifestLocal);
            }

            if (null != manifest)
            {
                documentInfo.Author = manifest.Author;
                documentInfo.VersionString = manifest.SchemaVersion;
                documentInfo.Description = manifest.Description;
                documentInfo.DocSet_Process = new List<string>();
                // The process list is stored with "#;#" between entries. RemoveEmptyEntries drops
                // blanks, so "A#;#B#;##;#C" gives A, B and C.
                documentInfo.DocSet_Process.AddRange(manifest.Process.Split(new string[] { "#;#" }, StringSplitOptions.RemoveEmptyEntries));
                documentInfo.DocumentSetContentType = manifest.ContentType;
                documentInfo.Organization = manifest.Organization;
                documentInfo.Title = manifest.Title;
                documentInfo.ContactEmail = manifest.ContactEmail;
                documentInfo.ApplicableXML = applicableXML;
                documentInfo.ImageFileName = manifest.Thumbnail;
                documentInfo.SPDFFileName = manifest.SPDFFile;
                documentInfo.SourceContentType = manifest.Supercategory;
                // The data source type defaults to the BELNELIAProperty container type only when
                // none is set.
                if (String.IsNullOrEmpty(documentInfo.DataSourceType))
                {
                    documentInfo.DataSourceType = EnumsHelper
                        .GetSourceContainerTypeString(Launcher.SourceContainerType.BELNELIAProperty);
                }
                // An image that is already set is kept. Otherwise the image is the manifest
                // thumbnail, then the first component that names an image, then the first image
                // file found in the set folder.
                if (String.IsNullOrEmpty(documentInfo.Image))
                {
                    string mainImage = string.Empty;
                    bool imageFound = false;
                    if (!String.IsNullOrEmpty(manifest.Thumbnail))
                    {
                        mainImage = manifest.Thumbnail;
                    }
                    else
                    {
                        foreach (ManiComponent component in manifest.ComponentList)
                        {
                            if (!String.IsNullOrEmpty(component.Image))
                            {
                                mainImage = component.Image;
                                break;
                            }
                        }
                    }

                    // A named image counts only if the file exists in the set folder. It is stored
                    // as base64 text.
                    if (!String.IsNullOrEmpty(mainImage))
                    {
                        string imagePath = Path.Combine(docSetFolder, mainImage);
                        if (File.Exists(imagePath))
                        {
                            documentInfo.Image = Commons.GenerateBase64Code(imagePath);
                            imageFound = true;
                        }
                    }

                    // The folder scan follows Directory.GetFiles order and stops at the first file
                    // whose extension Commons.IsImageFile accepts.
                    if (!imageFound)
                    {
                        string XMLFolder = docSetFolder;
                        if (Directory.Exists(XMLFolder))
                        {
                            string[] allFiles = Directory.GetFiles(XMLFolder);
                            foreach (string file in allFiles)
                            {
                                if (Commons.IsImageFile(Path.GetExtension(file)))
                                {
                                    mainImage = file;
                                    break;
                                }
                            }

                        }

                        // Leaves Image unset when nothing qualified.
                        if (File.Exists(mainImage))
                        {
                            documentInfo.Image = Commons.GenerateBase64Code(mainImage);
                        }
                    }
                }
            }

            return documentInfo;
        }

        /// <summary>
        /// Returns the set's SPDF XML document, or null when no manifest names one or the XML fails
        /// to parse. Parse errors are swallowed and give null, while errors from reading the server
        /// are not caught here.
        /// </summary>
        public static XmlDocument LoadSPDFXML(DocumentSetInfo info, bool needLoadOnline = false)
        {
            // The local manifest is used only when it names an SPDF file. Otherwise the manifest
            // is read from the server under the set's relative URL.
            Manifest manifest = null;
            string docSetFolder = DownloadLocalHelper.GetDocumentSetFolder(info);
            string manifestLocal = Path.Combine(docSetFolder, Manifest.MANIFEST_FILENAME);
            bool getSPDFFromManifestFailed = true;
            if (File.Exists(manifestLocal))
            {
                manifest = BelneLia.Exchange.Downloader.ManifestHelper.ParseManifest(manifestLocal);
                getSPDFFromManifestFailed = string.IsNullOrEmpty(manifest.SPDFFile);
            }
            if (getSPDFFromManifestFailed)
            {
                string manifestXmlUrl = info.DocumentSetRelativeUrl + "/" + Manifest.MANIFEST_FILENAME;
                string manifestStr = SPServiceHelper.ReadFileContentAsStringFromDocumentSet(manifestXmlUrl);
                manifest = ManifestHelper.ParseManifestString(manifestStr);
            }

            // Needs a manifest that names an SPDF file. Without one the method returns null.
            if (null != manifest && !string.IsNullOrEmpty(manifest.SPDFFile))
            {
                //load online case
                if (needLoadOnline)
                {
                    // needLoadOnline always reads from the server, even when a local copy exists.
                    // The file name is path-encoded, so "my spec.xml" becomes "my%20spec.xml".
                    string spdfXmlUrl = info.DocumentSetRelativeUrl + "/" + HttpUtility.UrlPathEncode(manifest.SPDFFile);
                    string spdfStr = SPServiceHelper.ReadFileContentAsStringFromDocumentSet(spdfXmlUrl);
                    XmlDocument xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.LoadXml(spdfStr);
                    }
                    catch (Exception)
                    {
                        xmlDoc = null;
                    }
                    return xmlDoc;
                }
                else
                {
                    // When loading offline, the local file in the set folder is preferred.
                    string spdfXmlPath = Path.Combine(docSetFolder, manifest.SPDFFile);
                    if (File.Exists(spdfXmlPath))
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        try
                        {
                            xmlDoc.Load(spdfXmlPath);
                        }
                        catch (Exception)
                        {
                            xmlDoc = null;
                        }
                        return xmlDoc;
                    }
                    else
                    {
                        // Falls back to the server when the manifest names a file that is not on
                        // disk.
                        string spdfXmlUrl = info.DocumentSetRelativeUrl + "/" + HttpUtility.UrlPathEncode(manifest.SPDFFile);
                        string spdfStr = SPServiceHelper.ReadFileContentAsStringFromDocumentSet(spdfXmlUrl);
                        XmlDocument xmlDoc = new XmlDocument();
                        try
                        {
                            xmlDoc.LoadXml(spdfStr);
                        }
                        catch (Exception)
                        {
                            xmlDoc = null;
                        }
                        return xmlDoc;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Disposes each manager that the public constructor created. Every field it touches is set
        /// only by that constructor.
        /// </summary>
        private void DocItemOperationContainer_Disposed(object sender, EventArgs e)
        {
            this._DetailsViewManager.Dispose();
            this._LicenseViewManager.Dispose();
            this._DownloadViewManager.Dispose();
            this._LoginManager.Dispose();
            this._BackgroundManager.Dispose();
        }

        #region Windows.Forms Class Composition Designer generated code

        /// <summary>
        /// The designer container is disposed in Dispose(bool) when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the designer container, then calls the base Dispose, which raises the Disposed
        /// event handled above.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates only the designer container. The managers are created in the public constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
