using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.WinClientAuthenticationUtil;

namespace BelneLia.Exchange.MarketplaceControlWpf.BrowseHistory
{
    /// <summary>
    /// Process-wide writer of the browse history: entries added are sent to the download log service one after
    /// another on a worker thread, and the history screens are told to refresh after each one.
    /// </summary>
    public class BrowseHistoryUpdateWatcher
    {
        private static readonly BrowseHistoryUpdateWatcher _Instance = new BrowseHistoryUpdateWatcher();
        public static BrowseHistoryUpdateWatcher Instance { get { return _Instance; } }

        private readonly Queue<History> _Pending = new Queue<History>();
        private bool _IsWriting;

        public void Add(History history)
        {
            lock (_Pending)
            {
                _Pending.Enqueue(history);
                if (_IsWriting) return;
                _IsWriting = true;
            }
            ThreadPool.QueueUserWorkItem(_ => WritePending());
        }

        private void WritePending()
        {
            while (true)
            {
                History history;
                lock (_Pending)
                {
                    if (_Pending.Count == 0)
                    {
                        _IsWriting = false;
                        return;
                    }
                    history = _Pending.Dequeue();
                }
                try
                {
                    string user = LoginHelper.UserName ?? BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
                    DownloadLogServiceHelper.UpdateBrowseRecord(history.ToBrowseLogItem(user, Environment.MachineName));
                    HistoryScreenRefresher.Instance.AddBrowseHistory();
                }
                catch (Exception ex)
                {
                    // The entry is dropped: the history is a convenience and the service may be unreachable.
                    Trace.TraceWarning("Browse history not recorded: " + ex.Message);
                }
            }
        }
    }
}
