/*
 * Unpacks and packs a tool's download folder with Ionic.Zip and starts the tool's file through
 * explorer.exe. RunExecutableFile reads the manifest's first Executable part. When that part is a
 * zip, it picks a file from the download folder, so UncompressIfAZipFile must run first for that
 * file to exist. Unzip keeps every extracted entry inside the target folder.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using BelneLia.Exchange.Resource;
using System.Windows;
using Ionic.Zip;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// This class is used to run the Excutable file 
    /// </summary>
    public class ExecutableHelper
    {
        #region Public 
        /// <summary>
        /// Extracts every top-level zip in the folder into that same folder; a missing folder does
        /// nothing. The zip list is read once before extraction, so zips that come out of a zip are
        /// not extracted in turn.
        /// </summary>
        public static void UncompressIfAZipFile(string pathOfDownload)
        {
            // unZip it
            // unzip all of the zip file
            if (Directory.Exists(pathOfDownload))
            {
                // Find .zip file
                string file = string.Empty;
                try
                {
                    DirectoryInfo di = new DirectoryInfo(pathOfDownload);
                    FileInfo[] fi = di.GetFiles("*.zip", SearchOption.TopDirectoryOnly);
                    if (fi != null && fi.Length > 0)
                    {
                        foreach(var item in fi)
                        {
                            file = item.FullName;
                            Unzip(file, pathOfDownload);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Writes all top-level files of the folder into a new zip at pathOfSavefile, placed at the
        /// archive root; subfolders are left out. Any old archive is deleted first, so it is gone
        /// even when the folder has no files and no new zip is written.
        /// </summary>
        public static void CompressFiles(string pathOfDownload, string pathOfSavefile)
        {
            if (Directory.Exists(pathOfDownload))
            {
                try
                {
                    if (File.Exists(pathOfSavefile))
                    {
                        File.Delete(pathOfSavefile);
                    }

                    // Files are listed after the delete, so an archive path inside the folder is
                    // not added to itself.
                    string[] files = System.IO.Directory.GetFiles(pathOfDownload);
                    //不包含文件夹里面的文件
                    if (files != null && files.Count() > 0)
                    {
                        using (ZipFile zip = new ZipFile(pathOfSavefile))
                        {
                            zip.AddFiles(files, "");
                            zip.Save();
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Run the uncompressed file
        /// </summary>
        /// <param name="manifest">The manifest of the downloaded program</param>
        public static void RunExecutableFile(IMarketplaceManifest manifest)
        {
            string pathOfDownload = manifest.DownloadFolder;
            string file = string.Empty;
            // Only the first Executable part is used, and it must exist on disk even when it is a
            // zip.
            string pathOfExecutable = manifest.EnumeratePart(ManifestComponentsType.Executable).FirstOrDefault();
            if (!string.IsNullOrEmpty(pathOfExecutable) && File.Exists(pathOfExecutable))
            {
                if (pathOfExecutable.ToLower().EndsWith(".zip"))
                {
                    // For a zip, the extracted contents in the download folder are searched
                    // instead of the archive.
                    file = GetFirstExecutableFile(pathOfDownload);
                }
                else
                {
                    file = pathOfExecutable;
                }
                ProcessStartInfo proc = new ProcessStartInfo();
                proc.UseShellExecute = true;
                // Starting the path through explorer.exe opens it with its associated program, so
                // .bat, .xls and .xlsx files work as well as .exe.
                proc.FileName = "explorer.exe";
                // Quotes inside the path are removed before the path is wrapped in quotes, so a
                // path with spaces stays a single argument.
                proc.Arguments = "\"" + file.Replace("\"", string.Empty) + "\"";
                Process.Start(proc);
            }
            else
            {
                string strErrorRunToolFailure = ResourceLoader.LoadString("Error");
                string strErrorExe = ResourceLoader.LoadString("Error_OpenExecutableFile");
                MessageBox.Show(strErrorExe, strErrorRunToolFailure, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion Public 

        #region Private
        /// <summary>
        /// Find the first Executable file
        /// </summary>
        private static string GetFirstExecutableFile(string path)
        {
            // Searches only the top folder, in the order .exe, .bat, .xls, .xlsx, and returns the
            // first match of the first kind found, or an empty string. GetFiles promises no order,
            // so with two .exe files either one may be chosen.
            string file = string.Empty;
            try
            {
                DirectoryInfo di = new DirectoryInfo(path);
                FileInfo[] fi = di.GetFiles("*.exe", SearchOption.TopDirectoryOnly);
                if (fi != null && fi.Length > 0)
                {
                    file = fi[0].FullName;
                }
                else
                {
                    fi = di.GetFiles("*.bat", SearchOption.TopDirectoryOnly);
                    if (fi != null && fi.Length > 0)
                    {
                        file = fi[0].FullName;
                    }
                    else
                    {
                        fi = di.GetFiles("*.xls", SearchOption.TopDirectoryOnly);
                        if (fi != null && fi.Length > 0)
                        {
                            file = fi[0].FullName;
                        }
                        else
                        {
                            fi = di.GetFiles("*.xlsx", SearchOption.TopDirectoryOnly);
                            if (fi != null && fi.Length > 0)
                            {
                                file = fi[0].FullName;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                file = string.Empty;
                // Failures are rethrown as ApplicationException with the 1005:: prefix and the
                // original message.
                throw new ApplicationException("1005::Error when loading executable file, " + e.Message);
            }

            return file;
        }

        /// <summary>
        /// Uncompress the zip file
        /// </summary>
        /// <param name="unzipDirectory">the folder for unzip</param>
        private static void Unzip(string zipToUnpack, string unzipDirectory)
        {
            // The trailing separator makes the prefix test exact: with root C:\dl\, a path under
            // C:\dl2\ does not match.
            string root = Path.GetFullPath(unzipDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (ZipFile zip = ZipFile.Read(zipToUnpack))
            {
                foreach (
                    var item in zip)
                {
                    string target = Path.GetFullPath(Path.Combine(root, item.FileName));
                    // Entries that resolve outside root are skipped; for example, ..\x.exe
                    // resolves to C:\x.exe. All other entries are extracted and overwrite existing
                    // files.
                    if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    item.Extract(unzipDirectory, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }
        #endregion Private
    }
}
