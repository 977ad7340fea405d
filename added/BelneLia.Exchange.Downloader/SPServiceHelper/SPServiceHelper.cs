using System;
using System.Collections.Generic;
using System.IO;
using ExchangeDocumentLibrary;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>A file of a document set on the exchange's document library.</summary>
    public class SPListItem
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string ServerRelativeUrl { get; set; }
    }

    /// <summary>
    /// Reads document sets from the exchange's document library: whole sets into a local folder, or single files.
    /// </summary>
    public static partial class SPServiceHelper
    {
        public delegate void DownloadProgressHandler(object sender, DownloadExtArgs e);

        /// <summary>
        /// Copies every file of the set (except those of an excluded content type) into the folder, reporting each file;
        /// stops before the next file once cancelled. Returns the files copied.
        /// </summary>
        public static List<SPListItem> DownloadDocumentSetFiles(string relativeUrl, string title, string folder, DownloadProgressHandler progress,
            Func<bool> isCanceled, Func<bool> isCanceling, List<string> excludedContentTypes)
        {
            var result = new List<SPListItem>();
            List<LibraryFile> files = DocumentLibrary.GetFiles(relativeUrl);
            files.RemoveAll(f => excludedContentTypes != null && f.ContentType != null && excludedContentTypes.Contains(f.ContentType));
            Directory.CreateDirectory(folder);
            for (int i = 0; i < files.Count; i++)
            {
                if ((isCanceled != null && isCanceled()) || (isCanceling != null && isCanceling()))
                    break;
                LibraryFile file = files[i];
                long size;
                using (Stream source = DocumentLibrary.OpenRead(file.ServerRelativeUrl))
                using (Stream target = File.Create(Path.Combine(folder, file.Name)))
                {
                    source.CopyTo(target);
                    size = target.Length;
                }
                result.Add(new SPListItem { Name = file.Name, Title = file.Title, ServerRelativeUrl = file.ServerRelativeUrl });
                if (progress != null)
                    progress(null, new DownloadExtArgs
                    {
                        DocuemntSetName = title,
                        TotalFileCount = files.Count,
                        CurrentDownloadingFileName = file.Name,
                        CurrentDownloadingFileNumber = i + 1,
                        CurrentDownloadedFileSize = size
                    });
            }
            return result;
        }

        public static Stream ReadFileStreamFromDocumentSet(string fileUrl)
        {
            return DocumentLibrary.OpenRead(fileUrl);
        }

        /// <summary>The file's text (UTF-8).</summary>
        public static string ReadFileContentAsStringFromDocumentSet(string fileUrl)
        {
            using (var reader = new StreamReader(DocumentLibrary.OpenRead(fileUrl)))
                return reader.ReadToEnd();
        }
    }
}
