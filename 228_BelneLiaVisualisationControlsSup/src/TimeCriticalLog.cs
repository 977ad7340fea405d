namespace BelneLia.Visualisation.Controls.Support
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows;

    /// <summary>
    /// Time critical logging
    /// </summary>
    public static class TimeCriticalLog
    {
        /// <summary>
        /// the log information
        /// </summary>
        private static List<string> _info = new List<string>();

        /// <summary>
        /// Log a message
        /// </summary>
        /// <param name="message">log message</param>
        public static void Log(string message)
        {
            // Read the clock once so that the tick count and the clock text in an entry always
            // agree.
            DateTime now = DateTime.Now;
            // Each entry has the form ticks, tab, HH:mm:ss.fff, tab, message. Ticks count 100 ns
            // units, finer than the milliseconds shown. At 14:05:09.1234567 the time column reads
            // 14:05:09.123.
            message = string.Format(CultureInfo.CurrentCulture, "{0}\t{1:HH:mm:ss.fff}\t{2}", now.Ticks, now, message);
            // Every access to _info takes this same lock.
            lock (_info)
            {
                _info.Add(message);
            }
        }

        /// <summary>
        /// Log a message
        /// </summary>
        /// <param name="format">the format string</param>
        /// <param name="data">data to format</param>
        public static void Log(string format, params object[] data)
        {
            // A single-argument call binds to the overload above, so braces in it stay literal.
            // Here, a placeholder with no matching item throws FormatException.
            Log(string.Format(CultureInfo.CurrentCulture, format, data));
        }

        /// <summary>
        /// Get log as text
        /// </summary>
        /// <returns>the log information as text</returns>
        private static string Text()
        {
            StringBuilder info = new StringBuilder();
            // The lock is held while reading so that a concurrent Log cannot change the list
            // mid-enumeration.
            lock (_info)
            {
                foreach (string entry in _info)
                {
                    info.Append(entry);
                    info.Append("\r\n");
                }
            }

            return info.ToString();
        }

        /// <summary>
        /// Copy all the logged entries to the clipboard
        /// </summary>
        public static void CopyToClipboard()
        {
            // WPF clipboard access needs an STA thread.
            Clipboard.SetText(Text());
        }

        /// <summary>
        /// Copy all the logged entries to a file
        /// </summary>
        /// <param name="fileName">the name of the file</param>
        public static void CopyToFile(string fileName)
        {
            // This overwrites any existing file.
            File.WriteAllText(fileName, Text());
        }

        /// <summary>
        /// Clear the log
        /// </summary>
        public static void Clear()
        {
            lock (_info)
            {
                _info.Clear();
            }
        }
    }
}
