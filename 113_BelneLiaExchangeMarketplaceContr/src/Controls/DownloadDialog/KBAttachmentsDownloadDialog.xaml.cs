/*
 * Downloads knowledge-base attachments of a document set to a local folder on a background worker,
 * and reports progress and the outcome to the hosting popup window. The parameterized constructor
 * stores the job. A null attachment selects the single-file path (_IsDownLoadZip), which fetches
 * one file to the chosen file name; otherwise each attachment is fetched into the target folder
 * with its own WebClient. UserControl_Loaded starts the worker. DoWork runs one of the two
 * download methods and stores either a dictionary of result rows or an error string in e.Result,
 * and RunWorkerCompleted branches on that type. WebClient callbacks and the worker share
 * _DownloadComplete, _DownloadException and _WebClients, and ParentWindow must be set before the
 * control loads.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Exchange.Downloader;
using System.Threading;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.KBConnector;
using System.Windows.Media;
using System.ComponentModel;
using System.Net;
using BelneLia.Exchange.KnowledgeBase.Entities;
using System.Collections.ObjectModel;
using BelneLia.Exchange.DynamicCore;
using System.IO;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using static BelneLia.Exchange.Downloader.SPServiceHelper;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using System.Security;
using System.Windows.Threading;


namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.DownloadDialog
{
    public partial class KBAttachmentsDownloadDialog : UserControl, IDownloadDialog
    {
        /// <summary>
        /// Row shown in listFiles after the worker ends: on success one per downloaded file with
        /// its remote URL; on failure a single row whose Name carries the error text.
        /// </summary>
        private class ListFile
        {
            public string Name { get; set; }
            public string Title { get; set; }
            public string RelativeURL { get; set; }
        }


        private IMainControl _ParentControl;
        /// <summary>
        /// Document set being downloaded; its Title appears in messages and its
        /// DocumentSetRelativeUrl identifies it to KBDownloadHelper.
        /// </summary>
        DocumentSetInfoUIx _DocumentSetInfo;
        /// <summary>
        /// Attachment passed to the constructor; null selects the single-file path through
        /// _IsDownLoadZip.
        /// </summary>
        AttachDocumentItem _Attachment;
        /// <summary>
        /// Set by DownloadComplete on a WebClient callback and polled by the worker's wait loops;
        /// nothing in this class sets it back to false.
        /// </summary>
        bool _DownloadComplete = false;
        /// <summary>
        /// Error of the latest non-cancelled WebClient completion; the worker rethrows it after
        /// waiting, so it reaches DoWork's handlers.
        /// </summary>
        Exception _DownloadException;
        /// <summary>
        /// Attachment most recently started in per-file mode; DownloadProgress uses its FileName to
        /// find the position shown in the progress text.
        /// </summary>
        AttachDocumentItem _CurrentDownloadAttach;
        Manifest ManifestXml;
        /// <summary>
        /// True when the constructor got a null attachment: one file goes to _DownloadedFileName
        /// instead of each attachment going to _DownloadedTargetPath.
        /// </summary>
        bool _IsDownLoadZip;
        /// <summary>
        /// Attachments in download order; _downloadCount counts how many of them, from the start,
        /// have been begun.
        /// </summary>
        List<AttachDocumentItem> _listAttachments;
        IViewDetails _ViewDetails;
        bool _IsDownLoadAll;
        /// <summary>
        /// Incremented as each per-file download begins; cancellation cleanup deletes the first
        /// _downloadCount files, and DownloadComplete compares it with the list length to detect
        /// the last file.
        /// </summary>
        int _downloadCount = 0;

        public IViewDetails ViewDetails
        {
            get
            {
                return _ViewDetails;
            }
        }

        public bool IsDownLoadAll
        {
            get
            {
                return _IsDownLoadAll;
            }
        }

        public AttachDocumentItem AttachDocItem
        {
            get { return _Attachment; }
        }

        public PopupWindow ParentWindow { get; set; }

        /// <summary>
        /// Format string filled in OnDownloadProgressHandler with message, file name, document set,
        /// file number, total count, size and unit, in that order.
        /// </summary>
        private string _ProgressMessageStr = "";
        private string _DownloadedFileName = string.Empty;
        private string _DownloadedTargetPath = string.Empty;

        /// <summary>
        /// Client for the single-file path only; per-file mode creates a client per attachment.
        /// DownloadProgress falls back to it when the sender is not a WebClient.
        /// </summary>
        private WebClient _WebClient = new WebClient();
        private string _DownloadingResString = ResourceLoader.LoadString("Downloading");
        private BackgroundWorker backgroundWorkerDownloadBackground = new BackgroundWorker();

        /// <summary>
        /// Set through the IsCanceling setter while a cancel is pending confirmation; progress
        /// callbacks then block on _resetEvent until CancelDownload or ContinueDownload clears it
        /// and signals.
        /// </summary>
        private bool _IsCanceling;
        /// <summary>
        /// Auto-reset, so each Set releases a single waiting progress callback.
        /// </summary>
        private AutoResetEvent _resetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Per-file clients mapped to whether their DownloadFileCompleted has fired; reads and
        /// writes lock the dictionary itself because completion runs off the worker thread.
        /// </summary>
        private Dictionary<WebClient, bool> _WebClients = new Dictionary<WebClient, bool>();

        /// <summary>
        /// Resource strings are loaded once in the constructor so the worker thread only formats
        /// them.
        /// </summary>
        private string Message_DocDownloadNotAvailable = string.Empty;
        private string Message_File = string.Empty;
        private string Message_Connecting = string.Empty;
        private string Message_Download_CancelledExceptionMessage = string.Empty;
        private string Message_Error_Download = string.Empty;
        private string Message_Error_DownloadKBAttachments_UserNotFound = string.Empty;
        private string Message_Error_DownloadKBAttachments_NoPermisson = string.Empty;
        private string Message_Error_DownloadKBAttachments_GetAttachmentsInfo = string.Empty;

        public KBAttachmentsDownloadDialog()
        {
            InitializeComponent();

            // The worker runs the download off the UI thread, and its completion handler runs back
            // on the UI thread to update the dialog.
            backgroundWorkerDownloadBackground.DoWork += BackgroundWorkerDownloadBackground_DoWork;
            backgroundWorkerDownloadBackground.RunWorkerCompleted += BackgroundWorkerDownloadBackground_RunWorkerCompleted;
            // BackgroundWorker.CancelAsync throws InvalidOperationException unless this is true,
            // so CancelDownload depends on it.
            backgroundWorkerDownloadBackground.WorkerSupportsCancellation = true;
            loadAnimation1.ToolTip = ResourceLoader.LoadString("Downloading") + "...";
            loadAnimation1.Visibility = Visibility.Collapsed;
            btnOk.Content = ResourceLoader.LoadString("OK");
            textBoxFocus.Focus();

            textBlockCanceling.Text = ResourceLoader.LoadString("Download_StoppingMessage");
            textBlockCanceling.Foreground = Brushes.Red;
            textBlockCanceling.Visibility = Visibility.Collapsed;
            _ProgressMessageStr = ResourceLoader.LoadString("Message_DownloadProgress");
            Message_DocDownloadNotAvailable = ResourceLoader.LoadString("Message_DocDownloadNotAvailable");
            Message_File = ResourceLoader.LoadString("File");
            Message_Connecting = ResourceLoader.LoadString("Connecting");
            Message_Download_CancelledExceptionMessage = ResourceLoader.LoadString("Download_CancelledExceptionMessage");
            Message_Error_Download = ResourceLoader.LoadString("Error_Download");
            Message_Error_DownloadKBAttachments_UserNotFound = ResourceLoader.LoadString("Error_DownloadKBAttachments_UserNotFound");
            Message_Error_DownloadKBAttachments_NoPermisson = ResourceLoader.LoadString("Error_DownloadKBAttachments_NoPermisson");
            Message_Error_DownloadKBAttachments_GetAttachmentsInfo = ResourceLoader.LoadString("Error_DownloadKBAttachments_GetAttachmentsInfo");

            this.btnCheckCon.Content = ResourceLoader.LoadString("CheckConnection");
        }

        /// <summary>
        /// Runs the parameterless constructor first for UI setup, then stores the job. The target
        /// folder is the directory of downloadedFileName plus a separator so attachment names can
        /// be appended, e.g. C:\Docs\set.zip gives C:\Docs\.
        /// </summary>
        public KBAttachmentsDownloadDialog(IMainControl ParentControl, DocumentSetInfoUIx info, AttachDocumentItem attachment, string downloadedFileName, IViewDetails details, bool isdownloadall)
            : this()
        {
            _ParentControl = ParentControl;
            _DocumentSetInfo = info;
            _IsDownLoadZip = attachment == null ? true : false;

            _DownloadedTargetPath = Path.GetDirectoryName(downloadedFileName)
                                    + Path.DirectorySeparatorChar;
            _Attachment = attachment;
            _DownloadedFileName = downloadedFileName;
            // Fixed once here, so the progress numbering and the cancellation cleanup both see the
            // same order.
            _listAttachments = Commons.GetKBAttachments(_DocumentSetInfo
                                                              .AttachedFiles,info);
            _ViewDetails = details;
            _IsDownLoadAll = isdownloadall;
        }

        /// <summary>
        /// Handles the Loaded event: ParentWindow must already be set. Shows the destination folder
        /// and the loading panel, then starts the worker.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
           
            ParentWindow.IsDownloadFinished = false;
           
            if (_IsDownLoadZip)
            {
                textBlockLocal.Text = Path.GetDirectoryName(_DownloadedFileName);
            }
            else
            {
                // _DownloadedTargetPath ends with a separator, so GetDirectoryName returns that
                // folder itself, e.g. C:\Docs\ gives C:\Docs.
                textBlockLocal.Text = Path.GetDirectoryName(_DownloadedTargetPath);              
            }
           
            panelLoading.Visibility = Visibility.Visible;
            listFiles.Visibility = Visibility.Collapsed;
            loadAnimation1.Visibility = Visibility.Visible;

            //Do Download Action   
            this.backgroundWorkerDownloadBackground.RunWorkerAsync();
          

            // RunWorkerAsync returns at once, so these run while the download proceeds;
            // RunWorkerCompleted shows the buttons again only for an error or cancel.
            btnOk.Visibility = Visibility.Collapsed;
            btnCheckCon.Visibility = Visibility.Collapsed;
            listFiles.Visibility = Visibility.Collapsed;
             btnOk.IsEnabled = false;

        }

        /// <summary>
        /// Worker-thread body. e.Result ends as a dictionary with "result" (ObservableCollection of
        /// ListFile) and "time" on success, or as a string message on deletion, 404, error or
        /// cancel; RunWorkerCompleted switches on that type.
        /// </summary>
        private void BackgroundWorkerDownloadBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            //Get Error No File message first...
            string error_DocNotAvailable = Message_DocDownloadNotAvailable;
            string error_DocNotAvailableDisplay;
            // Without a document title the generic "File" label is put into the not-available
            // message.
            if (_DocumentSetInfo == null || _DocumentSetInfo.Title == null)
                error_DocNotAvailableDisplay = string.Format(error_DocNotAvailable, Message_File);
            else
                error_DocNotAvailableDisplay = string.Format(error_DocNotAvailable,
                                                             _DocumentSetInfo.Title);

            //Check if is deleted Doc
            if (null != _DocumentSetInfo
                && null != _DocumentSetInfo.FromDownloadLogItem
                && _DocumentSetInfo.FromDownloadLogItem.IsIndexDeleted)
            {
                // A document whose index entry was deleted is not downloaded; the not-available
                // message becomes the result.
                e.Result = error_DocNotAvailableDisplay;
                return;
            }


            var errorMessage = string.Empty;
            try
            {
                string connectingMsg = Message_Connecting;
                DateTime startTime = DateTime.Now;
                // TotalFileCount 0 makes OnDownloadProgressHandler use the short "{0} [{1}]" form,
                // showing the connecting message with the support site URL.
                DownloadExtArgs connectingArg = new DownloadExtArgs()
                {
                    DocuemntSetName = SecureServiceHelper.SupportSiteURL,
                    Message = connectingMsg,
                    TotalFileCount = 0,
                    CurrentDownloadingFileName = "",
                    CurrentDownloadingFileNumber = 0,
                    CurrentDownloadedFileSize = 0
                };
                OnDownloadProgressHandler(null, connectingArg);

                ObservableCollection<ListFile> list = new ObservableCollection<ListFile>();

                DateTime finishTime = DateTime.Now;
                var spend = finishTime - startTime;

                // Single-file mode yields one row named after the local file; per-file mode yields
                // one row per attachment whose download started.
                if (_IsDownLoadZip)
                {
                    var remoteFile = DownloadAttachments();
                    ListFile item = new ListFile();
                    item.Name = Path.GetFileName(_DownloadedFileName);
                    item.RelativeURL = remoteFile.InternetURL;
                    item.Title = _Attachment != null ? _Attachment.Description : string.Empty;
                    list.Add(item);
                    
                }
                else
                {
                    var remoteFiles = DownloadAttachmentsOneByOne();
                    foreach (RemoteFileInfo file in remoteFiles)
                    {
                        ListFile item = new ListFile();
                        item.Name = file.FileName;
                        item.RelativeURL = file.InternetURL;
                        item.Title = file.FileName;
                        list.Add(item);
                    }
                }

                Dictionary<string, object> dict = new Dictionary<string, object>();
                dict.Add("result", list);
                dict.Add("time", spend);
                // Stored before the cancel check; if cancelled, the exception below leads the
                // finally block to replace this dictionary with the cancel message.
                e.Result = dict;
                
                // Cancellation is checked only after the download methods return. In single-file
                // mode the partial file is removed. In per-file mode the files of the attachments
                // this run started are deleted from the target folder.
                if (IsDownloadCanceled())
                {
                    // Marking Cancelled here makes RunWorkerCompleted keep this state instead of
                    // Fail and hide the check-connection button.
                    ParentWindow.DownloadResult = DownloadResult.Cancelled;
                    string folder = Path.GetDirectoryName(_DownloadedFileName) + Path.DirectorySeparatorChar;
                    if (_IsDownLoadZip)
                    {
                        if (File.Exists(_DownloadedFileName))
                        {
                            File.Delete(_DownloadedFileName);
                        }
                    }
                    else
                    {
                        if (Directory.Exists(folder))
                        {
                            // Only the first _downloadCount attachments were begun, e.g. with five
                            // attachments and a cancel during the third, three paths are checked;
                            // IsPathInsideFolder limits deletion to the folder.
                            foreach (var attachment in _listAttachments.GetRange(0, _downloadCount))
                            {
                                string attachmentPath = folder + attachment.FileName;
                                if (IsPathInsideFolder(folder, attachmentPath) && File.Exists(attachmentPath))
                                {
                                    File.Delete(attachmentPath);
                                }
                            }
                        }
                    }

                    var err = Message_Download_CancelledExceptionMessage;
                    throw new DownloadCancelledException(err);
                }
            }
            catch (WebException wex)
            {
                // A 404 leaves errorMessage empty, so the not-available text stays as the result;
                // other web errors get the generic download error prefix.
                var response = wex.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                {
                    e.Result = error_DocNotAvailableDisplay;
                }
                else
                {
                    errorMessage = Message_Error_Download + Environment.NewLine + wex.Message;
                }
            }
            catch (DownloadCancelledException cex)
            {
                errorMessage = cex.Message;
            }
            catch (Exception ex)
            {
                errorMessage = Message_Error_Download + Environment.NewLine + ex.Message;
            }
            finally
            {
                // A non-empty message from any catch replaces whatever e.Result held.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    e.Result = errorMessage;
                }
            }


        }

        /// <summary>
        /// Downloads each attachment in _listAttachments into _DownloadedTargetPath, one WebClient
        /// per file, waiting for each file before starting the next. After the loop it waits for
        /// overall completion or cancellation, disposes every client and rethrows a recorded error;
        /// it returns info for the files it started.
        /// </summary>
        private List<RemoteFileInfo> DownloadAttachmentsOneByOne()
        {
            List<RemoteFileInfo> supportFiles = new List<RemoteFileInfo>();

            // The stored login is used both for the attachment lookup (user name) and as the
            // WebClient's network credential.
            string userName = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
            System.Security.SecureString userPassword = new System.Security.SecureString();

            userPassword = Commons.ToSecureString(BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword());

            foreach (var attachment in this._listAttachments)
            {
                // Cancellation is checked before each file; attachments after that point are
                // neither started nor counted.
                if (IsDownloadCanceled())
                {
                    break;
                }
                // Counted before the request so that, when the last attachment finishes,
                // DownloadComplete sees the count equal to the list length.
                _downloadCount++;
                _CurrentDownloadAttach = attachment;

                RemoteFileInfo item = null;           
                try
                {
                    // Attachments without an absolute http URI are resolved through
                    // KBDownloadHelper by attachment id; others are fetched straight from their
                    // URI with info built locally and no server temp file.
                    if (attachment.URI == null || !attachment.URI.ToString().ToLower().StartsWith("http"))
                    {
                        item = KBDownloadHelper.GetSolutionAttachmentsInfo
                            (
                                _DocumentSetInfo.DocumentSetRelativeUrl,
                                userName,
                                attachment.AttachID
                            );
                    }
                    else
                    {
                        item = new RemoteFileInfo();
                        item.InternetURL = attachment.URI.ToString();
                        item.FileName = attachment.FileName;
                        item.SolutionID = _DocumentSetInfo.DocumentSetRelativeUrl;
                        item.TotalFileSize = attachment.FileSize;
                        item.FileServerPath = string.Empty;
                    }
                                  
                }
                catch (UserNoExistedException)
                {
                    // Lookup failures become user-facing messages containing the user name; the
                    // plain Exception stops the loop and reaches DoWork's general handler.
                    string error = this.Message_Error_DownloadKBAttachments_UserNotFound;
                    error = string.Format(error, userName);
                    throw new Exception(error);
                }
                catch (NoPermissionToAccessKBException)
                {
                    string error = this.Message_Error_DownloadKBAttachments_NoPermisson;
                    error = string.Format(error, userName);
                    throw new Exception(error);
                }

                // A null lookup result aborts the whole run, including the attachments not yet
                // begun.
                if (item == null)
                    throw new Exception(this.Message_Error_DownloadKBAttachments_GetAttachmentsInfo);
               
                try
                {
                    if (!Directory.Exists(_DownloadedTargetPath))
                    {
                        Directory.CreateDirectory(_DownloadedTargetPath);
                    }

                    WebClient _WebClient = new WebClient();                  
                    _WebClient.Credentials = new System.Net.NetworkCredential(userName, userPassword);

                    _WebClient.DownloadProgressChanged -= DownloadProgress;
                    _WebClient.DownloadProgressChanged += DownloadProgress;
                    _WebClient.DownloadFileCompleted -= DownloadComplete;
                    _WebClient.DownloadFileCompleted += DownloadComplete;

                    // The local path is the target folder plus the attachment name; names that
                    // resolve outside the folder, e.g. ..\x.doc, end the run with the
                    // attachment-info error.
                    string fileName = _DownloadedTargetPath + attachment.FileName;
                    if (!IsPathInsideFolder(_DownloadedTargetPath, fileName))
                    {
                        throw new Exception(this.Message_Error_DownloadKBAttachments_GetAttachmentsInfo);
                    }

                    // Registered as incomplete before starting, because the wait loop below reads
                    // the flag by key and DownloadComplete only updates keys already present.
                    lock (_WebClients)
                    {
                        _WebClients.Add(_WebClient, false);
                    }
                    _WebClient.DownloadFileAsync(new Uri(item.InternetURL), fileName);

                    // Picks up an error recorded by an earlier file's completion before this file
                    // is added to the results.
                    if (_DownloadException != null)
                    {
                        throw _DownloadException;
                    }

                    supportFiles.Add(item);

                    // Per-file wait: each Dispatcher.Invoke at SystemIdle blocks this worker until
                    // the UI thread is idle, pacing the loop until the completion callback flips
                    // the flag.
                    while (!IsWebClientComplete(_WebClient))
                    {
                        Dispatcher.Invoke(DispatcherPriority.SystemIdle,
                                          new Action(
                                              () =>
                                              {
                                                  // Do nothing, just avoid UI blocked 
                                              }));                       
                    }
                }
                finally
                {
                    // A server-side temp file created by the lookup is removed after each file;
                    // cleanup errors are ignored so they never replace the download outcome.
                    if (item != null && !string.IsNullOrEmpty(item.FileServerPath))
                    {
                        try
                        {
                            KBDownloadHelper.CleanupTempFile(item);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // Polls in 5-second steps until DownloadComplete has seen the last attachment or
            // cancellation is requested.
            while (!_DownloadComplete && !IsDownloadCanceled())
            {
                Thread.Sleep(5000);
            }

            // Every per-file client is disposed and the map cleared once the run ends.
            foreach(var key in _WebClients.Keys)
            {
                key.Dispose();
            }

            _WebClients.Clear();

            if (_DownloadException != null)
            {
                throw _DownloadException;
            }

            return supportFiles;
        }

        /// <summary>
        /// Returns the completion flag under the same lock DownloadComplete uses; a client not in
        /// the map makes the indexer throw KeyNotFoundException.
        /// </summary>
        private bool IsWebClientComplete(WebClient client)
        {
            lock (_WebClients)
            {
                return _WebClients[client];
            }
        }

        /// <summary>
        /// True only if path resolves strictly below folder. GetFullPath resolves ".." segments,
        /// the trailing separator keeps C:\Docs from matching C:\DocsOld\a, and case is ignored;
        /// e.g. C:\Docs\..\a.txt becomes C:\a.txt and returns false, and the folder itself fails
        /// the length test.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(folder);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            return fullPath.Length > baseFull.Length
                   && fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Single-file path: resolves one RemoteFileInfo, deletes any file at _DownloadedFileName,
        /// downloads into it with _WebClient, polls every 5 seconds until DownloadComplete fires,
        /// then notifies DocItemEventReceiver. Returns the resolved info, or throws the recorded
        /// download error.
        /// </summary>
        private RemoteFileInfo DownloadAttachments()
        {
           
            RemoteFileInfo item = null;

           
           
            string userName = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
            System.Security.SecureString userPassword = new System.Security.SecureString();

                userPassword = Commons.ToSecureString(BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword());


            bool bAllAttachment = false;
            try
            {

                //Check if current document is within downloading Items AllAttachment
                if (_Attachment == null)
                {
                    // With no attachment the lookup omits an attachment id, requesting all
                    // attachments of the set, and the notification later reports all attachments.
                    item = KBDownloadHelper.GetSolutionAttachmentsInfo(_DocumentSetInfo.DocumentSetRelativeUrl,
                                                                       userName);
                    bAllAttachment = true;
                }
                else
                {
                    if (_Attachment.URI == null || !_Attachment.URI.ToString().ToLower().StartsWith("http"))
                    {
                        item = KBDownloadHelper.GetSolutionAttachmentsInfo(_DocumentSetInfo.DocumentSetRelativeUrl,
                                                                           userName, _Attachment.AttachID);
                        // The local attachment's file name replaces the name from the lookup.
                        if (item != null)
                        {
                            item.FileName = _Attachment.FileName;
                        }
                    }
                    else
                    {
                        item = new RemoteFileInfo();
                        item.InternetURL = _Attachment.URI.ToString();
                        item.FileName = _Attachment.FileName;
                        item.SolutionID = _DocumentSetInfo.DocumentSetRelativeUrl;
                        item.TotalFileSize = _Attachment.FileSize;
                        item.FileServerPath = string.Empty;
                    }
                   
                    bAllAttachment = false;
                }
            }
            catch (UserNoExistedException)
            {
                string error = this.Message_Error_DownloadKBAttachments_UserNotFound;
                error = string.Format(error, userName);
                throw new Exception(error);
            }
            catch (NoPermissionToAccessKBException)
            {
                string error = this.Message_Error_DownloadKBAttachments_NoPermisson;
                error = string.Format(error, userName);
                throw new Exception(error);
            }

            if (item == null)
                throw new Exception(this.Message_Error_DownloadKBAttachments_GetAttachmentsInfo);

            try
            {
                // Any existing file at the destination is removed before the new download is
                // written there.
                if (File.Exists(_DownloadedFileName))
                {
                    File.Delete(_DownloadedFileName);
                }
                    
                _WebClient.Credentials = new System.Net.NetworkCredential(userName, userPassword);
                _WebClient.DownloadProgressChanged += DownloadProgress;
                _WebClient.DownloadFileCompleted += DownloadComplete;
                _WebClient.DownloadFileAsync(new Uri(item.InternetURL), _DownloadedFileName);

                // Ends once DownloadComplete fires; that handler sets the flag for cancelled
                // downloads too, so a CancelAsync from DownloadProgress also ends this wait.
                while (!_DownloadComplete)
                {
                    Thread.Sleep(5000);
                }

                _WebClient.Dispose();
                
                if(_DownloadException != null)
                {
                    throw _DownloadException;
                }
                else
                {
                    string filePath = item.FileName;
                    // Tells the receiver whether the file held all attachments or a single one.
                    if (bAllAttachment)
                    {
                        DocItemEventReceiver.GetInstance().AfterDownloadKBAttachments(_DocumentSetInfo, filePath, true);
                    }
                    else
                    {
                        DocItemEventReceiver.GetInstance().AfterDownloadKBAttachments(_DocumentSetInfo, filePath, false);
                    }
                }
               
                return item;
            }
            finally
            {
                // Same temp-file cleanup as the per-file path, also run when the download throws.
                if (item != null && !string.IsNullOrEmpty(item.FileServerPath))
                {
                    try
                    {
                        KBDownloadHelper.CleanupTempFile(item);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void DownloadComplete(object sender, AsyncCompletedEventArgs e)
        {
            // Cancelled completions leave the recorded error as it was; all others replace it with
            // their own Error, which is null on success.
            if (!e.Cancelled)
            {
                _DownloadException = e.Error; 
            }

            // Single-file mode has one client, so any completion ends the wait in
            // DownloadAttachments.
            if (_IsDownLoadZip)
            {
                _DownloadComplete = true;
            }
            else
            {
                //add download Complete
                lock (_WebClients)
                {
                    if(_WebClients != null && _WebClients.Count > 0)
                    {
                        var webclient = sender as WebClient;
                        if(_WebClients.ContainsKey(webclient))
                        {
                            _WebClients[webclient] = true;
                        }
                    }
                }


                // The last attachment's completion ends the outer wait, e.g. with three
                // attachments the count reaches 3 when the third starts, so its completion sets
                // the flag.
                if (_downloadCount == _listAttachments.Count)
                {
                    _DownloadComplete = true;
                }

            }            
        }

        /// <summary>
        /// Progress handler for every client. It first blocks while a cancel awaits confirmation,
        /// then either cancels the reporting client or posts a progress message; any exception here
        /// is swallowed so progress reporting cannot stop the download.
        /// </summary>
        private void DownloadProgress(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // The return value is not used; the call is made for its blocking wait on
                // _resetEvent.
                IsDownloadCancelling();

                var isCanceled = IsDownloadCanceled();
                // Once cancellation is requested, the next progress event stops the client that
                // raised it, which then completes with Cancelled.
                if (isCanceled)
                {
                    (sender as WebClient ?? _WebClient).CancelAsync();
                }
                else
                {
                    string fileName = string.Empty;
                    int iTotal = 1;
                    int iCurrent = 1;
                    if (_IsDownLoadZip)
                    {
                        fileName = Path.GetFileName(_DownloadedFileName);
                        iTotal = 1;
                    }
                    else
                    {
                        var files = this._listAttachments;
                        iTotal = files.Count;
                        // File number is the 1-based position of the first attachment with the
                        // same name, e.g. b.pdf in [a.doc, b.pdf, c.txt] gives 2 of 3.
                        fileName = _CurrentDownloadAttach.FileName;
                        int index = 0;
                        foreach (var file in files)
                        {
                            index ++;
                            if (file.FileName == fileName)
                            {
                                iCurrent = index;
                                break;
                            }
                        }                        
                    }

                    DownloadExtArgs arg = new DownloadExtArgs()
                    {
                        DocuemntSetName = _DocumentSetInfo.Title,
                        Message = _DownloadingResString,
                        TotalFileCount =  iTotal,
                        CurrentDownloadingFileName = fileName,
                        CurrentDownloadingFileNumber = iCurrent,
                        CurrentDownloadedFileSize = e.BytesReceived,
                    };

                    OnDownloadProgressHandler(fileName, arg);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The only cancel signal the download code checks: BackgroundWorker's CancellationPending,
        /// which CancelDownload sets.
        /// </summary>
        private bool IsDownloadCanceled()
        {
            return backgroundWorkerDownloadBackground.CancellationPending;
        }

        /// <summary>
        /// Blocks the calling progress callback on _resetEvent while a cancel is pending
        /// confirmation.
        /// </summary>
        private bool IsDownloadCancelling()
        {
            if (_IsCanceling)
            {
                _resetEvent.WaitOne();
            }
            return _IsCanceling;
        }

        public void ShowCancelMessage(bool isVisable = true)
        {
            if (isVisable)
            {
                textBlockCanceling.Visibility = Visibility.Visible;
            }
            else
            {
                textBlockCanceling.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Confirms the cancel: cancellation is requested before the event is set, so the released
        /// progress callback already sees CancellationPending and stops its client.
        /// </summary>
        public void CancelDownload()
        {

            _IsCanceling = false;
            backgroundWorkerDownloadBackground.CancelAsync();
            _resetEvent.Set();
        }

        /// <summary>
        /// Write-only; set to true before asking the user so progress callbacks pause until
        /// CancelDownload or ContinueDownload.
        /// </summary>
        public bool IsCanceling
        {
            set
            {
                _IsCanceling = value;
            }
        }

        /// <summary>
        /// contiues to download The file
        /// </summary>
        public void ContinueDownload()
        {
            // Clears the pending state and releases one blocked progress callback, which then
            // reports progress normally.
            _IsCanceling = false;
            _resetEvent.Set();
        }

        /// <summary>
        /// Builds the status text and posts it to the UI thread with BeginInvoke, so it can be
        /// called from the worker and from WebClient callbacks.
        /// </summary>
        private void OnDownloadProgressHandler(object sender, DownloadExtArgs e)
        {           
            string msg = "";
            // A total of 0 marks the connecting stage, which shows only the message and document
            // set.
            if (e.TotalFileCount == 0)
            {
                msg = "{0} [{1}]";
                msg = String.Format(msg, e.Message, e.DocuemntSetName);
            }
            else
            {
                msg = _ProgressMessageStr;
                string sizeUnit = "KB";
                // Bytes shown in KB, or MB above 1024 KB, e.g. 3145728 bytes gives 3072 KB, then 3
                // MB.
                double dataSize = Math.Round((double)(e.CurrentDownloadedFileSize / 1024), 2);
                if (dataSize > 1024)
                {
                    dataSize = Math.Round(dataSize / 1024, 2);
                    sizeUnit = "MB";
                }
                msg = String.Format(msg, e.Message, e.CurrentDownloadingFileName, e.DocuemntSetName
                    , e.CurrentDownloadingFileNumber, e.TotalFileCount, dataSize, sizeUnit);
            }

            textBlockProgress.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new DispatcherOperationCallback(delegate
            {
                textBlockProgress.Text = msg;
                return null;
            }), null);
        }

        private void BackgroundWorkerDownloadBackground_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork ends. The window learns the download finished and
            // whether the open-after-download box was checked.
            ParentWindow.IsDownloadFinished = true;
            ParentWindow.IsOpenDownload = checkBoxOpenAfterDownload.IsChecked.HasValue ? checkBoxOpenAfterDownload.IsChecked.Value : false;

            panelLoading.Visibility = Visibility.Collapsed;
            loadAnimation1.Visibility = Visibility.Collapsed;
            ObservableCollection<ListFile> list = new ObservableCollection<ListFile>();
            // Success: per-file mode writes the manifest into the repository folder and records
            // the download; single-file mode opens the folder in Explorer; both then close the
            // window.
            if (e.Result is Dictionary<string, object>)
            {
                var dict = e.Result as Dictionary<string, object>;
                var objList = (ObservableCollection<ListFile>)dict["result"];
                var time = (TimeSpan)dict["time"];
                ParentWindow.DownloadResult = DownloadResult.Success;

                list = objList;
           
                listFiles.ItemsSource = list;
              
                string InfoLoggingActionString = ResourceLoader.LoadString("Error");
                string InfoLoggingStatusString = ResourceLoader.LoadString("Error_UpdateRemote");

                ManifestXml = new Exchange.Downloader.Manifest();
                if(!this._IsDownLoadZip)
                {

                    // The manifest is written to Manifest.MANIFEST_FILENAME inside the document
                    // set's Repository folder, built from the document set info.
                    string manifestFile = _DocumentSetInfo.Repository + Path.DirectorySeparatorChar + Manifest.MANIFEST_FILENAME;
                    ManifestXml= 
                        _DocumentSetInfo.BuildManifest();
             
                    ManifestHelper.GenerateManifest(manifestFile, ManifestXml);
					
                    // The record gets the measured time and the number of result rows as file
                    // count.
                    DownLoadDialogHelper.InsertOrUpdateBrowseAndDownloadRecords(_DocumentSetInfo,_ParentControl,null,
                                                                 ParentWindow,time,objList.Count,
                                                                 InfoLoggingStatusString,
                                                                 InfoLoggingActionString,string.Empty);
                }
                else
                {
                    Commons.OpenDirectoryByExploer(_DownloadedFileName);
                }

                ParentWindow.Close();
            }
            else if (e.Result is string)
            {
             
                // Every string result lands here, including the cancel message; a Cancelled state
                // set by DoWork is kept, anything else becomes Fail.
                if (ParentWindow.DownloadResult != DownloadResult.Cancelled)
                {
                    ParentWindow.DownloadResult = DownloadResult.Fail;
                }
                
                list = new ObservableCollection<ListFile>();
                // The message is shown as the only list row; OK is enabled and check-connection is
                // offered unless the run was cancelled.
                list.Add(new ListFile() { Name = e.Result.ToString(), RelativeURL = "", Title = "" });
                listFiles.ItemsSource = list;
                listFiles.BorderThickness = new Thickness(0);
                listFiles.Visibility = Visibility.Visible;
                btnOk.Visibility = Visibility.Visible;
                if (ParentWindow.DownloadResult != DownloadResult.Cancelled)
                {
                    btnCheckCon.Visibility = Visibility.Visible;
                }
                btnOk.IsEnabled = true;

                // Removes a partial single-file download; failures to delete are ignored.
                try
                {
                    if (File.Exists(_DownloadedFileName))
                    {
                        File.Delete(_DownloadedFileName);
                    }
                }
                catch
                {
                }
            }
        }

        private void btnCheckCon_Click(object sender, RoutedEventArgs e)
        {
            // Empty product name and version are passed when there is no parent control.
            string productName = string.Empty;
            string productVersion = string.Empty;
            if (_ParentControl != null)
            {
                productName = _ParentControl.ProductName;
                productVersion = _ParentControl.ProductInternalVersion;
            }

            Commons.LaunchTroubleshootingTool(productName, productVersion);
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Closing the window is the only action after an error or cancel.
            ParentWindow.Close();
        }

        /// <summary>
        /// Fills the given manifest from docinfo, sets a fixed applicable-product list, adds one
        /// component per attachment and writes it to fileName. Returns true when written, false on
        /// any exception.
        /// </summary>
        private bool BuildManifest(Manifest ManifestXml, BelneLia.Exchange.Downloader.DocumentSetInfoUIx docinfo, string fileName)
        {
            //---display front page from manifest file---------------
            try
            {
                ManifestXml.ContentType = docinfo.DocumentSetContentType;
                ManifestXml.LastModifiedTime = docinfo.LastModified.ToString();
                // Creation time is the current UTC time, while last-modified comes from the
                // document set.
                ManifestXml.CreationTime = DateTime.UtcNow.ToString();
                ManifestXml.AgreementFile = docinfo.AgreementFile;
                ManifestXml.Author = docinfo.Author;
                ManifestXml.Category = docinfo.Category;
                ManifestXml.Supercategory = docinfo.SourceContentType;
                ManifestXml.ContactEmail = docinfo.ContactEmail;
                ManifestXml.Description = docinfo.Description;
                ManifestXml.Organization = docinfo.Organization;
                ManifestXml.Process = String.Join("#;#", docinfo.DocSet_Process);
                ManifestXml.SPDFFile = docinfo.SPDFFileName;
                ManifestXml.Title = docinfo.Title;

                ManifestXml.ApplicableProducts = new List<ApplicableProduct>() 
            { 
                new ApplicableProduct() { MAX = new MaxVersion () { Display = "No Limitation", Internal = "999999" },
                                                               MIN = new MinVersion () { Display = "No Limitation", Internal = "0" },
                                                               Product = "LanroVex" },
                new ApplicableProduct() { MAX = new MaxVersion () { Display = "No Limitation", Internal = "999999" },
                                                               MIN = new MinVersion () { Display = "No Limitation", Internal = "0" },
                                                               Product = "RensaVex" } 
            };

                List<ManiComponent> list = new List<ManiComponent>();

                // Components follow the attachments of the document set in order, each with empty
                // image and type and no metadata extraction.
                foreach (var attach in Commons.GetKBAttachments(docinfo.AttachedFiles))
                {
                    ManiComponent item = new ManiComponent();
                    item.Image = "";
                    item.Name = attach.FileName;
                    // Title is the name without its last extension, e.g. report.v2.pdf gives
                    // report.v2; a name with no dot makes Substring throw, so the method returns
                    // false.
                    item.Title = attach.FileName.Substring(0, attach.FileName.LastIndexOf("."));
                    item.Type = "";
                    item.NeedToExtractMetadata = false;
                    list.Add(item);
                }
                ManifestXml.ComponentList = list;

                ManifestHelper.GenerateManifest(fileName, ManifestXml);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void UserControl_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Clicking anywhere on the control returns keyboard focus to textBoxFocus, as the
            // constructor does.
            textBoxFocus.Focus();
        }
    }
}
