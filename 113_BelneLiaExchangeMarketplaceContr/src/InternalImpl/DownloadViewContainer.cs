/*
 * Runs the download flow for document sets and knowledge-base attachments in a WPF client. Before
 * any download window opens, the user must be logged in and the purchase must pass its check. The
 * code also decides whether an existing local copy can be launched instead of downloading again.
 * DownloadDocumentSet_ExecuteAction and DownloadKBAttachments_ExecuteAction each show a modal
 * PopupWindow. Its Closing handler blocks closing while a download runs, and its Closed handler
 * calls DownloadCompleted, which hands a MarketPlaceManifest to the launchers and raises
 * AfterLaunch. Static manifest-based validators decide whether a local folder is complete,
 * Initialize must run after construction, and the static detailsWindowEx set by SetDownloadWindow
 * is closed once a launch or download finishes.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web;
using Microsoft.Win32;

using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;
using BelneLia.Exchange.MarketplaceControlWpf.Controls.DownloadDialog;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    /// <summary>
    /// Holds the download workflow for one DocItemOperationContainer and owns a designer container
    /// that Dispose releases. Its Boolean actions return true when nothing was launched or the user
    /// cancelled, and false when a download or a local launch went ahead.
    /// </summary>
    public class DownloadViewContainer : Component
    {
        /// <summary>
        /// Static, so one details popup is shared by all instances. SetDownloadWindow records it
        /// and the completion paths close it, so it does not stay open behind a launched document.
        /// </summary>
        private static PopupDialog detailsWindowEx;
        /// <summary>
        /// Set by Initialize from the operation container. These three fields stay null until
        /// Initialize runs, so a download action called before it fails on first use.
        /// </summary>
        IMainControl _IMainControl;
        DocItemOperationContainer _DocOperation;
        LoginManager _LoginManager;
        LicenseViewContainer _LicenseViewManager;
        /// <summary>
        /// Designer container created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // The variable for Download target directory
        string _DownLoadName = String.Empty;

        #region Constructor

        /// <summary>
        /// Reached only through the public constructor via this(), so every public instance gets
        /// its component container.
        /// </summary>
        private DownloadViewContainer()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Registers with the given container first, so that container disposes this component
        /// along with its other members.
        /// </summary>
        private DownloadViewContainer(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            /// 
            container.Add(this);

            InitializeComponent();
        }

        // For Burst Document Operation
        public DocItemOperationContainer DocOperationManager
        {
            get {
                return _DocOperation;
            }
        }

        /// <summary>
        /// Rejects a null manager up front, because Initialize and both download actions read their
        /// collaborators through it.
        /// </summary>
        public DownloadViewContainer(DocItemOperationContainer docManager)
            : this()
        {
            if (docManager == null)
            {
                throw new ArgumentNullException("docManager");
            }

            _DocOperation = docManager;
        }

        /// <summary>
        /// Copies the main control, login manager and license view manager out of the operation
        /// container. Call it after construction and before any download action. These are captured
        /// values, so later changes in the container are not seen until it is called again.
        /// </summary>
        public void Initialize()
        {
            _IMainControl = _DocOperation.MainControlCur;
            _LoginManager = _DocOperation.LoginManagerCur;
            _LicenseViewManager = _DocOperation.LicenseViewManagerCur;
        }
        #endregion

        /// <summary>
        /// Records the details popup only when the button sits inside a PopupDialog. Otherwise the
        /// previous value is kept, so a window from an earlier call can still be closed later.
        /// </summary>
        public void SetDownloadWindow(FrameworkElement btn)
        {
            if (Window.GetWindow(btn) is PopupDialog)
            {
                detailsWindowEx = Window.GetWindow(btn) as PopupDialog;
            }
        }

        /// <summary>
        /// Returns true when login fails, the purchase check fails, a prompt is cancelled or an
        /// error is shown, and false when an existing local copy is launched. Otherwise it returns
        /// whether the download window ended cancelled. With isdownloadall the user picks one zip
        /// file; otherwise the per-set download folder is used.
        /// </summary>
        public bool DownloadDocumentSet_ExecuteAction(DocumentSetInfoUIx info, PopupWindow.DownloadFrom _from, IViewDetails details, bool ignoreLicense = false, bool isdownloadall = false, AttachDocumentItem attachDocItem = null)
        {
            // Login is attempted only when not already logged in, and a failed login ends the
            // action as if cancelled.
            if (!_LoginManager.IsLoggedIn && !_LoginManager.Login())
            {
                return true;
            }
            bool needPurchase = false;

            // Check to see if there is a purchase license assigned to the user and license has been revoked.
            bool checkResult = _DocOperation.CheckPurchase(info, out needPurchase);
            // CheckPurchase also sets needPurchase, which seeds hasNotExpired below. A false
            // result stops here without any message from this method.
            if (!checkResult)
            {
                // revoked
                return true;
            }

           // Becomes a zip file path when isdownloadall is set and a folder path otherwise. The
           // Directory calls below are written for the folder case.
           string localDownloadPath = String.Empty;
           string scriptDownloadName = string.Empty;
            if (isdownloadall)
            {
                SaveFileDialog sfDialog = new SaveFileDialog();

                 // The suggested zip name is built from the title, e.g. "Pumps" gives
                 // "BelneLia_Pumps.zip".
                 scriptDownloadName = "BelneLia_" + info.Title + ".zip";
                
                sfDialog.DefaultExt = ".zip";
                sfDialog.Filter = "Zip Files|*.zip";

                // The suggested name is only a default; the path the user confirms is what gets
                // passed on.
                sfDialog.FileName = scriptDownloadName;
                bool? result = sfDialog.ShowDialog();
                // A closed dialog (null) and a Cancel (false) both end the action, and only true
                // continues. For example, a null result gives GetValueOrDefault false and returns
                // true.
                if (!(result.GetValueOrDefault()) || !result.HasValue)
                {
                    return true;
                }

                localDownloadPath = sfDialog.FileName;
            }
            else
            {
                // Folder derived from the document set. It is checked for a usable earlier
                // download before anything in it is deleted.
                localDownloadPath = DownloadLocalHelper.GetDocumentSetDownloadPath(info);    // Location of Download
            }
            
            bool isErrorOccured = false;
            // message holds the download-location error template with a {0} slot. Later error
            // paths format it with the path, and every branch that overwrites it returns before
            // reaching them.
            string caption = ResourceLoader.LoadString("Error");
            string message = ResourceLoader.LoadString("Error_DownloadLocation");
            
            //  verify that download path exist and has contents
            bool dirExistsWithContent = false;

            // Starts from the needPurchase value set by CheckPurchase and is replaced by the
            // server's expiration comparison when a log record is fetched. It decides whether the
            // license is shown.
            bool hasNotExpired=needPurchase;
            
            // Reuse is considered only for a single-set download that is not an update request and
            // whose folder already holds at least one top-level file. A GetUpdate request skips
            // this block and goes straight to a fresh download.
            if (_from != PopupWindow.DownloadFrom.GetUpdate && isdownloadall == false
                && Directory.Exists(localDownloadPath)
                && Directory.GetFiles(localDownloadPath).Length > 0)
            {
                dirExistsWithContent = true;
                // A folder whose manifest is missing, cannot be parsed, or names a missing file is
                // not reused. It must still pass the deletable check below before being replaced.
                bool validLocalDir = ValidateLocalDownload(localDownloadPath);
                if (validLocalDir)
                {

                    //Checking for update
                    //Get the user's credentials.
                    string userName = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
                    string machineName = Tools.GetFQDN();
                    //Get info for doc from log table including update status.

                    DownloadLogService.DownloadLogItem dli = null;
                    // The wait cursor lasts only for the server call; the using block restores it
                    // even when the catch returns.
                    using (BelneLia.Exchange.Downloader.OverrideCursor holder = new BelneLia.Exchange.Downloader.OverrideCursor(Cursors.Wait))
                    {
                        try
                        {
                            // A non-numeric product version makes Convert throw. That lands in the
                            // catch below, which shows the log-item error instead of downloading.
                            int internalVersion = Convert.ToInt32(_IMainControl.ProductInternalVersion);
                            dli = DownloadLogServiceHelper.GetDownloadLogAndPurchaseCompress(info.GUID, userName, machineName, _IMainControl.ProductName,
                                internalVersion, _IMainControl.UIThreadCulture, false);
                            // An expiration strictly later than the server's UTC time counts as
                            // not expired; for example, expiry tomorrow against server time today
                            // gives true and skips the license prompt. Both times come from the
                            // same server record, so the local clock plays no part.
                            hasNotExpired =( dli.PurchaseExpirationDateTime> dli.ServerUTCDateTime);
                        }
                        catch (Exception ex1)
                        {
                            message = ResourceLoader.LoadString("Error_GetDownloadLogItem");
                            message = String.Format(message, info.Title);
                            message = message + Environment.NewLine + ex1.Message;

                            MessageBox.Show(message
                                            , caption
                                            , MessageBoxButton.OK
                                            , MessageBoxImage.Stop);
                            // Any failure fetching the record ends the action as cancelled after
                            // the message, leaving the folder untouched.
                            return true;
                        }
                    }

                    //Check for update or purchase cancellation.
                    if (dli != null && !dli.IsEmpty)
                    {
                        // Only the selected attachment file matters for the checks below; with no
                        // attachment item it is null.
                        AttachmentFileItem attachFileItem = attachDocItem == null ? null : attachDocItem.SelectedFileAttachedItem;

                        // When the server index no longer lists the document but the selected
                        // attachment file is still on disk, that local file is launched instead of
                        // failing.
                        if (dli.IsIndexDeleted && attachFileItem != null && File.Exists(localDownloadPath + Path.DirectorySeparatorChar + attachFileItem.FileName))
                        {
                            DownloadCompleted(info, details, false, attachDocItem == null ? null : attachDocItem.SelectedFileAttachedItem);
                            if (detailsWindowEx != null)
                            {
                                detailsWindowEx.Close();
                            }
                            return false;
                        }
                        else if (dli.IsIndexDeleted) //Document is not found
                        {
                            // Without a local file, a deleted index leaves nothing to download, so
                            // the user is told and the action ends.
                            message = ResourceLoader.LoadString("Message_DocDownloadNotAvailable");
                            message = String.Format(message, info.Title);
                            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Stop);
                            return true;
                        }
                        // No update on the server means the local copy is current. It is launched
                        // with isRealDownload false and the method returns false.
                        if (!dli.IsUpdateAvailable)
                        {
                            DownloadCompleted(info, details, false, attachDocItem == null ? null : attachDocItem.SelectedFileAttachedItem);
                            if (detailsWindowEx != null)
                            {
                                detailsWindowEx.Close();
                            }
                            return false;
                        }
                        // A record with update checks switched off is launched as it is, even
                        // though an update exists. The ContinueWithoutReplacement branch below is
                        // what sets that flag.
                        if (!dli.IsCheckForUpdate)
                        {
                            DownloadCompleted(info, details, false, attachDocItem == null ? null : attachDocItem.SelectedFileAttachedItem);
                            if (detailsWindowEx != null)
                            {
                                detailsWindowEx.Close();
                            }
                            return false;
                        }
                        string msg = string.Empty;
                        string radioBtn = string.Empty;

                        // The confirmation offers two radio choices: replace with the latest
                        // update, or continue without replacing.
                        string caption1 = ResourceLoader.LoadString("DownloadConfirmation");
                        string radioBtn1 = ResourceLoader.LoadString("RadioButton_ContinueWithoutDownloadReplacement");

                        msg = ResourceLoader.LoadString(@"Confirm_ReplaceDownloadWithLatestUpdate");
                        radioBtn = ResourceLoader.LoadString(@"RadioButton_ReplaceDownloadWithLatestUpdate");
                        msg = String.Format(msg, info.Title);

                        string fileName = Assembly.GetExecutingAssembly().GetName().Name;
                        // Pack URI into this assembly's own resources, built from the executing
                        // assembly's short name.
                        Uri buttonIcon = new Uri("pack://application:,,,/" + fileName + ";component/Resources/UpdateAlert-32.png", UriKind.RelativeOrAbsolute);
                        ImageSource imgSrc = new BitmapImage(buttonIcon);
                        // Freezing makes the image read-only and usable from any thread. An image
                        // that cannot be frozen is used unfrozen.
                        if (imgSrc.CanFreeze)
                        {
                            imgSrc.Freeze();
                        }

                        // Three outcomes matter: Cancel ends the action,
                        // ContinueWithoutReplacement keeps the local copy, and any other result
                        // falls through to the delete and re-download steps.
                        ReplaceDownloadResult result1 = ReplaceDownloadMessageBox.Show(Window.GetWindow(_IMainControl.MainControl), caption1,
                            msg, radioBtn, radioBtn1, imgSrc);

                        if (result1 == ReplaceDownloadResult.Cancel)
                        {
                            return true;
                        }
                        else if (result1 == ReplaceDownloadResult.ContinueWithoutReplacement)
                        {
                            // Clearing IsCheckForUpdate and saving it means the next open of this
                            // document takes the IsCheckForUpdate branch above and launches
                            // without asking again.
                            dli.IsCheckForUpdate = false;
                            dli.CultureCode = _IMainControl.UIThreadCulture;

                            using (BelneLia.Exchange.Downloader.OverrideCursor holder1 = new BelneLia.Exchange.Downloader.OverrideCursor(Cursors.Wait))
                            {
                                try
                                {
                                     DownloadLogServiceHelper.UpdateDownloadRecord(dli);
                                     // The history view is refreshed only after the record update
                                     // succeeds; a failure skips both the refresh and the launch.
                                     _IMainControl.RefreshDownloadHistory();
                                }
                                catch (Exception webEx)
                                {
                                    message = ResourceLoader.LoadString("Error_UpdateRemote");
                                    message = String.Format(message, webEx.Message);

                                    MessageBox.Show(message
                                        , caption
                                        , MessageBoxButton.OK
                                        , MessageBoxImage.Stop
                                        , MessageBoxResult.OK);

                                    return true;
                                }
                            }

                            // The local copy is launched only after the server record has been
                            // saved.
                            DownloadCompleted(info, details, false, attachDocItem == null ? null : attachDocItem.SelectedFileAttachedItem);
                            
                            if (detailsWindowEx != null)
                            {
                                detailsWindowEx.Close();
                            }
                            return false;
                        }
                    }
                }

                // use DownloadLocalHelper.CheckFolderIsDeletedable just avoid to check too deep,
                // if it deopened in file broser, it can't be deleted.

                // Because if the validLocalDir is true, it is from log DB, but actually it can not
                // guarantee that the folder is accoding to the log DB. So we should always check
                // if the folder is deletedable.
                try
                {
                    // Reached both when the folder failed validation and when the user chose to
                    // replace it. A throw here stops the action before anything is deleted.
                    DownloadLocalHelper.CheckFolderIsDeletedable(localDownloadPath, true);
                }
                catch (Exception ex)
                {
                    isErrorOccured = true;
                    // message is still the download-location template here; for example, {0}
                    // becomes the folder path, followed by the exception text on a new line.
                    message = String.Format(message, localDownloadPath);
                    message = message + Environment.NewLine + ex.Message;

                    MessageBox.Show(message
                                    , caption
                                    , MessageBoxButton.OK
                                    , MessageBoxImage.Stop);
                }

                if (isErrorOccured)
                {
                    return true;
                }

                isErrorOccured = false;
            }

            try
            {
                // Runs on every path, including the zip case. A failure shows the error, attempts
                // to delete the download target and ends the action.
                DownloadLocalHelper.VerifyDocumentSetFolderPermission(info);
            }
            catch (Exception ex)
            {
                isErrorOccured = true;
                message = String.Format(message, localDownloadPath);
                message = message + Environment.NewLine + ex.Message;

                MessageBox.Show(message
                                , caption
                                , MessageBoxButton.OK
                                , MessageBoxImage.Stop);
            }

            if (isErrorOccured)
            {
                try
                {
                    // Best-effort removal after a failed permission check. Any exception is
                    // ignored because the error has already been shown.
                    Directory.Delete(localDownloadPath, true);
                }
                catch (Exception ex)
                {
                }

                return true;
            }

            bool userCancelled = false;
            
            // -------------- license check and pop up

            ignoreLicense = string.IsNullOrEmpty(info.AgreementFile);
            // ignoreLicense is recomputed from the set, whatever the caller passed. The license
            // appears only when an agreement file exists and hasNotExpired is false; for example,
            // an empty AgreementFile always skips it.
            if (!ignoreLicense && !hasNotExpired)
            {
                // The value from ViewLicense_ExecuteAction decides what happens next: true opens
                // the download dialog, and false leads to the else branch, which returns true.
                userCancelled = _LicenseViewManager.ViewLicense_ExecuteAction(info, false, true, false, true);
            }
            else
            {
                // no need to show license
                userCancelled = true;
            }

            
            // if user accept license, pop up download dialog
            if (userCancelled)
            {
                try
                {
                    if (isdownloadall == false) //if some file moved in sub dir,will throw exception Directory is not empty
                    {
                        // Clears the folder before downloading, so files from the earlier copy are
                        // not mixed with the new one. The zip case leaves its chosen file path
                        // alone.
                        Directory.Delete(localDownloadPath, true);
                    }
                }
                catch (Exception ex)
                {
                    isErrorOccured = true;
                    message = String.Format(message, localDownloadPath);
                    message = message + Environment.NewLine + ex.Message;

                    MessageBox.Show(message
                        , caption
                        , MessageBoxButton.OK
                        , MessageBoxImage.Stop);
                }

                if (isErrorOccured)
                {
                    return true;
                }

                isErrorOccured = false;
                // Records the target on this instance; the dialog itself receives the path
                // directly.
                _DownLoadName = localDownloadPath;
                Controls.DownloadDialog.DownloadDialog downloadDialog 
                    = new Controls.DownloadDialog.DownloadDialog(_IMainControl, info, details, isdownloadall,localDownloadPath, attachDocItem);

                // Modal, fixed-size 560 by 200 window, centred on the main control's window and
                // kept off the taskbar.
                PopupWindow downloadPopUpWindow = new PopupWindow();
                string titleText = ResourceLoader.LoadString("DownloadDialog_Title");
                titleText = string.Format(titleText, info.Title);
                downloadPopUpWindow.Title = titleText;
                downloadPopUpWindow.RequestFrom = _from;
                downloadPopUpWindow.Content = downloadDialog;
                downloadPopUpWindow.DocSetInfo = info;
                downloadDialog.ParentWindow = downloadPopUpWindow;

                downloadPopUpWindow.ResizeMode = ResizeMode.NoResize;
                downloadPopUpWindow.Height = 200;
                downloadPopUpWindow.Width = 560;
                downloadPopUpWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                downloadPopUpWindow.Owner = Window.GetWindow(_IMainControl.MainControl);
                downloadPopUpWindow.ShowInTaskbar = false;
                downloadPopUpWindow.WindowStyle = WindowStyle.SingleBorderWindow;

                // Removing before adding keeps one subscription per handler. Delegates over the
                // same method and target compare equal, so -= on a fresh window simply removes
                // nothing.
                downloadPopUpWindow.Closed -= new EventHandler(popUpWindow_Closed);
                downloadPopUpWindow.Closing -= new CancelEventHandler(PopUpWindow_Closing);
                downloadPopUpWindow.Closed += new EventHandler(popUpWindow_Closed);
                downloadPopUpWindow.Closing += new CancelEventHandler(PopUpWindow_Closing);

                // Hook up KeyDown event and page (PopupWindow)
                downloadPopUpWindow.PreviewKeyDown -= new KeyEventHandler(popUpWindow_KeyDown);
                downloadPopUpWindow.PreviewKeyDown += new KeyEventHandler(popUpWindow_KeyDown);

                // Blocks until the window closes. Closing may cancel the close while the download
                // runs, and Closed runs the launch before DownloadResult is read below.
                downloadPopUpWindow.ShowDialog();

                // Only an explicit Cancelled result counts as cancelled; any other DownloadResult
                // is reported to the caller as success.
                userCancelled = downloadPopUpWindow.DownloadResult == DownloadResult.Cancelled ? true : false;
            }
            else
            {
                userCancelled = true;
            }

            // Cleanup after a cancel applies only when the folder had no files at the start of
            // this call. Errors, such as the folder already being gone, are ignored.
            if (userCancelled && !dirExistsWithContent)
            {
                try
                {
                     Directory.Delete(localDownloadPath, true);
                }
                catch (Exception ex)
                {
                }
            }

            return userCancelled;
        }

        /// <summary>
        /// With no attachment, the user picks one zip for all attachments; otherwise the single
        /// attachment goes to its own local folder. Returns true on login failure, a cancelled
        /// prompt or a permission error. Returns false when a valid local copy is opened or the
        /// window ends not cancelled.
        /// </summary>
        public bool DownloadKBAttachments_ExecuteAction(DocumentSetInfoUIx info, PopupWindow.DownloadFrom _from, AttachDocumentItem attachment, IViewDetails details)
        {
            string localDownloadPath = String.Empty;

            bool isLoggedIn = _LoginManager.IsLoggedIn;
             if (isLoggedIn == false)
            {
                isLoggedIn = _LoginManager.Login();
                if (isLoggedIn == false)
                {
                    return true;
                }
            }

            Commons.GetKBAttachments(info.AttachedFiles, info);
            bool singleFile = false;

            if (attachment == null)
            {
                // singleFile is true on this zip branch and false for a single attachment, and the
                // dialog receives the flag exactly as set here.
                singleFile = true;
                SaveFileDialog sfDialog = new SaveFileDialog();

                // The suggested name is built from the relative URL, e.g. "pumps" gives
                // "BelneLia_KB_pumps.zip".
                localDownloadPath = "BelneLia_KB_" + info.DocumentSetRelativeUrl + ".zip";

                sfDialog.DefaultExt = ".zip";
                sfDialog.Filter = "Zip Files|*.zip";

                sfDialog.FileName = localDownloadPath;
                bool? result = sfDialog.ShowDialog();
                // Same rule as the document-set zip prompt: null or false ends the action as
                // cancelled.
                if (!(result.GetValueOrDefault()) || !result.HasValue)
                {
                    return true;
                }

                localDownloadPath = sfDialog.FileName;
            }
            else
            {
                singleFile = false;
                // Full path of the single attachment; for example, folder C:\Docs and file a.pdf
                // give C:\Docs\a.pdf on Windows.
                localDownloadPath = attachment.LocalFolder + Path.DirectorySeparatorChar + attachment.FileName;
            }

            //  verify that download path exist and has contents
            if (_from != PopupWindow.DownloadFrom.GetUpdate && attachment != null
                && Directory.Exists(attachment.LocalFolder)
                && Directory.GetFiles(attachment.LocalFolder).Length > 0)
            {
                // A folder that already has files is reused only if the repository manifest lists
                // the file and every recorded size matches. The attachment is then opened without
                // downloading.
                bool validLocalDir = ValidateKBattachDocValid(info, attachment.FileName);

                if (validLocalDir)
                {
                    _DocOperation.ViewKBAttachDocument(attachment, details);
                    return false;
                }
            }

            try
            {
                // Checked before the dialog opens. A failure is reported with the set's download
                // path rather than the attachment path.
                DownloadLocalHelper.VerifyDocumentSetFolderPermission(info);
            }
            catch (Exception ex)
            {
                string tmppath = DownloadLocalHelper.GetDocumentSetDownloadPath(info);
                string message = ResourceLoader.LoadString("Error_DownloadLocation");
                message = string.Format(message, tmppath);
                message = message + Environment.NewLine + ex.Message;
                string caption = ResourceLoader.LoadString("Error");

                MessageBox.Show(message
                                , caption
                                , MessageBoxButton.OK
                                , MessageBoxImage.Stop);
                return true;
            }

            bool userCancelled = false;

            // if user accept license, popup download dialog
            if (isLoggedIn)
            {
                KBAttachmentsDownloadDialog kbAttachmentsDownloadDialog = null;
                kbAttachmentsDownloadDialog = new KBAttachmentsDownloadDialog(_IMainControl, info, attachment, localDownloadPath, details, singleFile);

                PopupWindow downloadKBAttachmentPopUpWindow = new PopupWindow();
                string titleText = ResourceLoader.LoadString("DownloadDialog_Title");
                downloadKBAttachmentPopUpWindow.Title = string.Format(titleText, info.Title);
                downloadKBAttachmentPopUpWindow.Content = kbAttachmentsDownloadDialog;
                downloadKBAttachmentPopUpWindow.DocSetInfo = info;
                kbAttachmentsDownloadDialog.ParentWindow = downloadKBAttachmentPopUpWindow;

                downloadKBAttachmentPopUpWindow.ResizeMode = ResizeMode.NoResize;
                downloadKBAttachmentPopUpWindow.Height = 200;
                downloadKBAttachmentPopUpWindow.Width = 560;
                downloadKBAttachmentPopUpWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                downloadKBAttachmentPopUpWindow.Owner = Window.GetWindow(_IMainControl.MainControl);
                downloadKBAttachmentPopUpWindow.ShowInTaskbar = false;
                downloadKBAttachmentPopUpWindow.WindowStyle = WindowStyle.SingleBorderWindow;

                downloadKBAttachmentPopUpWindow.PreviewKeyDown -= new KeyEventHandler(popUpWindow_KeyDown);
                downloadKBAttachmentPopUpWindow.PreviewKeyDown += new KeyEventHandler(popUpWindow_KeyDown);
                // These subscriptions are added without a prior removal. Each window here is newly
                // created, so each handler is attached once.
                downloadKBAttachmentPopUpWindow.Closed += new EventHandler(popUpWindow_Closed);
                downloadKBAttachmentPopUpWindow.Closing += new CancelEventHandler(PopUpWindow_Closing);


                downloadKBAttachmentPopUpWindow.ShowDialog();

                userCancelled = downloadKBAttachmentPopUpWindow.DownloadResult == DownloadResult.Cancelled ? true : false;
            }
            else
            {
                userCancelled = true;
            }

            if (userCancelled)
            {
                try
                {
                    // A cancelled download removes the partly written file; a missing file or a
                    // delete error is ignored.
                    if (File.Exists(localDownloadPath))
                    {
                        File.Delete(localDownloadPath);
                    }
                }
                catch { }
            }

            return userCancelled;

        }

        #region Internal function

        //Help
        void popUpWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the downloading help topic and marks the key handled, so it does not reach
            // controls inside the window.
            if (e.Key == Key.F1)
            {
                Commons.ShowCHMHelpById(_IMainControl.Eventaggregator, MarketplaceSettings.HelpRelativeURL_Downloading);
                e.Handled = true;

            }
        }

        /// <summary>
        /// Runs after the download window has closed. A cancelled result only closes the details
        /// popup; otherwise the launch goes through DownloadCompleted unless the set is an
        /// attachment-view document.
        /// </summary>
        void popUpWindow_Closed(object sender, EventArgs e)
        {
            if (sender is PopupWindow)
            {
                PopupWindow win = sender as PopupWindow;

                //If user cancel the download, cancel the downloading
                if (win.DownloadResult == DownloadResult.Cancelled)
                {
                    // Close parent window
                    if (detailsWindowEx != null)
                    {
                        // On cancel, no launch and no AfterLaunch happen here.
                        detailsWindowEx.Close();
                    }
                    return;
                }
                else
                {
                    if (win.Content is IDownloadDialog)
                    {
                        // The dialog supplies the details view, the zip flag and the attachment
                        // item, all of which are passed to the launch.
                        IDownloadDialog downloadDialog = win.Content as IDownloadDialog;

                        IViewDetails viewDetails = downloadDialog.ViewDetails;

                        // Sets opened as attachment views skip the launch, but the details popup
                        // is still closed below.
                        if ((win.DocSetInfo == null || !win.DocSetInfo.IsViewAttachmentDoc))
                        {
                            bool isDownLoadAll = downloadDialog.IsDownLoadAll;
                            AttachDocumentItem attachDocItem = downloadDialog.AttachDocItem;
                            AttachmentFileItem attachFile = attachDocItem == null ? null : attachDocItem.SelectedFileAttachedItem;
                            // When the scroll viewer named theScrollV is found in the main window,
                            // SetOffset and RecoveryOffset are called on it around the launch.
                            // When it is missing, the launch still runs.
                            SelfScrollViewer theScrollV = Commons.FindChild<SelfScrollViewer>(Window.GetWindow(_IMainControl.MainControl), "theScrollV");
                            if (theScrollV != null)
                            {
                                theScrollV.SetOffset();
                            }
                            // isRealDownload true marks this as a finished download, unlike the
                            // local-copy launches, which pass false.
                            DownloadCompleted(win.DocSetInfo, viewDetails, true, attachFile, isDownLoadAll);
                            if (theScrollV != null)
                            {
                                theScrollV.RecoveryOffset();
                            }                            
                        }
                    }

                    // Close parent window
                    if (detailsWindowEx != null)
                    {
                        detailsWindowEx.Close();
                    }
                }

            }
        }

        /// <summary>
        /// Shared by all windows and instances, so only one wait prompt is queued at a time. It is
        /// reset once the prompt is answered.
        /// </summary>
        static bool _DownloadingMsgBoxShown = false;

        /// <summary>
        /// Cancels every close request while IsDownloadFinished is false, so the window closes only
        /// after the download reports finished.
        /// </summary>
        void PopUpWindow_Closing(object sender, CancelEventArgs e)
        {
            if (sender is PopupWindow)
            {
                PopupWindow win = sender as PopupWindow;

                if (!win.IsDownloadFinished)
                {
                                if (!_DownloadingMsgBoxShown)
                                {
                                    // Set before queuing, so repeated close attempts while the
                                    // prompt is pending queue nothing more.
                                    _DownloadingMsgBoxShown = true;
                                    Action action = () =>
                                    {
                                        string caption = ResourceLoader.LoadString("Confirmation");
                                        string message2 = ResourceLoader.LoadString("Message_WaitDownload");

                                        if (win.Content is IDownloadDialog)
                                        {
                                            IDownloadDialog dd = win.Content as IDownloadDialog;
                                            // IsCanceling is set before the question is asked and
                                            // stays set whichever answer is given.
                                            dd.IsCanceling = true;
                                            MessageBoxResult result = MessageBoxResult.No;

                                            // Owned by the download window and defaulting to No,
                                            // so pressing Enter keeps the download going.
                                            result = MessageBox.Show((Window)win, message2, caption
                                                , MessageBoxButton.YesNo
                                                , MessageBoxImage.Warning, MessageBoxResult.No);

                                            if (result == MessageBoxResult.Yes)
                                            {
                                                // Yes stops the download and No resumes it. Either
                                                // way the flag is then cleared, so a later close can
                                                // ask again.
                                                dd.ShowCancelMessage(true);
                                                dd.CancelDownload();
                                            }
                                            else
                                            {
                                                dd.ShowCancelMessage(false);
                                                dd.ContinueDownload();
                                            }
                                            _DownloadingMsgBoxShown = false;
                                        }
                                    };

                                    // Queued on the window's dispatcher rather than shown inside
                                    // Closing. That lets the handler return and cancel the close
                                    // before the modal prompt appears.
                                    win.Dispatcher.BeginInvoke((Delegate)action, null);
                                }

                    // Set on every pass through here, including passes that skipped the prompt
                    // because one was already pending.
                    e.Cancel = true;
                }

            }
        }

#endregion

        /// <summary>
        /// Do things needed after download finished
        /// </summary>
        /// <param name="docSetInfo"></param>
        /// <param name="details"></param>
        public void DownloadCompleted(DocumentSetInfoUIx docSetInfo, IViewDetails details ,bool isRealDownload=false,  AttachmentFileItem selectedFile=null, bool isDownLoadAll = false)
        {
            //Close parent window
            if (detailsWindowEx != null)
            {
                // The details popup is closed first, even for zip downloads, which return right
                // after without launching anything.
                detailsWindowEx.Close();
            }

            if (isDownLoadAll)
            {
                return;
            }

            // The set's content type picks the launcher, unless the selected attachment has its
            // own non-empty GarnishedContentType, which takes precedence.
            string docType = docSetInfo.DocumentSetContentType;
            if (selectedFile != null && !string.IsNullOrEmpty(selectedFile.GarnishedContentType))
            {
                docType = selectedFile.GarnishedContentType;
            }


            // Converted only to choose the special cases below; the manifest keeps the raw string.
            Contenttypes type = EnumsHelper.GetContenttypeFromString(docType);

          
            //Call each module's (launcher) interface to execute their own code

            MarketPlaceManifest marketPlaceManifest = new MarketPlaceManifest(docType, docSetInfo.Repository);
            // The manifest carries the set, the host's search starting context and, when present,
            // the selected file to each launcher.
            marketPlaceManifest.Item = docSetInfo;
            marketPlaceManifest.SearchStartContext = _IMainControl.ProductInfo.SearchStartingContext;
           if (selectedFile != null)
            {
                marketPlaceManifest.SelectedFileItem = selectedFile;
            }
            
            // Only these two content types get an EquipmentSelectionHelper. It needs the main
            // control cast to IAddInHostUI, and an explicit cast throws InvalidCastException if
            // the control does not implement it.
            if (type == Contenttypes.AbsorberCVRVSpace || type == Contenttypes.Aspen_Excel_Tool)
            {
                    marketPlaceManifest.EquipmentToolSelectionHelper = new EquipmentSelectionHelper(marketPlaceManifest, (IAddInHostUI)_IMainControl, docSetInfo, MarketplaceSettings.VerifyFlag, MarketplaceSettings.VerifiedTokens);
            }

            // Launchers run only when no file is selected or the selected file says the host runs
            // it. For example, an attachment with IsMainLaunchFileRunByHost false skips both
            // launchers but still raises AfterLaunch.
            bool launchFileRunByHost = selectedFile == null || selectedFile.IsMainLaunchFileRunByHost == true;
            // Aspen_Excel_Tool is kept from the host Launcher but can still reach InternalLauncher
            // below.
            if (type != Contenttypes.Aspen_Excel_Tool)
            {
                if (launchFileRunByHost)
                {
                    _IMainControl.Launcher.DownloadCompleted(marketPlaceManifest);
                }
            }

            // InternalLauncher is optional and skipped when null, whereas the host Launcher is
            // called without a null check.
            if (_IMainControl.InternalLauncher != null)
            {
                if (launchFileRunByHost)
                {
                    _IMainControl.InternalLauncher.DownloadCompleted(marketPlaceManifest);
                }
            }

            // 'Event AfterLaunch
            DocItemEventReceiver evtReceiver = DocItemEventReceiver.GetInstance();
            // AfterLaunch fires on every non-zip path, even when both launchers were skipped, and
            // passes isRealDownload through.
            evtReceiver.AfterLaunch(docSetInfo, details, Invoker.Launch, String.Empty, isRealDownload);

        }

        /// <summary>
        /// checking purchase's local system files is valid
        /// </summary>
        /// <param name="localDownloadPath"></param>
        /// <returns></returns>
        public static bool ValidateLocalDownload(string localDownloadPath)
        {
            // Starts true and is cleared by any failed check. An existing folder whose parsable
            // manifest has an empty component list therefore counts as valid.
            bool result = true;

            if (Directory.Exists(localDownloadPath))
            {
                string manifestPath = localDownloadPath + Path.DirectorySeparatorChar
                    + Manifest.MANIFEST_FILENAME;

                if (File.Exists(manifestPath))
                {
                    Manifest mi = null;
                    try
                    {
                        mi = ManifestHelper.ParseManifest(manifestPath);

                        string absFileName = string.Empty;
                        foreach (ManiComponent manifestComponent in mi.ComponentList)
                        {
                            // A non-empty FileSystermName overrides the component Name for the
                            // on-disk check; for example, Name a.dat with FileSystermName a_1.dat
                            // checks for a_1.dat.
                            absFileName = localDownloadPath + Path.DirectorySeparatorChar + manifestComponent.Name;
                            if (!string.IsNullOrEmpty(manifestComponent.FileSystermName))
                            {
                                absFileName = localDownloadPath + Path.DirectorySeparatorChar + manifestComponent.FileSystermName;
                            }

                            if (!File.Exists(absFileName))
                            {
                                // at least one file doesn't exist, so clear directory
                                result = false;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any parse or IO error counts as an invalid folder instead of being
                        // thrown to the caller.
                        result = false;
                    }
                }
                else
                {
                    // no MANIFEST.XML file, so clear directory
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;

        }

        /// <summary>
        /// Checks the set's repository folder, not the download folder. A server-reported update
        /// fails it, and without a log item the manifest timestamp must equal LastModified. After
        /// that, every manifest component must exist and every size from FileSizeCollection must
        /// match.
        /// </summary>
        public static bool ValidateAttachDocValid(DocumentSetInfoUIx docInfo)
        {
            bool result = true;
            string absDir = docInfo.Repository;
            if (Directory.Exists(absDir))
            {
                string manifestPath = absDir + Path.DirectorySeparatorChar
                    + Manifest.MANIFEST_FILENAME;

                if (File.Exists(manifestPath))
                {
                    Manifest mi = null;
                    try
                    {
                        mi = ManifestHelper.ParseManifest(manifestPath);

                         if (docInfo.FromDownloadLogItem != null)
                         {
                            if (docInfo.FromDownloadLogItem.IsUpdateAvailable)
                            {
                             return false;
                            }
                         }
                         else
                         {
                            // Parsed with the invariant culture, so the manifest string reads the
                            // same under any system locale; an unparsable value throws and is
                            // caught as invalid. Compare needs an exact match down to the tick.
                            DateTime mifesttime = DateTime.Parse(mi.LastModifiedTime, CultureInfo.InvariantCulture);
                            if (DateTime.Compare(mifesttime, docInfo.LastModified) != 0)
                            {
                                return false;
                            }
                        }
                        if (ValidateLocalDownload(absDir) == false)
                        {
                            return false;
                        }

                        // Each tuple pairs a path relative to the repository with the expected
                        // size as text.
                        List<Tuple<string, string>> _FileSizeCollection = Commons.FileSizeCollection(docInfo);
                        foreach (Tuple<string, string> item in _FileSizeCollection)
                        {
                            string absFileName = absDir + Path.DirectorySeparatorChar + item.Item1;
                            string size = item.Item2;
                            if (!File.Exists(absFileName))
                            {
                                result = false;
                                break;
                            }

                            //verify by file size
                            FileInfo filesinfo = new FileInfo(absFileName);
                            // Sizes are compared as decimal strings; for example, a 2048-byte file
                            // matches "2048" but not "2,048".
                            if (filesinfo.Length.ToString().Equals(size) == false)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = false;
                    }
                }
                else
                {
                    // no MANIFEST.XML file, so clear directory
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same checks as ValidateAttachDocValid, except that component files are not checked one
        /// by one. Instead, the manifest must have a component whose Name contains fileName.
        /// </summary>
        public static bool ValidateKBattachDocValid(DocumentSetInfoUIx docInfo, string fileName)
        {
            bool result = true;
            string absDir = docInfo.Repository;
            if (Directory.Exists(absDir))
            {
                string manifestPath = absDir + Path.DirectorySeparatorChar
                    + Manifest.MANIFEST_FILENAME;

                if (File.Exists(manifestPath))
                {
                    Manifest mi = null;
                    try
                    {
                        mi = ManifestHelper.ParseManifest(manifestPath);

                        if (docInfo.FromDownloadLogItem != null)
                        {
                            if (docInfo.FromDownloadLogItem.IsUpdateAvailable)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            DateTime mifesttime = DateTime.Parse(mi.LastModifiedTime, CultureInfo.InvariantCulture);
                            if (DateTime.Compare(mifesttime, docInfo.LastModified) != 0)
                            {
                                return false;
                            }
                        }

                        // Contains is a case-sensitive substring test, so a.pdf also matches a
                        // component named data.pdf. No match fails validation.
                        if (mi.ComponentList.Where(p => p.Name.Contains(fileName)).Count() <= 0)
                        {
                            return false;
                        }

                        List<Tuple<string, string>> _FileSizeCollection = Commons.FileSizeCollection(docInfo);
                        foreach (Tuple<string, string> item in _FileSizeCollection)
                        {
                            string absFileName = absDir + Path.DirectorySeparatorChar + item.Item1;
                            string size = item.Item2;
                            if (!File.Exists(absFileName))
                            {
                                result = false;
                                break;
                            }

                            //verify by file size
                            FileInfo filesinfo = new FileInfo(absFileName);
                            if (filesinfo.Length.ToString().Equals(size) == false)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = false;
                    }
                }
                else
                {
                    // no MANIFEST.XML file, so clear directory
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        #region IDisposable Members

        /// <summary>
        /// Standard Dispose pattern: the designer container is released only on an explicit
        /// Dispose, not from a finalizer, and the base class always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The suppression covers only InitializeComponent, which creates the container that
        /// Dispose later releases.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
