/*
 * Appends timestamped lines to log files that roll over by day; the two shared instances differ
 * only in file-name prefix. LogAsync queues a line under a lock and starts a fire-and-forget
 * flush. The _isSaving flag lets one flush per instance run at a time, and that flush drains the
 * whole queue in one append. A new file is started on the first flush and again after the day
 * changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace BelneLia.InContextGuidance.ContentFetchingService.Logging
{
    public sealed class CfsLogger : ICfsLogger
    {
        public static readonly ICfsLogger Application = new CfsLogger("application");

        public static readonly ICfsLogger BackgroundWorker = new CfsLogger("backgroundWorker");

        private readonly string _prefixLogFileName;
        private DateTime? _fileCreatedDate;
        private string _currentFile;

        private readonly Queue<string> _messages = new Queue<string>();
        private readonly object _sync = new object();
        private bool _isSaving;

        private CfsLogger(string prefixLogFileName)
        {
            _prefixLogFileName = prefixLogFileName;
        }

        /// <summary>
        /// A null exception logs nothing. Otherwise the message and stack trace form one entry
        /// separated by a newline.
        /// </summary>
        public void LogAsync(Exception ex)
        {
            if (ex != null)
            {
                LogAsync(ex.Message + "\n" + ex.StackTrace);
            }
        }

        public void LogAsync(string message)
        {
            var internalMessage = $"[{DateTime.Now:HH:mm:ss.fff}] {message}";
            lock (_sync)
            {
                _messages.Enqueue(internalMessage);
            }

            FlushMessages();
        }

        /// <summary>
        /// Callers return before the write finishes, and nothing awaits it. A call that finds a
        /// flush running returns at once. Its line is written by that flush if it is still queued
        /// when the drain starts, otherwise by the flush of a later LogAsync call.
        /// </summary>
        private async void FlushMessages()
        {
            lock (_sync)
            {
                if (_isSaving)
                {
                    return;
                }

                _isSaving = true;
            }

            await InternalProcessMessagesAsync();

            lock (_sync)
            {
                _isSaving = false;
            }
        }

        private async Task InternalProcessMessagesAsync()
        {
            try
            {
                // _fileCreatedDate and _currentFile are used outside the lock; the _isSaving flag
                // limits them to one flush at a time.
                if (!_fileCreatedDate.HasValue || (_fileCreatedDate.Value.Date != DateTime.Today))
                {
                    StartNew();
                }

                var messages = new List<string>();

                lock (_sync)
                {
                    while (_messages.Count > 0)
                    {
                        messages.Add(_messages.Dequeue());
                    }
                }

                await File.AppendAllLinesAsync(_currentFile, messages);
            }
            catch (Exception ex)
            {
                // Failures reach only the console, and lines dequeued before a failed append are
                // not put back.
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
            }
        }


        private void StartNew()
        {
            var createdDate = DateTime.Now;

            var fileName = _prefixLogFileName + "." + createdDate.ToString("yyyy-MM-dd.HH-mm-ss.fff") + ".log";

            // The date is kept only once the folder is there, so a failed start is tried again on
            // the next write.
            _currentFile = EnsureLogFile(fileName);
            _fileCreatedDate = createdDate;
        }

        private static string EnsureLogFile(string shortLogFileName)
        {
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"BelneLia\Aspen Knowledge In-Context\Logs");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            return Path.Combine(dir, shortLogFileName);
        }
    }
}
