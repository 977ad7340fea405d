/*
 * Runs a document-set download on a BackgroundWorker while the dialog shows progress, and then
 * either finishes the job or shows a message line. UserControl_Loaded starts the worker, and
 * DoWork calls SPServiceHelper.DownloadDocumentSetFiles. DoWork hands that call
 * OnDownloadProgressHandler for progress and IsDownloadCanceled and IsDownloadCanceling as
 * delegates. DoWork returns either a dictionary of files and elapsed time or a message string, and
 * RunWorkerCompleted branches on that type. On the dictionary path it renames files from the
 * manifest, optionally compresses them, logs the download and closes the window. On the string
 * path it marks failure and waits for OK. Stopping has two stages: the IsCanceling setter pauses
 * the worker on _resetEvent until CancelDownload or ContinueDownload releases it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.ComponentModel;
using System.Threading;
using BelneLia.HtmlHelp.HelpInfrastructure;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Downloader;
using SPServiceHelper = BelneLia.Exchange.Downloader.SPServiceHelper;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using System.Collections.ObjectModel;
using System.Web;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.DownloadDialog
{
    /// <summary>
    /// DownloadDialog.xaml 的交互逻辑
    /// </summary>
    public partial class DownloadDialog : UserControl, IDownloadDialog
    {
        #region private members
        /// <summary>
        /// Owner control; btnCheckCon_Click reads its product name and internal version, and it is
        /// passed to the download log helper.
        /// </summary>
        private IMainControl _ParentControl;
        /// <summary>
        /// The document set being downloaded; its Title, relative URL and excluded content types
        /// drive the download, and the local folder is derived from it.
        /// </summary>
        private DocumentSetInfoUIx _DocumentSetInfo;
        private IViewDetails _ViewDetails;
        /// <summary>
        /// When true, the files are also compressed into _TargetDownloadPath, and a cancel deletes
        /// that archive instead of the folder.
        /// </summary>
        private bool _IsDownLoadAll = false;
        private AttachDocumentItem _attachDocItem;
        /// <summary>
        /// Format string for progress lines with placeholders {0} to {6}: message, file name, set
        /// name, file number, total count, size and unit.
        /// </summary>
        private string _ProgressMessageStr = "";
        /// <summary>
        /// Archive path, used only when _IsDownLoadAll is set: files are compressed into it, its
        /// location is opened afterwards, and it is deleted on cancel.
        /// </summary>
        private string _TargetDownloadPath = string.Empty;
        #endregion

        #region public members

        public IViewDetails ViewDetails
        {
            get { return this._ViewDetails; }
        }

        public bool IsDownLoadAll
        {
            get { return this._IsDownLoadAll; }
        }

        public AttachDocumentItem AttachDocItem { get { return this._attachDocItem; } }

        public PopupWindow ParentWindow { get; set; }

        #endregion

        #region Non public fields

        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached only in the full constructor.
        /// </summary>
        private BackgroundWorker backgroundWorkerDownloadBackground = new BackgroundWorker();
        /// <summary>
        /// Starts unsignaled; IsDownloadCanceling blocks the worker on it and CancelDownload or
        /// ContinueDownload releases it. As an AutoResetEvent it lets one wait through per Set and
        /// then resets.
        /// </summary>
        private AutoResetEvent _resetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Set from outside through IsCanceling while a stop is pending, and read on the worker
        /// thread.
        /// </summary>
        private bool _IsCanceling = false;

        #endregion

        #region not implement interface

        /// <summary>
        /// Builds the XAML tree only; all field and worker setup happens in the other constructor.
        /// </summary>
        public DownloadDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() first so the named XAML elements exist before they are configured
        /// below.
        /// </summary>
        public DownloadDialog(IMainControl owner,
            DocumentSetInfoUIx info,
            IViewDetails details,
            bool isdownloadall,
            string targetpath,
            AttachDocumentItem attachDocItem) : this()
        {
            this._ParentControl = owner;
            this._DocumentSetInfo = info;
            this._ViewDetails = details;
            this._IsDownLoadAll = isdownloadall;
            this._attachDocItem = attachDocItem;
            this._TargetDownloadPath = targetpath;

            backgroundWorkerDownloadBackground.DoWork += new DoWorkEventHandler(BackgroundWorkerDownloadBackground_DoWork);
            backgroundWorkerDownloadBackground.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerDownloadBackground_RunWorkerCompleted);
            // Required for CancelAsync, which throws InvalidOperationException otherwise.
            backgroundWorkerDownloadBackground.WorkerSupportsCancellation = true;

            this.loadAnimation1.ToolTip = ResourceLoader.LoadString("Downloading") + "...";
            this.loadAnimation1.Visibility = Visibility.Collapsed;

            //btn OK, Cancel
            btnOk.Content = ResourceLoader.LoadString("OK");
            this.btnCheckCon.Content = ResourceLoader.LoadString("CheckConnection");
            this.textBlockCanceling.Text = ResourceLoader.LoadString("Download_StoppingMessage");
            this.textBlockCanceling.Foreground = System.Windows.Media.Brushes.Red;
            this.textBlockCanceling.Visibility = Visibility.Collapsed;

            // Gives keyboard focus to textBoxFocus at construction;
            // UserControl_MouseLeftButtonDown puts it back there on clicks.
            this.textBoxFocus.Focus();
            this._ProgressMessageStr = ResourceLoader.LoadString("Message_DownloadProgress");
        }

        #endregion

        #region Events
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Marks the window as busy; RunWorkerCompleted sets this back to true.
            this.ParentWindow.IsDownloadFinished = false;

            // Shows the local target folder, creating it if absent, through the same helper that
            // DoWork and RunWorkerCompleted call.
            this.textBlockLocal.Text = DownloadLocalHelper.GetOrCreateDocumentSetFolder(this._DocumentSetInfo);
            //after got result, need set visable
            this.panelLoading.Visibility = Visibility.Visible;
            this.listFiles.Visibility = Visibility.Collapsed;
            this.loadAnimation1.Visibility = Visibility.Visible;

            // Loaded can fire more than once, and RunWorkerAsync throws while the worker is
            // running, so a second Loaded does not restart the download.
            if (!this.backgroundWorkerDownloadBackground.IsBusy)
            {
                this.backgroundWorkerDownloadBackground.RunWorkerAsync();
            }

            this.btnOk.Visibility = Visibility.Collapsed;
            this.btnCheckCon.Visibility = Visibility.Collapsed;
            this.listFiles.Visibility = Visibility.Collapsed;

            // OK stays disabled until RunWorkerCompleted shows a message; on success the window
            // closes instead.
            this.btnOk.IsEnabled = false;
        }

        /// <summary>
        /// Runs on the worker thread. e.Result ends up as either a Dictionary with "result"
        /// (ObservableCollection of ListFile) and "time" (TimeSpan), or a message string. The
        /// finally block lets a non-empty message replace anything set earlier.
        /// </summary>
        private void BackgroundWorkerDownloadBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            string noFilesFoundMsg = ResourceLoader.LoadString("Message_DocDownloadNotAvailable");
            string msg;
            
            // Prepares the not-available message, using the localized word for File when no title
            // is known; it is returned on a deleted index or an HTTP 404.
            if (_DocumentSetInfo == null || _DocumentSetInfo.Title == null)
            {
                msg = String.Format(noFilesFoundMsg, ResourceLoader.LoadString("File"));
            }
            else
            {
                msg = String.Format(noFilesFoundMsg, _DocumentSetInfo.Title);
            }

            // A log item whose index was deleted skips the download entirely and returns the
            // not-available message, which RunWorkerCompleted treats as a failure.
            if (this._DocumentSetInfo != null && this._DocumentSetInfo.FromDownloadLogItem != null && this._DocumentSetInfo.FromDownloadLogItem.IsIndexDeleted)
            {
                e.Result = msg;
                return;
            }

            string message = string.Empty;
            try
            {
                DateTime start = DateTime.Now;

                // TotalFileCount 0 makes OnDownloadProgressHandler show the short connecting form
                // before any file is known.
                SPServiceHelper.DownloadExtArgs args = new SPServiceHelper.DownloadExtArgs()
                {
                    DocuemntSetName = this._DocumentSetInfo.Title,
                    Message = ResourceLoader.LoadString("Connecting"),
                    TotalFileCount = 0,
                    CurrentDownloadingFileName = "",
                    CurrentDownloadingFileNumber = 0,
                    CurrentDownloadedFileSize = 0
                };

                //init
                this.OnDownloadProgressHandler(null, args);

                // Files land in this folder, the same one RunWorkerCompleted later renames and
                // compresses.
                string folder = DownloadLocalHelper.GetOrCreateDocumentSetFolder(this._DocumentSetInfo);
                List<SPListItem> spItemList = new List<SPListItem>();

                // Passes the cancel checks as delegates so the helper can stop or pause
                // mid-download, and returns the items it fetched.
                spItemList = SPServiceHelper.DownloadDocumentSetFiles(this._DocumentSetInfo.DocumentSetRelativeUrl,
                    this._DocumentSetInfo.Title,
                    folder,
                    new SPServiceHelper.DownloadProgressHandler(this.OnDownloadProgressHandler),
                    this.IsDownloadCanceled,
                    this.IsDownloadCanceling,
                    this._DocumentSetInfo.ExcludedContentTypesList);

                DateTime end = DateTime.Now;

                var ts = end - start;

                //convert to Display object
                ObservableCollection<ListFile> displayList = new ObservableCollection<ListFile>();
                // Copies only name, server-relative URL and title into ListFile rows for binding.
                foreach (var item in spItemList)
                {
                    ListFile fileObj = new ListFile();
                    fileObj.Name = item.Name;
                    fileObj.RelativeURL = item.ServerRelativeUrl;
                    fileObj.Title = item.Title;

                    displayList.Add(fileObj);
                }

                // The result is stored before the cancel check; on cancel, finally replaces it
                // with the cancel message string.
                Dictionary<string, object> dicReturn = new Dictionary<string, object>();
                dicReturn.Add("result", displayList);
                dicReturn.Add("time", ts);
                e.Result = dicReturn;

                // On cancel, partial output is removed and an exception is thrown so that the
                // catch below turns it into the cancel message.
                if (this.IsDownloadCanceled())
                {
                    //for background threads
                    ParentWindow.DownloadResult = DownloadResult.Cancelled;
                    // For download-all only the archive file is removed, not the folder; otherwise
                    // the whole document-set folder is deleted recursively.
                    if (this._IsDownLoadAll)
                    {
                        if (File.Exists(this._TargetDownloadPath))
                        {
                            File.Delete(this._TargetDownloadPath);
                        }
                    }
                    else
                    {
                        //cancel, remove files download so far
                        if (Directory.Exists(folder))
                        {
                            Directory.Delete(folder, true);
                        }
                    }

                    string msgCancel = ResourceLoader.LoadString("Download_CancelledExceptionMessage");
                    throw new DownloadCancelledException(msgCancel);
                }
            }
            catch (System.Net.WebException ex)
            {
                //Neither sharepoint or portal should refuse the request since the user is login
                if (ex.Response is System.Net.HttpWebResponse response && response.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    // A 404 reports the not-available message; message stays empty, so finally
                    // keeps this result.
                    e.Result = msg;
                }
                else
                {
                    // Other web errors put the localized download-error text before the exception
                    // text.
                    message = ResourceLoader.LoadString("Error_Download") + Environment.NewLine + ex.Message;
                }
            }
            catch (DownloadCancelledException cex)
            {
                // Carries the localized cancel message; DownloadResult was already set to
                // Cancelled above, so RunWorkerCompleted keeps that state.
                message = cex.Message;
            }
            catch (Exception ex)
            {
                message = ResourceLoader.LoadString("Error_Download") + Environment.NewLine + ex.Message;
            }
            finally
            {
                // Runs after every path, so any error or cancel message overrides a dictionary
                // result.
                if (!string.IsNullOrEmpty(message))
                {
                    e.Result = message;
                }
            }
        }

        /// <summary>
        /// True once CancelDownload has called CancelAsync; given to the download helper as its
        /// stop check.
        /// </summary>
        private bool IsDownloadCanceled()
        {
            return backgroundWorkerDownloadBackground.CancellationPending;
        }

        /// <summary>
        /// Called from the worker thread. While _IsCanceling is true it blocks until CancelDownload
        /// or ContinueDownload signals _resetEvent. Both clear the flag before signalling, so after
        /// a wait it returns false.
        /// </summary>
        private bool IsDownloadCanceling()
        {
            if (this._IsCanceling)
            {
                _resetEvent.WaitOne();
            }

            return this._IsCanceling;
        }

        /// <summary>
        /// Shows or hides the red stopping text set up in the constructor.
        /// </summary>
        public void ShowCancelMessage(bool isVisable = true)
        {
            if (isVisable)
            {
                this.textBlockCanceling.Visibility = Visibility.Visible;
            }
            else
            {
                this.textBlockCanceling.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Order matters: the flag is cleared and cancellation requested before Set, so the
        /// released worker sees CancellationPending when it next calls IsDownloadCanceled.
        /// </summary>
        public void CancelDownload()
        {
            this._IsCanceling = false;
            this.backgroundWorkerDownloadBackground.CancelAsync();
            this._resetEvent.Set();
        }

        /// <summary>
        /// Write-only; setting true makes the next IsDownloadCanceling call pause the worker.
        /// </summary>
        public bool IsCanceling
        {
            set { this._IsCanceling = value; }
        }

        /// <summary>
        /// Resumes a paused worker without requesting cancellation.
        /// </summary>
        public void ContinueDownload()
        {
            this._IsCanceling = false;
            this._resetEvent.Set();
        }

        /// <summary>
        /// Called on the worker thread, both directly from DoWork and by the download helper.
        /// </summary>
        private void OnDownloadProgressHandler(Object sender, SPServiceHelper.DownloadExtArgs e)
        {
            string msg = "";
            // TotalFileCount 0 means no file list yet, so only the message and the set name are
            // shown.
            if (e.TotalFileCount == 0)
            {
                msg = "{0} [{1}]";   //for init: Leading connection ...
                msg = String.Format(msg, new string[] { e.Message, e.DocuemntSetName });
            }
            else
            {
                msg = this._ProgressMessageStr;

                string unit = "KB";
                // Size is shown in KB, switching to MB above 1024 KB; for example, 3145728 bytes
                // gives 3072 KB and then 3 MB.
                double filesize = Math.Round((double)(e.CurrentDownloadedFileSize / 1024), 2);

                if (filesize > 1024)
                {
                    filesize = Math.Round(filesize / 1024, 2);
                    unit = "MB";
                }

                // The string array is passed as the params object array, so its items fill the
                // placeholders in order.
                msg = String.Format(msg, new string[] { e.Message,
                    e.CurrentDownloadingFileName,
                    e.DocuemntSetName,
                    e.CurrentDownloadingFileNumber.ToString(),
                    e.TotalFileCount.ToString(),
                    filesize.ToString(),
                    unit
                });
            }

            // The text block belongs to the UI thread, so the update is queued with BeginInvoke,
            // and the delegate captures msg.
            this.textBlockProgress.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Windows.Threading.DispatcherOperationCallback(delegate
            {
                this.textBlockProgress.Text = msg;
                return null;
            }), null);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork and branches on the type of the result.
        /// </summary>
        private void BackgroundWorkerDownloadBackground_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ParentWindow.IsDownloadFinished = true;
            // Reads the open-after-download choice when the worker finishes; an indeterminate
            // checkbox counts as false.
            this.ParentWindow.IsOpenDownload = this.checkBoxOpenAfterDownload.IsChecked.HasValue ? this.checkBoxOpenAfterDownload.IsChecked.Value : false;
            string folder = DownloadLocalHelper.GetOrCreateDocumentSetFolder(this._DocumentSetInfo);

            //after got result, need set visable
            this.panelLoading.Visibility = Visibility.Collapsed;
            this.loadAnimation1.Visibility = Visibility.Collapsed;

            ObservableCollection<ListFile> displayList = new ObservableCollection<ListFile>();

            // A dictionary means the download finished with no error and no cancel.
            if (e.Result is Dictionary<string, object>)
            {
                Dictionary<string, object> dicReutrn = e.Result as Dictionary<string, object>;
                ObservableCollection<ListFile> resultList = (ObservableCollection<ListFile>)dicReutrn["result"];
                TimeSpan timespan = (TimeSpan)dicReutrn["time"];

                //download success
                this.ParentWindow.DownloadResult = DownloadResult.Success;

                string messageTypeSuccess = ResourceLoader.LoadString("Error");
                string messageErrorUpdateRemote = ResourceLoader.LoadString("Error_UpdateRemote");

                displayList = resultList;

                // Renaming happens before binding and compression, so the list and the archive
                // both use the manifest file names.
                RenameFiles(folder, ref displayList);

                this.listFiles.ItemsSource = displayList;

                if (this._IsDownLoadAll)
                {
                    //download all, compress files automatically
                    ExecutableHelper.CompressFiles(folder, this._TargetDownloadPath);
                }

                //insert log history
                DownLoadDialogHelper.InsertOrUpdateBrowseAndDownloadRecords(_DocumentSetInfo, _ParentControl, _ViewDetails, 
                                                                            ParentWindow, timespan, resultList.Count, messageErrorUpdateRemote, messageTypeSuccess, 
                                                                            folder);

                // On success the window closes without waiting for OK.
                ParentWindow.Close();
            }
            else if (e.Result is string)
            {
                //backgroundworker thread
                if (ParentWindow.DownloadResult != DownloadResult.Cancelled)
                {
                    // A cancel recorded in DoWork is kept; any other message counts as a failure.
                    ParentWindow.DownloadResult = DownloadResult.Fail;
                }

                displayList = new ObservableCollection<ListFile>();
                // The message is shown as the only row of the file list.
                displayList.Add(new ListFile() { Name = e.Result.ToString(), RelativeURL = "", Title = "" });
                this.listFiles.ItemsSource = displayList;
                this.listFiles.BorderThickness = new Thickness(0);
                this.listFiles.Visibility = Visibility.Visible;
                this.btnOk.Visibility = Visibility.Visible;
                // The connection check is offered for failures only, not for a cancel.
                if (ParentWindow.DownloadResult != DownloadResult.Cancelled)
                {
                    this.btnCheckCon.Visibility = Visibility.Visible;
                }
                this.btnOk.IsEnabled = true;
            }

            // Runs after either branch, including after the window was closed on success.
            if (this._IsDownLoadAll && System.IO.File.Exists(this._TargetDownloadPath))
            {
                Commons.OpenDirectoryByExploer(this._TargetDownloadPath);
            }
        }

        /// <summary>
        /// With no owner set, the troubleshooting tool is launched with empty product details.
        /// </summary>
        private void btnCheckCon_Click(object sender, RoutedEventArgs e)
        {
            string productName = string.Empty;
            string productInternalVersion = string.Empty;

            if (_ParentControl != null)
            {
                productName = _ParentControl.ProductName;
                productInternalVersion = _ParentControl.ProductInternalVersion;
            }
            Commons.LaunchTroubleshootingTool(productName, productInternalVersion);
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            ParentWindow.Close();
        }

        #endregion

        /// <summary>
        /// Renames downloaded files to the names a manifest gives, when the folder has one. For
        /// each component with a non-empty FileSystermName, the file called Name is moved to that
        /// name and matching display rows are updated. Components whose file is absent are skipped.
        /// </summary>
        private void RenameFiles(string localFolderPath, ref ObservableCollection<ListFile> displayList)
        {
            // special logic to handle local ExchangeCreation naming of files
            string manifestPath = localFolderPath + Path.DirectorySeparatorChar + BelneLia.Exchange.Downloader.Manifest.MANIFEST_FILENAME;
            if (File.Exists(manifestPath))
            {
                Manifest manifest = ManifestHelper.ParseManifest(manifestPath);
                foreach (ManiComponent component in manifest.ComponentList)
                {
                    if (!string.IsNullOrEmpty(component.FileSystermName))
                    {
                        string sourceFile = localFolderPath + Path.DirectorySeparatorChar + component.Name;
                        if (File.Exists(sourceFile))
                        {
                            string destinationFile = localFolderPath + Path.DirectorySeparatorChar + component.FileSystermName;
                            // File.Move fails when the destination exists, so an existing file
                            // there is deleted and replaced.
                            if (File.Exists(destinationFile))
                            {
                                File.Delete(destinationFile);
                            }
                            File.Move(sourceFile, destinationFile);

                            //set display list also
                            foreach (var item in displayList)
                            {
                                // Names are compared exactly, and every row with the old name is
                                // renamed.
                                if (item.Name == component.Name)
                                {
                                    item.Name = component.FileSystermName;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any left click on the control moves keyboard focus back to textBoxFocus.
        /// </summary>
        private void UserControl_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.textBoxFocus.Focus();
        }

        #region only for data binding in "Files" list
        /// <summary>
        /// Row type for listFiles; message results reuse it with the text in Name and empty Title
        /// and RelativeURL.
        /// </summary>
        private class ListFile
        {
            public string Name { get; set; }
            public string Title { get; set; }
            public string RelativeURL { get; set; }
        }
        #endregion
    }
}
