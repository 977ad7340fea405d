// Stand-in for IS.Helper's Logs and LogType (outside library IS.Helper): the application's log, kept in memory and saved to a file.
namespace IS.Helper
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public enum LogType
    {
        Error,
        Exception,
        DebugInformation
    }

    public class Logs
    {
        private readonly List<string> entries = new List<string>();

        public static Logs CurrentLog { get; set; }

        public IApplicationStatus ApplicationStatus { get; set; }

        public void AddNew(string message, LogType logType)
        {
            lock (this.entries)
            {
                this.entries.Add(string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, logType, message));
            }

            if (this.ApplicationStatus != null)
            {
                this.ApplicationStatus.UpdateStatus(message);
            }
        }

        public void Save(string filePath)
        {
            lock (this.entries)
            {
                File.WriteAllLines(filePath, this.entries);
            }
        }
    }
}
