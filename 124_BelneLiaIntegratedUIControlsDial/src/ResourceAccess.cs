/*
 * Finds, fetches and unpacks support files for an application that may run locally or as a
 * ClickOnce network deployment. The constructor records the local base folder and, when network
 * deployed, derives a remote folder URL from the activation URI. DownloadFile skips existing
 * destinations, then either downloads from that remote folder through a lazily created WebClient
 * or copies from the local base folder. When a yield callback is given, the download runs
 * asynchronously and the caller's thread loops on yield until the completion handler sets a shared
 * flag, so the instance fields track one pending download at a time. UnzipFile extracts archive
 * entries beside the archive, and SearchFile asks the Win32 SearchPath function for a file.
 */
using System;
using System.Diagnostics;
using BelneLia.IntegratedUI.Controls.Support;
using Ionic.Utils.Zip;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Net;
using System.Resources;

namespace BelneLia.IntegratedUI.Controls.Dialogs
{
    /// <summary>
    /// Called over and over while an asynchronous download is pending, so the caller can keep its
    /// thread responsive until the completion handler runs.
    /// </summary>
    public delegate void ResourceAccessYield();
    /// <summary>
    /// UnzipFile passes 0 for both byte counts, so it signals only which entry is being processed.
    /// </summary>
    public delegate void ResourceAccessProgress(string resourceName, long bytesSent, long totalBytesToSend);

    public class ResourceAccess : IDisposable
    {
        /// <summary>
        /// Created only by InitDownloadClient and only when network deployed; otherwise it stays
        /// null.
        /// </summary>
        private WebClient _client;
        private bool _disposed;

        private string _appLocalPath;
        /// <summary>
        /// Stays null when the application is not network deployed.
        /// </summary>
        private string _appRemotePath;

        // Download File variables (under its current form, we can only have one pending download of files from web server at one time)
        private bool _downloadComplete = false;
        /// <summary>
        /// Written by the completion handler and checked by Download once the completion flag is
        /// set.
        /// </summary>
        private Exception _downloadError = null;
        private String _downloadFile = null;
        private ResourceAccessProgress _progress = null;

        public ResourceAccess()
        {
            _appLocalPath = AppDomain.CurrentDomain.BaseDirectory;
            if (ResourceAccess.IsNetworkDeployed)
            {
                // For example, an activation URI ending in …/app/foo.xbap?x=1 loses the query,
                // then the file name, and ends as …/app/.
                _appRemotePath = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.ActivationUri.AbsoluteUri;

                // remove indicators like ?
                int indicator = _appRemotePath.IndexOf('?');
                if (indicator > 0)
                {
                    _appRemotePath = _appRemotePath.Substring(0, indicator);
                }

                // remove file name (foo.xbap)
                if (_appRemotePath.EndsWith(".xbap", StringComparison.OrdinalIgnoreCase))
                    _appRemotePath = _appRemotePath.Substring(0, _appRemotePath.LastIndexOf("/", StringComparison.OrdinalIgnoreCase));

                // now I have a folder, add /
                if (!_appRemotePath.EndsWith("/", StringComparison.OrdinalIgnoreCase))
                    _appRemotePath += "/";
            }
        }

        public static bool IsNetworkDeployed { get { return System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed; } }

        /// <summary>
        /// Only builds the path under the all-users application data folder; it does not create any
        /// folder.
        /// </summary>
        public static string SharedPath(string relativePath)
        {
            // Resolves to CommonApplicationData\BelneLia\relativePath.
            string sharedPath = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BelneLia");
            return System.IO.Path.Combine(sharedPath, relativePath);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag turns repeated calls into no-ops.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_client != null)
                    {
                        _client.Dispose();
                        _client = null;
                    }
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// This abstract funcionality is about Support Files.
        /// Used to identify where the files are.
        /// </summary>
        public string FolderSource(string relativePath)
        {
            // A local copy wins; otherwise a remote URL is built with backslashes turned into
            // slashes, and when not network deployed the null remote prefix leaves just the
            // relative path.
            string resourceAccess1 = System.IO.Path.Combine(_appLocalPath, relativePath);
            if (System.IO.File.Exists(resourceAccess1))
            {
                return resourceAccess1;
            }
            return _appRemotePath + relativePath.Replace("\\", "/");
        }

        /// <summary>
        /// This abstract funcionality is about Support Files.
        /// Used to identify where the local files are.
        /// </summary>
        public string LocalFile(string relativePath) { return System.IO.Path.Combine(_appLocalPath, relativePath); }

        #region media support

        public void DownloadFile(string relativePath, string destinationPath)
        {
            DownloadFile(relativePath, destinationPath, null, null);
        }

        /// <summary>
        /// An existing destination is never overwritten, and when not network deployed and the file
        /// is missing locally, nothing happens and no error is raised.
        /// </summary>
        public void DownloadFile(string relativePath, string destinationPath, ResourceAccessProgress progress, ResourceAccessYield yield)
        {
            Trace.TraceInformation("Want: " + relativePath);
            if (System.IO.File.Exists(destinationPath))
            {
                Trace.TraceInformation("Found: " + destinationPath);
                return;
            }

            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                InitDownloadClient();
                string remoteFile = _appRemotePath + relativePath.Replace("\\", "/");
                Support.Support.EnsureFolder(System.IO.Path.GetDirectoryName(destinationPath));
                Trace.TraceInformation("Get: " + remoteFile + " > " + destinationPath);
                Download(remoteFile, destinationPath, progress, yield);
                Trace.TraceInformation("Download complete.");
            }
            else
            {
                //not network deployed
                //potentially trying to deploy a feature after app was installed
                //check relative to the running executable instead                
                string resourceAccess2 = System.IO.Path.Combine(_appLocalPath, relativePath);
                if (System.IO.File.Exists(resourceAccess2))
                {
                    Support.Support.EnsureFolder(System.IO.Path.GetDirectoryName(destinationPath));
                    // Copy runs without overwrite, which is fine because an existing destination
                    // already caused an early return.
                    System.IO.File.Copy(resourceAccess2, destinationPath);
                }
            }

        }

