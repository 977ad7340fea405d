// Stand-in for the exchange's SharePoint document library: the files of each document set, kept in memory
// under the set's server-relative URL, listed and read back as the SharePoint web services would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ExchangeDocumentLibrary
{
    /// <summary>One file of a document set on the server.</summary>
    public class LibraryFile
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string ServerRelativeUrl { get; set; }
        public string ContentType { get; set; }
        public byte[] Content { get; set; }
    }

    public static class DocumentLibrary
    {
        private static readonly Dictionary<string, List<LibraryFile>> _Sets = new Dictionary<string, List<LibraryFile>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Puts the file into the set (replacing one of the same name).</summary>
        public static void Publish(string setUrl, string name, byte[] content, string title = null, string contentType = null)
        {
            lock (_Sets)
            {
                List<LibraryFile> files;
                if (!_Sets.TryGetValue(setUrl, out files)) _Sets[setUrl] = files = new List<LibraryFile>();
                files.RemoveAll(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
                files.Add(new LibraryFile { Name = name, Title = title ?? Path.GetFileNameWithoutExtension(name), ServerRelativeUrl = setUrl + "/" + name, ContentType = contentType, Content = content });
            }
        }

        /// <summary>The files of the set; FileNotFoundException when no set is at the URL.</summary>
        public static List<LibraryFile> GetFiles(string setUrl)
        {
            lock (_Sets)
            {
                List<LibraryFile> files;
                if (setUrl == null || !_Sets.TryGetValue(setUrl, out files))
                    throw new FileNotFoundException("No document set at " + setUrl);
                return files.ToList();
            }
        }

        /// <summary>The file at the URL (set URL + "/" + file name, %20 for spaces).</summary>
        public static Stream OpenRead(string fileUrl)
        {
            string url = Uri.UnescapeDataString(fileUrl ?? string.Empty);
            int slash = url.LastIndexOf('/');
            LibraryFile file = slash < 0 ? null : GetFiles(url.Substring(0, slash)).FirstOrDefault(f => string.Equals(f.Name, url.Substring(slash + 1), StringComparison.OrdinalIgnoreCase));
            if (file == null) throw new FileNotFoundException("No file at " + fileUrl);
            return new MemoryStream(file.Content, false);
        }

        public static void Clear()
        {
            lock (_Sets) _Sets.Clear();
        }
    }
}
