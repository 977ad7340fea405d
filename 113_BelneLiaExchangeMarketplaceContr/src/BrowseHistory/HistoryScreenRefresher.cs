/*
 * Coalesces bursts of history-change notifications into periodic refresh events. Callers record
 * each change with AddDownloadHistory or AddBrowseHistory, which count only while the timer runs.
 * Every 200 ms the tick checks each count, asks any CanRefresh subscriber for permission, clears
 * the count and raises the matching Refreshed event. Start must be called before changes are
 * recorded, and Stop discards pending counts. The two lists are guarded by separate lock objects,
 * and the DispatcherTimer ticks on the dispatcher of the thread that constructed the instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace BelneLia.Exchange.MarketplaceControlWpf.BrowseHistory
{
    public class HistoryScreenRefresher
    {
        /// <summary>
        /// Shared instance created when the type is initialised; the constructor is public, so any
        /// other instance gets its own timer and counts.
        /// </summary>
        private static readonly HistoryScreenRefresher _Instance = new HistoryScreenRefresher();
        public static HistoryScreenRefresher Instance { get { return _Instance; } }

        /// <summary>
        /// Veto hook: while a subscriber is attached, download refreshes fire only when the
        /// delegate returns true; with several subscribers the value from the last one invoked
        /// decides.
        /// </summary>
        public event IsNeededToUpdateHandler CanRefreshDownloadHistory
        {
            add
            {
                _CanRefreshDownloadHistory += value;
            }
            remove
            {
                _CanRefreshDownloadHistory -= value;
            }
        }
        public event IsNeededToUpdateHandler CanRefreshBrowseHistory
        {
            add
            {
                _CanRefreshBrowseHistory += value;
            }
            remove
            {
                _CanRefreshBrowseHistory -= value;
            }
        }

        /// <summary>
        /// Backing delegates that the tick and the CanRefresh checks invoke directly.
        /// </summary>
        private IsNeededToUpdateHandler _CanRefreshDownloadHistory;
        private IsNeededToUpdateHandler _CanRefreshBrowseHistory;

        private EventHandler _RefreshedDownloadHistory;
        private EventHandler _RefreshedBrowseHistory;

        public event EventHandler RefreshedDownloadHistory
        {
            add
            {
                _RefreshedDownloadHistory += value;
            }
            remove
            {
                _RefreshedDownloadHistory -= value;
            }
        }

        public event EventHandler RefreshedBrowseHistory
        {
            add
            {
                _RefreshedBrowseHistory += value;
            }
            remove
            {
                _RefreshedBrowseHistory -= value;
            }
        }

        protected object _DHistoriesSyncRoot = new Object();

        protected object _BHistoriesSyncRoot = new Object();

        /// <summary>
        /// Each entry marks one pending change; only Count is ever read, so the stored value does
        /// not matter.
        /// </summary>
        protected List<int> _DHistories = new List<int>(30);

        protected List<int> _BHistories = new List<int>(30);

        protected DispatcherTimer dispatcherTimer = new DispatcherTimer();

        /// <summary>
        /// Gates the Add methods, so changes reported before Start or after Stop are dropped.
        /// </summary>
        protected bool _IsTimerStarted = false;

        public HistoryScreenRefresher()
        {
            // Changes arriving within one 200 ms interval produce a single refresh.
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
        }

        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Any exception from a veto or refresh handler is swallowed so the timer keeps
            // ticking; a count already cleared before a failing handler is not restored.
            try
            {
                // Serialises whole ticks on the instance; the Add methods take only the list
                // locks, so they are not blocked by this lock.
                lock (this)
                {
                    // Example: three AddBrowseHistory calls within one interval leave a count of
                    // 3, and this tick clears it and raises RefreshedBrowseHistory once. If the
                    // veto returns false or nothing listens to RefreshedBrowseHistory, the count
                    // is kept and checked again on the next tick.
                    if (CanRefreshBH() && _RefreshedBrowseHistory != null)
                    {
                        lock (_BHistoriesSyncRoot)
                        {
                            // Cleared before raising, so changes recorded while handlers run are
                            // counted for the next tick rather than erased afterwards.
                            _BHistories.Clear();
                        }

                        _RefreshedBrowseHistory(this, new EventArgs());
                    }

                    if (CanRefreshDH() && _RefreshedDownloadHistory != null)
                    {
                        lock (_DHistoriesSyncRoot)
                        {
                            _DHistories.Clear();
                        }

                        _RefreshedDownloadHistory(this, new EventArgs());
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// True when the count is above zero and either there is no veto subscriber or the veto
        /// returns true; the veto is invoked on every tick even when nothing is pending.
        /// </summary>
        private bool CanRefreshDH()
        {
            var cnt = GetDHItemCount();

            if (this._CanRefreshDownloadHistory != null)
            {
                var canUpdate = this._CanRefreshDownloadHistory(this, new EventArgs());

                if (canUpdate && cnt > 0)
                {
                    return true;
                }
            }
            else
            {
                if (cnt > 0)
                {
                    return true;
                }
            }

            return false;
        }
        private bool CanRefreshBH()
        {
            var cnt = GetBHItemCount();

            if (this._CanRefreshBrowseHistory != null)
            {
                var canUpdate = this._CanRefreshBrowseHistory(this, new EventArgs());

                if (canUpdate && cnt > 0)
                {
                    return true;
                }
            }
            else
            {
                if (cnt > 0)
                {
                    return true;
                }
            }

            return false;
        }

        public void Start()
        {            
            // Repeated Start calls are ignored; the first one discards anything left over from
            // earlier.
            if (!this._IsTimerStarted)
            {
                this._IsTimerStarted = true;
                this.dispatcherTimer.Start();

                _DHistories.Clear();
                _BHistories.Clear();
            }
        }

        public void Stop()
        {
            if (this._IsTimerStarted)
            {
                // Pending counts are discarded, so no refresh fires later for changes made before
                // Stop.
                this.dispatcherTimer.Stop();

                lock (_DHistoriesSyncRoot)
                {
                    _DHistories.Clear();
                }

                lock (_BHistoriesSyncRoot)
                {
                    _BHistories.Clear();
                }

                this._IsTimerStarted = false;
            }
        }

        public void AddDownloadHistory()
        {
            // Ignored unless started, so no entries pile up that no tick would consume.
            if (!this._IsTimerStarted) { return; }

            lock (_DHistoriesSyncRoot)
            {
                _DHistories.Add(1);
            }
        }

        public void AddBrowseHistory()
        {
            if (!this._IsTimerStarted) { return; }

            lock (_BHistoriesSyncRoot)
            {
                _BHistories.Add(1);
            }
        }

        private int GetDHItemCount()
        {
            int cnt = 0;

            lock (_DHistoriesSyncRoot)
            {
                cnt = _DHistories.Count;
            }

            return cnt;
        }

        private int GetBHItemCount()
        {
            int cnt = 0;

            lock (_BHistoriesSyncRoot)
            {
                cnt = _BHistories.Count;
            }

            return cnt;
        }
    }
}
