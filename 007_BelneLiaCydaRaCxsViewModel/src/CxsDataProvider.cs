using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Globalization;
using BelneLia.CydaRa.CxsViewModel.Properties;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// A specific data provider implementation to allow access to
    /// the simulation flowsheet in a common way
    /// across applications.
    /// 
    /// CxsDataProvider establishes the context for CxsDataBinding.
    /// That is, for any CxsDataBinding to operate, a CxsDataProvider
    /// must be established and linked to the CxsDataBinding.
    /// 
    /// Once created and linked to a CxsDataProvider instance, all
    /// CxsDataBinding instances are associated implicitly with
    /// the same underlying CxsDataProvider. In this way, Cxv applications
    /// can move all data through a single CxsDataProvider instance.
    /// 
    /// In addition, the CxsDataProvider provides opportunity to 
    /// wrap low level communication.
    /// </summary>
    public class CxsDataProvider : IDisposable, INotifyPropertyChanged
    {
        #region constructor, dispose, ctor properties

        /// <summary>
        /// Constructs the CxsDataProvider.
        /// </summary>
        public CxsDataProvider()
        {
            this.objectNumber = CxsDataProvider.objectCounter++;

            // ensure there always is a data case
            this.Case = new CxsCase();

            // Set default value for PurgeAt. That is, purge the data cache when
            // its size grows above the PurgeAt ratio of its initial value.
            this.PurgeAt = 1.2;
        }

        /// <summary>
        /// Common disposal implementation.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // A case resolved from the container is left for the container to dispose, and only a
            // locally created case is disposed here. The reference is dropped either way, so
            // IsConnected turns false.
            if ((disposing) && (this.Case != null))
            {
                // This dispose is only called if the case has been instantiated 
                // locally. Lifetime of the container should outlast us. 
                if (this.UnityContainer == null)
                    this.Case.Dispose();
            }

            this.Case = null;
        }

        /// <summary>
        /// Dispose of any resources used by the CxsDataProvider
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Provides access to the underlying Unity Container
        /// instance
        /// </summary>
        [Dependency]
        public IUnityContainer UnityContainer { get; set; }

        /// <summary>
        /// Provides access to the underlying BelneLia.CydaRa
        /// instance used to retrieve and set case data.
        /// </summary>
        [Dependency]
        public CxsCase Case { get; set; }

        #endregion // constructor, dispose, methods

        #region public connectivity methods

        public bool IsConnected
        {
            get { return ((this.Case != null) && this.Case.IsConnected); }
        }

        public void AttachToRunningCase(string applicationName, object runningCase)
        {
            // After Disconnect or Dispose the case is recreated, from the container when one is
            // injected.
            if (this.Case == null)
            {
                if (this.UnityContainer != null)
                    this.Case = this.UnityContainer.Resolve<CxsCase>();
                else
                    this.Case = new CxsCase();
            }

            this.Case.ApplicationRequirement = applicationName;
            this.Case.AttachToRunningCase(runningCase);
        }

        public void Disconnect()
        {
            if (this.Case != null)
            {
                this.Case.Dispose();
                this.Case = null;
            }
        }

        #endregion // public connectivity methods

        #region batch get and set

        /// <summary>
        /// Read a batch of values, serving them from the data cache
        /// where possible and reading the rest from the case.
        /// </summary>
        /// <param name="requests">the values to read</param>
        /// <returns>one value per request, in request order</returns>
        public object[] BatchGet(CxsBatchRequestData requests)
        {
            if (requests == null)
                return new object[0];

            // When not connected, the result holds one null per request, so callers can still
            // index it by request.
            if (!this.IsConnected)
                return new object[requests.RequestsCount];

            // refresh paths that were written to since they were cached
            IEnumerable<string> dirtyPaths = requests.CanonicalPaths.Where(p => _dirtyRequestsInCache.Contains(p));
            // Dirty paths in this batch force a refresh before reading. While
            // SuspendUpdateAllDataCache is in effect only those dirty paths are re-read. Otherwise
            // the whole cache is refreshed, which also clears every other dirty mark.
            if ((dirtyPaths != null) && dirtyPaths.Any())
            {
                if (_dataCacheUpdateFlag > 0)
                    UpdateDataCache(dirtyPaths);
                else
                    UpdateDataCache();
            }

            object[] results = new object[requests.RequestsCount];
            CxsBatchRequestData missingRequests = new CxsBatchRequestData();
            List<int> missingIndices = new List<int>();
            List<NodeCache> missingCaches = new List<NodeCache>();

            foreach (string path in requests.CanonicalPaths)
            {
                NodeCache cache = null;
                bool isCached = _nodeCache.TryGetValue(path, out cache);
                if (!isCached)
                {
                    cache = new NodeCache(path);
                    if (path.StartsWith("Top."))
                        _nodeCache[path] = cache;
                }

                // index is the position of a request in the whole batch. Each value therefore
                // lands at its request's position even though requests are visited grouped by
                // path.
                int index = 0;
                foreach (CxsBatchRequest request in requests.Requests)
                {
                    if (request.Path == path)
                    {
                        object value;
                        // A value is served from the cache only when the node existed before this
                        // call, because a node created here has nothing stored yet.
                        if (isCached && cache.TryGetAttribute(request.Attribute, request.Units, out value))
                        {
                            results[index] = value;

                            // an empty list of molecular structure children is read again
                            if (!string.IsNullOrEmpty(path) &&
                                path.Contains("Top.appModelV8.Properties.Molecular Structure.") &&
                                request.Attribute == "child_ids" &&
                                (value == null || string.IsNullOrEmpty(value.ToString())))
                            {
                                // The empty cached value stays in results unless the fresh read
                                // below replaces it.
                                missingRequests.AddRequest(request);
                                missingIndices.Add(index);
                                missingCaches.Add(cache);
                            }
                        }
                        else
                        {
                            missingRequests.AddRequest(request);
                            missingIndices.Add(index);
                            missingCaches.Add(cache);
                        }
                    }
                    index++;
                }
            }

            if (missingRequests.RequestsCount > 0)
            {
                try
                {
                    object[] values = this.Case.BatchGet(missingRequests);
                    if (values != null)
                    {
                        // The i-th value answers the i-th missing request, so missingIndices and
                        // missingCaches stay aligned with missingRequests.Requests by position.
                        // Every value read is also stored in its node's cache.
                        for (int i = 0; i < values.Length; i++)
                        {
                            results[missingIndices[i]] = values[i];
                            CxsBatchRequest request = missingRequests.Requests[i];
                            missingCaches[i].StoreAttribute(request.Attribute, request.Units, values[i]);
                        }
                    }
                }
                catch (CxsException ex)
                {
                    // A failed read leaves the missing entries null and caches nothing for them.
                    Console.WriteLine("Random BatchGet error occurred. " + ex.ToString());
                }
            }

            return results;
        }

        /// <summary>
        /// Read a single value.
        /// </summary>
        public object BatchGet(string path, string attribute, string units = null)
        {
            CxsBatchRequestData requests = new CxsBatchRequestData();
            requests.AddRequest(path, attribute, units);
            object[] values = BatchGet(requests);
            if (values == null || values.Length == 0)
                return null;

            return values[0];
        }

        /// <summary>
        /// Ask the shell to show a message box.
        /// </summary>
        public void ShowMessageBox(ShowMessageBoxEventArgs args)
        {
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<ShowMessageBoxEvent>().Publish(args);
        }

        public bool BatchSet(CxsBatchRequestData requests)
        {
            CxsException cxsUpdateException;
            return BatchSet(requests, out cxsUpdateException);
        }

        /// <summary>
        /// Write a batch of values to the case and notify listeners.
        /// </summary>
        /// <param name="requests">the values to write</param>
        /// <param name="cxsUpdateException">the error raised by the case, if any</param>
        /// <returns>true if the values were written</returns>
        public bool BatchSet(CxsBatchRequestData requests, out CxsException cxsUpdateException)
        {
            cxsUpdateException = null;

            if (!this.IsConnected)
                throw new CxvException("Data Provider is not connected");

            if (requests == null)
                return false;

            try
            {
                // Paths are marked dirty before the write. The next BatchGet that touches them
                // re-reads them from the case whether the write succeeds or fails.
                foreach (string path in requests.CanonicalPaths)
                {
                    if (!_dirtyRequestsInCache.Contains(path))
                        _dirtyRequestsInCache.Add(path);
                }

                this.Case.BatchSet(requests);
            }
            catch (CxsException ex)
            {
                cxsUpdateException = ex;
                COMException comException = ex.InnerException as COMException;

                // A refresh status counts as a completed write. Listeners are told now, or the
                // requests are queued until notifications resume.
                if (comException != null && unchecked((uint)comException.ErrorCode) == FI_S_Refresh)
                {
                    if (_suspendedCount == 0)
                    {
                        OnDataChanged(requests);
                        return true;
                    }

                    _suspendedRequests.AddRequests(requests.Requests);
                    _needsUpdate = true;
                    return false;
                }
                else if (comException != null && unchecked((uint)comException.ErrorCode) == FI_E_Consistency && !_ccAsError)
                {
                    string message = string.Format(CultureInfo.InvariantCulture, Resources.ConsistencyError, comException.Message);
                    if (!ConfirmIgnoreConsistencyError(message))
                        return false;

                    // write again, ignoring consistency errors
                    CxsBatchRequestData ignoreErrorRequests = new CxsBatchRequestData();
                    // The ignore_errors flag is sent first, on the batch's common base path, ahead
                    // of the original writes.
                    ignoreErrorRequests.AddRequest(requests.CommonBasePath, "ignore_errors", null, 1);
                    ignoreErrorRequests.AddRequests(requests.Requests);

                    try
                    {
                        this.Case.BatchSet(ignoreErrorRequests);
                    }
                    catch (CxsException retryException)
                    {
                        COMException retryComException = retryException.InnerException as COMException;
                        // Even when the retry fails, a refresh status still reaches listeners or
                        // the queue, but the call reports false.
                        if (retryComException != null && unchecked((uint)retryComException.ErrorCode) == FI_S_Refresh)
                        {
                            if (_suspendedCount == 0)
                            {
                                OnDataChanged(requests);
                            }
                            else
                            {
                                _suspendedRequests.AddRequests(requests.Requests);
                                _needsUpdate = true;
                            }
                        }
                        return false;
                    }
                }
                else
                {
                    // A change the user cancelled is dropped silently.
                    if (comException != null && comException.Message != null && comException.Message == "cancel change")
                        return false;

                    // Only messages with text and a code other than E_FAIL reach the user. During
                    // a batch paste the error is only recorded, and EndBatchPaste reports it once.
                    if (comException != null && comException.Message != null && comException.Message.Length > 0 &&
                        unchecked((uint)comException.ErrorCode) != E_Fail)
                    {
                        if (!_isBatchPaste)
                        {
                            ShowSetError(comException.Message);
                        }
                        else
                        {
                            _isErrorOccurredInBatchPaste = true;
                        }
                    }
                    return false;
                }
            }

            // Reached on a clean write or after a retry that ignored consistency errors succeeded.
            if (_suspendedCount == 0)
            {
                OnDataChanged(requests);
            }
            else
            {
                _suspendedRequests.AddRequests(requests.Requests);
                _needsUpdate = true;
            }
            return true;
        }

        // The message boxes of BatchSet are built here, so BatchSet itself loads without
        // PresentationFramework (Mono).
        private bool ConfirmIgnoreConsistencyError(string message)
        {
            // DialogResult starts as Yes, so with Force set no box is shown and the retry
            // always goes ahead. Otherwise the answer is read back from args after the
            // event is handled.
            ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs
            {
                Title = Resources.ConsistencyErrorTitle,
                Message = message,
                MsgBoxButton = MessageBoxButton.YesNo,
                MsgBoxImage = MessageBoxImage.Question,
                DialogResult = MessageBoxResult.Yes
            };

            if (!_force)
                ShowMessageBox(args);

            return args.DialogResult == MessageBoxResult.Yes;
        }

        private void ShowSetError(string message)
        {
            ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs
            {
                Title = GetI18nApplicationName(),
                Message = message,
                MsgBoxButton = MessageBoxButton.OK,
                MsgBoxImage = MessageBoxImage.Exclamation,
                DialogResult = MessageBoxResult.OK
            };
            ShowMessageBox(args);
        }

        /// <summary>
        /// Get the localized name of the connected application, falling
        /// back to the name the case reports.
        /// </summary>
        public string GetI18nApplicationName()
        {
            string name = "";
            try
            {
                // Spaces are removed to form the resource key, so "Process Sim" becomes
                // "ProcessSim". If reading the name fails, the key stays empty.
                foreach (string part in this.Case.ApplicationName.Split(' '))
                    name += part;
            }
            catch (Exception)
            {
            }

            name = Resources.ResourceManager.GetString(name);
            // When no resource matches the key, the name the case reports is used.
            if (string.IsNullOrEmpty(name))
                return this.Case.ApplicationName;

            return name;
        }

        /// <summary>
        /// Calls nest, and each must be matched by ResumeNotifications before listeners are told
        /// again.
        /// </summary>
        public void SuspendNotifications()
        {
            _suspendedCount++;
        }

        public void ResumeNotifications()
        {
            // Extra resumes are ignored, so the count never goes below zero.
            if (_suspendedCount > 0)
                _suspendedCount--;

            // Only the outermost resume publishes. Queued writes go out in a single event. With
            // nothing queued, for example after InvokeAction while suspended, a null batch is
            // published instead.
            if (_suspendedCount == 0 && _needsUpdate)
            {
                _needsUpdate = false;
                if (_suspendedRequests.Requests.Count > 0)
                {
                    OnDataChanged(_suspendedRequests);
                    _suspendedRequests = new CxsBatchRequestData();
                    return;
                }
                OnDataChanged(null);
            }
        }

        /// <summary>
        /// When set, consistency errors are overridden without asking.
        /// </summary>
        public bool Force
        {
            get { return _force; }
            set { _force = value; }
        }

        /// <summary>
        /// When set, consistency errors are treated as plain errors.
        /// </summary>
        public bool CCAsError
        {
            get { return _ccAsError; }
            set { _ccAsError = value; }
        }

        public void StartBatchPaste()
        {
            _isBatchPaste = true;
            // Starting a paste clears any error left from a previous one.
            _isErrorOccurredInBatchPaste = false;
        }

        public void BatchPasteError()
        {
            _isErrorOccurredInBatchPaste = true;
        }

        public void EndBatchPaste()
        {
            _isBatchPaste = false;
            if (_isErrorOccurredInBatchPaste)
            {
                // The flag is cleared before the box is shown, so each paste reports its errors
                // once.
                _isErrorOccurredInBatchPaste = false;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs
                {
                    Title = GetI18nApplicationName(),
                    Message = Resources.ErrorsOccurredDuringPaste,
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation,
                    DialogResult = MessageBoxResult.OK
                };
                ShowMessageBox(args);
            }
        }

        /// <summary>
        /// Write a batch of values without notifying listeners.
        /// </summary>
        public bool BatchSetNoRefresh(CxsBatchRequestData requests)
        {
            // Unlike BatchSet, this neither marks paths dirty, notifies listeners nor shows
            // errors. Any case error just yields false.
            if (!this.IsConnected)
                throw new CxvException("Data Provider is not connected");

            if (requests == null)
                return false;

            try
            {
                this.Case.BatchSet(requests);
            }
            catch (CxsException)
            {
                return false;
            }
            return true;
        }

        protected virtual void OnDataChanged(CxsBatchRequestData requests)
        {
            // Requires an injected UnityContainer. A null batch tells listeners that any value may
            // have changed.
            this.UnityContainer.Resolve<IEventAggregator>().GetEvent<BatchSetCompletedEvent>().Publish(new BatchSetCompletedEventArgs(requests));
        }

        public bool BatchSet(string path, string attribute, string units, object value)
        {
            CxsBatchRequestData requests = new CxsBatchRequestData();
            requests.AddRequest(path, attribute, units, value);
            return BatchSet(requests);
        }

        #endregion // batch get and set

        #region ICxvDataWatch interface and watching improvements

        /// <summary>
        /// Create a data watch that allows watching multiple paths
        /// and attributes and querying their state consistently.
        /// </summary>
        /// <returns>a new instance of ICxvDataWatch</returns>
        public ICxsDataWatch CreateWatch()
        {
            return new CxsDataWatch(this);
        }

        private void OnAddWatchedPath(CxsDataWatch watch, string path)
        {
            NodeCache cache = null;
            if (!_nodeCache.TryGetValue(path, out cache))
            {
                // Paths outside "Top." are neither cached nor watched.
                if (!path.StartsWith("Top."))
                    return;

                cache = new NodeCache(path);
                _nodeCache[path] = cache;
            }
            cache.RegisterWatch(watch);
        }

        private void ForgetWatch(CxsDataWatch watch, ReadOnlyCollection<string> watchedPaths)
        {
            if (watchedPaths != null)
            {
                foreach (string path in watchedPaths)
                {
                    NodeCache cache = null;
                    if (_nodeCache.TryGetValue(path, out cache))
                        cache.ForgetWatch(watch);
                }
            }
        }

        #endregion

        #region data cache

        /// <summary>
        /// Refresh every cached value from the case.
        /// </summary>
        public virtual void UpdateDataCache()
        {
            // The full refresh is bracketed by UpdateDataStarted and UpdateDataCompleted. The path
            // and list overloads raise neither.
            CxvWeakEventHandlerCollection.Notify(_updateDataStarted, this, EventArgs.Empty);

            CxsBatchRequestData requests = new CxsBatchRequestData();
            foreach (NodeCache cache in _nodeCache.Values)
                cache.AddToRefreshRequest(requests);

            UpdateDataCache(requests);

            CxvWeakEventHandlerCollection.Notify(_updateDataCompleted, this, EventArgs.Empty);
        }

        public virtual void UpdateDataCacheSelective(CxsBatchRequestData requests)
        {
            CxvWeakEventHandlerCollection.Notify(_updateDataStarted, this, EventArgs.Empty);
            UpdateDataCache(requests);
            CxvWeakEventHandlerCollection.Notify(_updateDataCompleted, this, EventArgs.Empty);
        }

        /// <summary>
        /// The requests needed to refresh the whole data cache.
        /// </summary>
        public CxsBatchRequestData DataCacheRequestData
        {
            get
            {
                CxsBatchRequestData requests = new CxsBatchRequestData();
                foreach (NodeCache cache in _nodeCache.Values)
                    cache.AddToRefreshRequest(requests);
                return requests;
            }
        }

        public event EventHandler UpdateDataStarted
        {
            add { _updateDataStarted = CxvWeakEventHandlerCollection.Combine(_updateDataStarted, value); }
            remove { _updateDataStarted = CxvWeakEventHandlerCollection.Remove(_updateDataStarted, value); }
        }

        public event EventHandler UpdateDataCompleted
        {
            add { _updateDataCompleted = CxvWeakEventHandlerCollection.Combine(_updateDataCompleted, value); }
            remove { _updateDataCompleted = CxvWeakEventHandlerCollection.Remove(_updateDataCompleted, value); }
        }

        public void UpdateDataCache(string path)
        {
            if (path == null)
                return;

            CxsBatchRequestData requests = new CxsBatchRequestData();
            NodeCache cache = null;
            if (_nodeCache.TryGetValue(path, out cache))
                cache.AddToRefreshRequest(requests);

            UpdateDataCache(requests);
        }

        public void UpdateDataCache(IEnumerable<string> paths)
        {
            if (paths == null)
                return;

            CxsBatchRequestData requests = new CxsBatchRequestData();
            foreach (string path in paths)
            {
                NodeCache cache = null;
                if (_nodeCache.TryGetValue(path, out cache))
                    cache.AddToRefreshRequest(requests);
            }

            UpdateDataCache(requests);
        }

        /// <summary>
        /// Read a batch of values from the case, splitting very large
        /// batches into chunks.
        /// </summary>
        /// <param name="requests">the values to read</param>
        /// <param name="showProgressIndicator">show progress while reading many chunks</param>
        /// <returns>the values read, or null if a chunk could not be read</returns>
        public object[] LargeBatchGet(CxsBatchRequestData requests, bool showProgressIndicator = false)
        {
            object[] results = null;
            int requestCount = requests.Requests.Count;

            // Up to 3000 requests are read in one call. Above that the batch is read in chunks of
            // bigset.
            if (requestCount > 3000)
            {
                results = new object[requestCount];
                // Example: 4500 requests give steps = 4500 / 2000 + 1 = 3, read as chunks of 2000,
                // 2000 and 500. An exact multiple such as 6000 gives 4 steps whose last chunk is 0
                // and is skipped.
                int steps = requestCount / bigset + 1;
                // The progress window only appears when asked for and the read needs at least
                // minStepsToShowProgressDialog chunks, that is 4000 requests or more.
                bool showProgress = (steps >= minStepsToShowProgressDialog) && showProgressIndicator;

                if (showProgress)
                    ShowProgress(steps - 1);

                CxsBatchRequest[] allRequests = requests.Requests.ToArray();
                for (int step = 0; step < steps; step++)
                {
                    int chunkSize;
                    if (step == steps - 1)
                        chunkSize = requestCount - bigset * step;
                    else
                        chunkSize = bigset;

                    if (chunkSize > 0)
                    {
                        CxsBatchRequest[] chunk = new CxsBatchRequest[chunkSize];
                        Array.Copy(allRequests, step * bigset, chunk, 0, chunkSize);

                        object[] values = this.Case.BatchGet(chunk);
                        // One failed chunk discards everything already read, and the whole call
                        // returns null.
                        if (values == null)
                            return null;

                        // Each chunk's values go back at the offset its requests came from, so
                        // results keep request order.
                        Array.Copy(values, 0, results, step * bigset, chunkSize);
                    }

                    if (showProgress)
                        StepProgress();
                }
            }
            else
            {
                results = this.Case.BatchGet(requests);
            }

            return results;
        }

        // The progress window is reached through these, so LargeBatchGet loads without
        // PresentationFramework (Mono).
        private static void ShowProgress(int steps)
        {
            MMProgressWindow.Show(steps, true, null);
        }

        private static void StepProgress()
        {
            MMProgressWindow.StepProgress(null);
        }

        /// <summary>
        /// Read the requested values from the case into the data cache and
        /// notify the watches whose values changed.
        /// </summary>
        public void UpdateDataCache(CxsBatchRequestData requests)
        {
            if (requests == null || requests.RequestsCount == 0)
                return;

            recursing2++;

            object[] values = LargeBatchGet(requests, false);
            if (values == null)
                return;

            List<CxsDataWatch> watchesToNotify = new List<CxsDataWatch>();
            int index = -1;
            foreach (CxsBatchRequest request in requests.Requests)
            {
                index++;

                // Requests built by AddToRefreshRequest carry their node as Tag. Others are
                // matched by path, and paths with no node are skipped.
                NodeCache cache = request.Tag as NodeCache;
                if (cache == null)
                    _nodeCache.TryGetValue(request.Path, out cache);

                if (cache != null)
                {
                    // Values are stored and compared first. Watches are notified only after the
                    // whole batch is stored, so a handler reading Values sees the new data for
                    // every path.
                    cache.StoreResultFromRefreshRequest(request, values[index], watchesToNotify);
                    // A freshly read path is no longer dirty.
                    if (_dirtyRequestsInCache.Contains(cache.Path))
                        _dirtyRequestsInCache.Remove(cache.Path);
                }
            }

            recursing2--;

            foreach (CxsDataWatch watch in watchesToNotify)
                watch.RaiseChangedNotifications();
        }

        /// <summary>
        /// Ratio of growth of the data cache at which PurgeDataCache
        /// actually purges.
        /// </summary>
        public double PurgeAt { get; set; }

        /// <summary>
        /// Drop cached paths that are no longer watched, once the cache has
        /// grown beyond the PurgeAt ratio of its size after the last purge.
        /// </summary>
        public void PurgeDataCache()
        {
            // _lastPurge starts at 0, so the first call always purges. Example: with the default
            // PurgeAt of 1.2, a purge that leaves 100 entries means nothing is dropped again until
            // the cache holds 120 entries.
            if (_nodeCache.Count < _lastPurge * this.PurgeAt)
                return;

            Dictionary<string, NodeCache> watchedCache = new Dictionary<string, NodeCache>();
            foreach (KeyValuePair<string, NodeCache> entry in _nodeCache)
            {
                if (entry.Value.ActiveDataWatches.Count() > 0)
                    watchedCache[entry.Key] = entry.Value;
            }

            // Unwatched paths are dropped with all their values. BatchGet re-reads and re-caches
            // them on demand.
            _nodeCache = watchedCache;
            _lastPurge = _nodeCache.Count;
        }

        public void SuspendUpdateAllDataCache()
        {
            // Counted like SuspendNotifications. While above zero, BatchGet refreshes only the
            // dirty paths it reads instead of the whole cache.
            _dataCacheUpdateFlag++;
        }

        public void ResumeUpdateAllDataCache()
        {
            if (_dataCacheUpdateFlag > 0)
                _dataCacheUpdateFlag--;
        }

        #endregion // data cache

        #region actions and property change

        /// <summary>
        /// Invoke an action on an object of the case.
        /// </summary>
        /// <param name="path">path of the object</param>
        /// <param name="action">name of the action</param>
        /// <param name="refresh">notify listeners that data may have changed</param>
        /// <param name="arguments">arguments of the action</param>
        /// <returns>the outcome of the action</returns>
        public CxvActionResult InvokeAction(string path, string action, bool refresh, params object[] arguments)
        {
            if (!this.IsConnected)
                return new CxvActionResult { Succeeded = false, Error = "CxsDataProvider is not connected" };

            CxvActionResult result = new CxvActionResult();
            try
            {
                result.Result = this.Case.InvokeAction(path, action, arguments);
                result.Succeeded = true;
            }
            catch (CxsException ex)
            {
                result.Succeeded = false;
                result.Error = ex.Message;
            }
            catch (COMException ex)
            {
                result.Succeeded = false;
                result.Error = ex.Message;
            }

            // Listeners are notified whether or not the action succeeded.
            if (refresh)
            {
                if (_suspendedCount == 0)
                    OnDataChanged(null);
                else
                    _needsUpdate = true;
            }

            return result;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion // actions and property change

        #region cache and watch classes

        /// <summary>
        /// Attribute-value data 'storage' that may be
        /// refreshed from a proper source to reflect new
        /// data read from the proper source.
        /// </summary>
        private class NodeCache
        {
            public NodeCache(string path)
            {
                this.Path = path;
            }

            public string Path { get; private set; }

            readonly Dictionary<string, object> _cachedAttributeData = new Dictionary<string, object>();

            /// <summary>
            /// Example: "value" with units "KG/CUM" gives "value#KG/CUM". With null or empty units
            /// the key is just "value". AddToRefreshRequest splits the key back on '#'.
            /// </summary>
            static string AttributeKey(string attribute, string units)
            {
                string key = attribute;
                if (!string.IsNullOrEmpty(units))
                {
                    // make key that is readable and indices attribute
                    // and unit string
                    StringBuilder sb = new StringBuilder(attribute.Length + units.Length + 1);
                    sb.Append(attribute);
                    sb.Append('#');
                    sb.Append(units);
                    key = sb.ToString();
                }
                return key;
            }

            /// <summary>
            /// Request a chached attribute value
            /// </summary>
            /// <param name="attribute">attribute name, e.g. 'value'</param>
            /// <param name="units">required units of attribute, e.g. 'KG/CUM' (can be null)</param>
            /// <param name="value">the cached attribute value</param>
            /// <returns>true if the item is cached, the value in 'value' is valid; false if the attribute is not cached</returns>
            public bool TryGetAttribute(string attribute, string units, out object value)
            {
                string key = AttributeKey(attribute, units);
                return _cachedAttributeData.TryGetValue(key, out value);
            }

            /// <summary>
            /// Cache an attribute value for future use.
            /// </summary>
            /// <param name="attribute">attribute name, e.g. 'value'</param>
            /// <param name="units">units the value is in, e.g. 'KG/CUM' (can be null)</param>
            /// <param name="value">the actual value of the attribute in the given units</param>
            public void StoreAttribute(string attribute, string units, object value)
            {
                string key = AttributeKey(attribute, units);
                _cachedAttributeData[key] = value;
            }

            public void AddToRefreshRequest(CxsBatchRequestData getRequests)
            {
                // The path is added with the first attribute only, and later attributes reuse its
                // canonical index. A node with no cached attributes adds nothing.
                int tagsForPath = -1;
                foreach (string rawKey in _cachedAttributeData.Keys)
                {
                    string attribute = rawKey;
                    string units = string.Empty; // cannot use null for units or Cxv crashes!

                    // see AttributeKey
                    if (rawKey.Contains('#'))
                    {
                        string[] parts = rawKey.Split('#');
                        attribute = parts[0];
                        units = parts[1];
                    }

                    if (tagsForPath >= 0)
                    {
                        getRequests.AddTaggedRequest(tagsForPath, attribute, units, this);
                    }
                    else
                    {
                        getRequests.AddTaggedRequest(this.Path, attribute, units, this);
                        tagsForPath = getRequests.GetCanonicalPathIndex(this.Path);
                    }
                }
            }

            public void StoreResultFromRefreshRequest(CxsBatchRequest request, object value, 
                                                        List<CxsDataWatch> watchesToNotify)
            {
                string key = AttributeKey(request.Attribute, request.Units);

                // The comparison only decides which watches to notify. The new value is stored
                // whatever it finds.
                if ((watchesToNotify != null) && (_watchList != null))
                {
                    // compare incoming value read with existing cache
                    object oldValue = null;
                    if (_cachedAttributeData.ContainsKey(key))
                        oldValue = _cachedAttributeData[key];

                    if (!CxvHelpers.ValuesEquivalent(oldValue, value))
                    {
                        // for each matching watch
                        foreach (var watch in this.ActiveDataWatches)
                        {
                            // A watch already queued in this refresh is not queued again.
                            // RaiseChangedNotifications clears the flag.
                            if (watch.ChangedNotificationPending)
                                continue;

                            // Watches without listeners are never queued. Only watches covering
                            // this exact attribute and units are.
                            if ((watch.HasEventListeners == true) &&
                                (watch.IsWatching(request.Path, request.Attribute, request.Units)) )
                            {
                                watch.ChangedNotificationPending = true;
                                watchesToNotify.Add(watch);
                            }
                        }
                    }
                }

                _cachedAttributeData[key] = value;
            }

            public void RegisterWatch(CxsDataWatch watch)
            {
                // Watches are held weakly, so the cache does not keep an abandoned watch alive.
                // Registering the same watch twice keeps one entry.
                RemoveDeadWatches();

                if (!_watchList.Exists(x => x.Target == watch))
                    _watchList.Add(new WeakReference(watch));
            }

            public void ForgetWatch(CxsDataWatch watch)
            {
                _watchList.RemoveAll((x) => (!x.IsAlive) || (x.Target == watch));
            }

            public void RemoveDeadWatches()
            {
                _watchList.RemoveAll((x) => (!x.IsAlive));
            }

            public IEnumerable<CxsDataWatch> ActiveDataWatches
            {
                get
                {
                    foreach (WeakReference wr in _watchList)
                    {
                        if (wr.IsAlive)
                            yield return wr.Target as CxsDataWatch;
                    }
                    // Dead entries are removed only once the caller has enumerated to the end.
                    RemoveDeadWatches();
                }
            }

            readonly List<WeakReference> _watchList = new List<WeakReference>();
        }

        /// <summary>
        /// Implementation of ICxvDataWatch that has weak references
        /// to the data cache.
        /// </summary>
        private class CxsDataWatch : ICxsDataWatch
        {
            /// <summary>
            /// Create a data watch that provides a snapshot/refreshable
            /// cache of data in a WPF binding-friendly way.
            /// </summary>
            /// <param name="provider">the data provider whose cache to maintain</param>
            public CxsDataWatch(CxsDataProvider provider)
            {
                _dataProvider = provider;
            }

            /// <summary>
            /// Add a watched location that is 'of interest' to this data watch.
            /// </summary>
            /// <param name="path">path to watch</param>
            /// <param name="attribute">attribute to watch</param>
            public void AddWatch(string path, string attribute)
            {
                this.AddWatch(path, attribute, null);
            }

            /// <summary>
            /// Add a watched location that is 'of interest' to this data watch.
            /// </summary>
            /// <param name="path">path to watch</param>
            /// <param name="attribute">attribute to watch</param>
            /// <param name="units">unit in which to watch</param>
            public void AddWatch(string path, string attribute, string units)
            {
                if (_request == null)
                    _request = new CxsBatchRequestData();

                _request.AddRequest(path, attribute, units);
                _dataProvider.OnAddWatchedPath(this, path);
            }

            public object[] Values
            {
                get
                {
                    // After Unload the watch has no provider, and Values is null.
                    if (_dataProvider == null)
                        return null;
                    return _dataProvider.BatchGet(_request);
                }
            }

            /// <summary>
            /// Event fires when any of the watched data has changed.
            /// </summary>
            public event EventHandler ValuesChanged
            {
                add { _valuedChanged = CxvWeakEventHandlerCollection.Combine(_valuedChanged, value); }
                remove { _valuedChanged = CxvWeakEventHandlerCollection.Remove(_valuedChanged, value); }
            }

            public bool IsEmpty
            {
                get { return ((_request == null)||(_request.RequestsCount == 0)); }
            }

            /// <summary>
            /// Unload a ICxvDataWatch. This is called in the event of a FileNew to clear out all the data watches.
            /// The object can not be used once Unload has been called.
            /// </summary>
            public void Unload()
            {
                // forget the weak-ref registration with the provider so that
                // this watch no longer receives change notifications.
                if (_dataProvider != null && !IsEmpty)
                    _dataProvider.ForgetWatch(this, _request.CanonicalPaths);

                // The watch cannot be used after this, and IsEmpty reports true.
                _dataProvider = null;
                _request = null;
            }

            public bool HasEventListeners
            {
                get { return (_valuedChanged != null) && (_valuedChanged.Count > 0); }
            }

            public bool ChangedNotificationPending { get; set; }

            public void RaiseChangedNotifications()
            {
                this.ChangedNotificationPending = false;
                CxvWeakEventHandlerCollection.Notify(_valuedChanged, this, EventArgs.Empty);
            }

            public bool IsWatching(string path, string attribute, string units)
            {
                bool foundMatch = false;

                // each container object like this may be watching a small number
                // of items (usually 2). If you are watching many (>50), especially
                // if they are in one set, try using BatchGet directly.

                if (string.IsNullOrEmpty(attribute))
                    attribute = "value";

                // see if we have a matching request.
                int i = _request.GetCanonicalPathIndex(path);
                if (i >= 0)
                {
                    string watchPath = _request.CanonicalPaths[i];
                    foreach (CxsBatchRequest request in _request.Requests)
                    {
                        // find matching paths
                        if (request.Path == watchPath)
                        {
                            // do the attributes match?
                            string watchAttr = request.Attribute;
                            // An empty attribute on either side counts as "value".
                            if (string.IsNullOrEmpty(watchAttr))
                                watchAttr = "value";

                            if (attribute == watchAttr)
                            {
                                string watchUnits = request.Units;

                                // Null units and empty units match each other.
                                if (watchUnits == units || (string.IsNullOrEmpty(watchUnits) && string.IsNullOrEmpty(units)))
                                {
                                    foundMatch = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                return foundMatch;
            }

            CxvWeakEventHandlerCollection _valuedChanged;
            CxsDataProvider _dataProvider;

            CxsBatchRequestData _request;
        }

        #endregion // cache and watch classes

        #region non-public data members

        // error codes raised by the case when setting values
        private const uint FI_E_Consistency = 0x8004B002;
        private const uint FI_S_Refresh = 0x8004B003;
        private const uint E_Fail = 0x80004005;

        /// <summary>
        /// Chunk size for LargeBatchGet.
        /// </summary>
        private const int bigset = 2000;
        private const int minStepsToShowProgressDialog = 3;

        private static int objectCounter;
        private int objectNumber = -1;

        /// <summary>
        /// Nesting depth of SuspendNotifications.
        /// </summary>
        private int _suspendedCount;
        private bool _force;
        private bool _ccAsError;
        private bool _needsUpdate;
        private bool _isBatchPaste;
        private bool _isErrorOccurredInBatchPaste;
        private CxvWeakEventHandlerCollection _updateDataStarted;
        private CxvWeakEventHandlerCollection _updateDataCompleted;
        private int recursing2;
        private int _lastPurge;
        private int _dataCacheUpdateFlag;
        /// <summary>
        /// Writes made while notifications are suspended, published together on the last resume.
        /// </summary>
        private CxsBatchRequestData _suspendedRequests = new CxsBatchRequestData();
        /// <summary>
        /// Paths written since they were last read into the cache.
        /// </summary>
        private Collection<string> _dirtyRequestsInCache = new Collection<string>();
        private Dictionary<string, NodeCache> _nodeCache = new Dictionary<string, NodeCache>();

        #endregion
    }
}
