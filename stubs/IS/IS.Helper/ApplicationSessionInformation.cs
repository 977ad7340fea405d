// Stand-in for IS.Helper's ApplicationSessionInformation (outside library IS.Helper): the paths and version of the running session.
namespace IS.Helper
{
    using System;
    using System.IO;

    public static class ApplicationSessionInformation
    {
        public static string MainAppPath { get; set; }

        /// <summary>Folder under the application folder that holds one folder per session.</summary>
        public static string SessionPath
        {
            get { return Path.Combine(MainAppPath ?? AppDomain.CurrentDomain.BaseDirectory, "Sessions"); }
        }

        public static string TemporalProjectsFolderPath { get; set; }
        public static string SessionInformationFolderPath { get; set; }
        public static string LogFileFolderPath { get; set; }
        public static string LogFilePath { get; set; }
        public static string ActionLogsFolderPath { get; set; }
        public static string HistoricalDataFolderPath { get; set; }
        public static string HysysDefaultSnapshotsFolderPath { get; set; }
        public static string APDynamicsDefaultSnapshotsFolderPath { get; set; }
        public static Version ApplicationVersion { get; set; }
    }
}
