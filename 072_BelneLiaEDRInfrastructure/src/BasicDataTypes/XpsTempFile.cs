/*
 * Tracks XPS files in a temporary folder named per process and loads their pages into memory.
 * Every path given to an instance is registered in one static TempFileCollection.
 * DisposeSharedResources deletes those files, and handlers for process exit and for terminating
 * unhandled exceptions also call it. OpenXpsFile opens the package with retries, copies each page
 * visual into Pages and closes the package.
 */
using System;
using System.CodeDom.Compiler;

using System.IO;

using System.Diagnostics;

using System.Windows.Xps.Packaging;
using System.Windows.Documents;
using System.Threading;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public sealed class XpsTempFile
    {
        private static void XpsTempFile_Exited(object sender, EventArgs e)
        {
            DisposeSharedResources();
        }

        static XpsTempFile()
        {
            // The process id is appended to the folder name, so process 4321 uses a folder ending
            // in TempXPS4321 and separate processes get separate folders.
            TempDir = Path.GetTempPath() + Path.DirectorySeparatorChar + "TempXPS" + Process.GetCurrentProcess().Id;
            TempXpsCollection = new TempFileCollection(TempDir, false);

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Process.GetCurrentProcess().Exited += XpsTempFile_Exited;
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.IsTerminating)
            {
                DisposeSharedResources();
            }
        }

        private static string TempDir;
        private static TempFileCollection TempXpsCollection;

        public static void DisposeSharedResources()
        {
            TempXpsCollection.Delete();
        }

        public static string GetTempFilePath()
        {
            return TempDir + Guid.NewGuid().ToString() + ".xps";
        }

        private string _path = string.Empty;
        public XpsTempFile(string path, string tableofContents)
        {
            // Passing false for keepFile means DisposeSharedResources deletes this file along with
            // the others.
            TempXpsCollection.AddFile(path, false);
            _path = path;
            TableOfContents = tableofContents;
        }

        public string TableOfContents { get; private set; }

        public FixedPage[] Pages { get; private set; }

        private XpsDocument _xps;

        public void OpenXpsFile()
        {
            // A second call does nothing, since _xps stays set after the package is closed.
            if (_xps != null)
                return;

            // Opening is tried up to ten times, 100 ms apart (about one second in all), and the
            // loop stops at the first success.
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    _xps = new XpsDocument(_path, FileAccess.Read);
                }
                catch (Exception)
                {
                    Thread.Sleep(100);
                    continue;
                }
                break;
            }

            FixedDocumentSequence seq = _xps.GetFixedDocumentSequence();

            Pages = new FixedPage[seq.DocumentPaginator.PageCount];

            for (int i = 0; i < Pages.Length; i++)
            {
                Pages[i] = seq.DocumentPaginator.GetPage(i).Visual as FixedPage;
            }

            // The package is closed only after every page has been loaded from it.
            _xps.Close();
        }
    }
}
