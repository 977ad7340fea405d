using System;
using System.Collections.Generic;
using System.IO;
using BelneLia.Exchange.DynamicCore;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// Where downloaded document sets live on this machine: one folder per set under the download root.
    /// </summary>
    public static class DownloadLocalHelper
    {
        /// <summary>Root of all downloads.</summary>
        public static string FolderPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "BelneLia Exchange"); }
        }

        public static string GetDocumentSetDownloadPath(string guid)
        {
            return Path.Combine(FolderPath, guid);
        }

        public static string GetDocumentSetDownloadPath(DocumentSetInfo info)
        {
            return GetDocumentSetFolder(info);
        }

        /// <summary>The set's own repository folder when it has one, else its folder under the root.</summary>
        public static string GetDocumentSetFolder(DocumentSetInfo info)
        {
            return string.IsNullOrEmpty(info.Repository) ? GetDocumentSetDownloadPath(info.GUID) : info.Repository;
        }

        public static string GetOrCreateDocumentSetFolder(DocumentSetInfo info)
        {
            string folder = GetDocumentSetFolder(info);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Throws (UnauthorizedAccessException, IOException) when the set's folder cannot be written.</summary>
        public static void VerifyDocumentSetFolderPermission(DocumentSetInfo info)
        {
            string probe = Path.Combine(GetOrCreateDocumentSetFolder(info), Guid.NewGuid().ToString("N") + ".tmp");
            File.WriteAllText(probe, string.Empty);
            File.Delete(probe);
        }

        /// <summary>Throws IOException when a file of the folder is in use (so the folder could not be deleted).</summary>
        public static void CheckFolderIsDeletedable(string folder, bool includeSubFolders)
        {
            if (!Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder, "*", includeSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        /// <summary>Content type named in the manifest file.</summary>
        public static string ExtractContentTypeofDocSet(string manifestPath)
        {
            return ManifestHelper.ParseManifest(manifestPath).ContentType;
        }

        /// <summary>Components of the set's manifest with the type: file name to full path (files present only).</summary>
        public static Dictionary<string, string> getFileLocation(string folder, string componentType)
        {
            var files = new Dictionary<string, string>();
            Manifest manifest = ManifestHelper.ParseManifest(Path.Combine(folder, Manifest.MANIFEST_FILENAME));
            foreach (ManiComponent component in manifest.ComponentList ?? new List<ManiComponent>())
            {
                if (!string.Equals(component.Type, componentType, StringComparison.OrdinalIgnoreCase)) continue;
                string name = string.IsNullOrEmpty(component.FileSystermName) ? component.Name : component.FileSystermName;
                string path = Path.Combine(folder, name);
                if (File.Exists(path)) files[name] = path;
            }
            return files;
        }
    }
}
