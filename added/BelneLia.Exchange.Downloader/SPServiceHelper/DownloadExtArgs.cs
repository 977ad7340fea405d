using System;

namespace BelneLia.Exchange.Downloader
{
    public static partial class SPServiceHelper
    {
    /// <summary>
    /// Progress of a document set download; a TotalFileCount of 0 marks the connecting step.
    /// </summary>
    public class DownloadExtArgs : EventArgs
    {
        public string DocuemntSetName { get; set; }
        public string Message { get; set; }
        public int TotalFileCount { get; set; }
        public string CurrentDownloadingFileName { get; set; }
        public int CurrentDownloadingFileNumber { get; set; }
        public long CurrentDownloadedFileSize { get; set; }
    }
}
}
