using System;
using System.ComponentModel;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// DoWork arguments of a background worker, telling which worker runs.
    /// </summary>
    public class DoWorkEventArgsEx
    {
        public DoWorkEventArgsEx(DoWorkEventArgs e)
        {
            Argument = e.Argument;
        }

        public WorkerName WhichWorker { get; set; }
        public object Argument { get; private set; }
        public object Result { get; set; }
    }

    /// <summary>
    /// Completion of a background worker, telling which worker ran; Error holds the failure's message.
    /// </summary>
    public class RunWorkerCompletedEventArgsEx
    {
        public RunWorkerCompletedEventArgsEx()
        {
        }

        public RunWorkerCompletedEventArgsEx(RunWorkerCompletedEventArgs e)
        {
            Cancelled = e.Cancelled;
            Error = e.Error == null ? string.Empty : e.Error.Message;
            if (e.Error == null && !e.Cancelled)
                Result = e.Result;
        }

        public WorkerName WhichWorker { get; set; }
        public object Result { get; set; }
        public string Error { get; set; }
        public bool Cancelled { get; set; }
    }
}