        /// <summary>
        /// With a yield callback the download is asynchronous and pumped by the caller; without one
        /// the synchronous WebClient call blocks until the file is written.
        /// </summary>
        private void Download(string remotePath, string localPath, ResourceAccessProgress progress, ResourceAccessYield yield)
        {
            if (yield != null)
            {
                AsyncCompletedEventHandler completeHandler  = new AsyncCompletedEventHandler(_client_DownloadFileCompleted);
                DownloadProgressChangedEventHandler progressHandler = new DownloadProgressChangedEventHandler(_client_DownloadProgressChanged);
                try
                {
                    _downloadComplete = false;
                    _downloadError = null;
                    _progress = progress;
                    _downloadFile = remotePath;
                    _client.DownloadFileCompleted += completeHandler;
                    _client.DownloadProgressChanged += progressHandler;
                    _client.DownloadFileAsync(new Uri(remotePath), localPath);
                    // WebClient raises its completion event through the caller's synchronization
                    // context when one exists, so on such a thread yield must let that context
                    // process its queue or this loop cannot end.
                    while (!_downloadComplete)
                    {
                        yield();
                    }
                    if (_downloadError != null)
                    {
                        // A failed or cancelled download must not leave a partial file behind.
                        if (System.IO.File.Exists(localPath))
                            System.IO.File.Delete(localPath);
                        throw new WebException("Download failed: " + remotePath, _downloadError);
                    }
                }
                finally
                {
                    // Runs even when the download throws, so the handlers are detached and the
                    // shared fields are reset before the next download.
                    _client.DownloadFileCompleted -= completeHandler;
                    _client.DownloadProgressChanged -= progressHandler;
                    _progress = null;
                    _downloadFile = null;
                    _downloadComplete = false;
                    _downloadError = null;
                }
            }
            else
            {
                _client.DownloadFile(remotePath, localPath);
            }

        }

        // Async download callback
        private void _client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A reported error takes precedence; a cancellation without an error becomes an
            // OperationCanceledException so Download still treats it as a failure.
            _downloadError = e.Error != null ? e.Error : (e.Cancelled ? new OperationCanceledException() : null);
            _downloadComplete = true;
        }

        private void _client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (_progress != null)
            {
                // The remote URL recorded by Download is reported as the resource name.
                _progress(_downloadFile, e.BytesReceived, e.TotalBytesToReceive);
            }
        }

        #endregion

        #region package support

        public void UnzipFile(string fileName)
        {
            UnzipFile(fileName, null);
        }
        public void UnzipFile(string fileName, ResourceAccessProgress progress)
        {
            using (ZipFile zip = new ZipFile(fileName))
            {
                Trace.TraceInformation("Unzipping");
                // Entries are extracted into the folder that holds the archive itself.
                string extractFolder = System.IO.Path.GetDirectoryName(fileName);
                foreach (ZipEntry entrie in zip)
                {
                    if (progress != null)
                    {
                        progress(entrie.FileName, 0, 0);
                    }
                    // Entries whose names resolve outside the extraction folder, for example
                    // through "..", are logged and skipped rather than written.
                    if (!IsInsideFolder(extractFolder, entrie.FileName))
                    {
                        Trace.TraceWarning("Skipping entry outside of extraction folder: " + entrie.FileName);
                        continue;
                    }
                    Trace.TraceInformation("Extracting " + _appLocalPath + @"\" + entrie.FileName);
                    entrie.Extract(extractFolder, true);
                }

            }
        }

        private static bool IsInsideFolder(string folder, string entryName)
        {
            // The trailing separator stops a sibling like C:\data2 from matching C:\data. For
            // folder C:\data and entry ..\x.txt, the target C:\x.txt does not start with C:\data\,
            // so the result is false.
            string baseFull = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!baseFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                baseFull += System.IO.Path.DirectorySeparatorChar;
            string target = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseFull, entryName));
            return target.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region system support

        private void InitDownloadClient()
        {
            // Not network deployed means no client is created, and Download is only reached on the
            // network-deployed path.
            if (ReferenceEquals(_client, null) && System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                _client = new WebClient();
            }
        }

        /// <summary>
        /// SearchFile looks through the Windows search order; only when it finds nothing is the
        /// file fetched into the application's base folder.
        /// </summary>
        public void EnsureSupportComponent(string fileName)
        {
            if (string.IsNullOrEmpty(SearchFile(fileName)))
            {
                DownloadFile(fileName, System.IO.Path.Combine(_appLocalPath, fileName));
            }
            else
            {
                Trace.TraceInformation("Found component " + fileName);
            }
        }

        public static string SearchFile(string fileName)
        {
            // The buffer holds 260 characters, which is the classic Windows path length limit.
            StringBuilder foundFilePath = new StringBuilder(260);
            IntPtr ptr;
            // Passing null as the path asks SearchPath to use the system's default search order,
            // and a result of 0 means the file was not found or the call failed.
            uint result = NativeMethods.SearchPath(null, fileName, null, foundFilePath.Capacity, foundFilePath, out ptr);
            if (result == 0)
            {
                return null;
            }
            else
            {
                return foundFilePath.ToString();
            }
        }

        internal static class NativeMethods
        {
            [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            internal static extern UInt32 SearchPath
                (string lpPath, string lpFileName, string lpExtension, Int32 nBufferLength,
                [MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpBuffer, out IntPtr lpFilePart);
        }

        #endregion
    }
}
