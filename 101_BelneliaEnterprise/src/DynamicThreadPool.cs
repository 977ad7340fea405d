using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// DynamicThreadPool is an alternative for the built-in .NET ThreadPool class.
    /// 
    /// The reason for the 'native' implementation is that a dynamic pool with a minimum number of threads,
    /// an adjustable maximum number of threads and a timeout for idle threads is required
    /// so idle Enterprise Clients will not accidently block Enterprise Servers from responding to requests.
    /// </summary>
    public class DynamicThreadPool : IDynamicThreadPool
    {
        /// <summary>
        /// Milliseconds an idle worker waits on the semaphore before it checks again whether it may
        /// retire. The release deadline is therefore looked at about once a second.
        /// </summary>
        private const int IDLE_TIMEOUT = 1000;
        private const int DEFAULT_MAX_SIZE = 10;
        /// <summary>
        /// Seconds. It is used only when a thread is created, to push the shared release deadline
        /// forward.
        /// </summary>
        private const int DEFAULT_THREAD_RELEASE_TIMEOUT = 10;

        private readonly Queue pendingWorkItems = new Queue();
        private int minPoolSize;
        private int maxPoolSize = 1;

        /// <summary>
        /// Collection to store queue wait times.
        /// </summary>
        List<int> queueWaitTimes = new List<int>();

        /// <summary>
        /// A worker counts in liveThreads while it holds or looks for an item. It moves to
        /// idleThreads while it waits on the semaphore and moves back once signalled.
        /// </summary>
        int idleThreads;
        int liveThreads;
        int maxQueueSize;
        int threadReleaseTimeout = DEFAULT_THREAD_RELEASE_TIMEOUT;
        /// <summary>
        /// One deadline is shared by all workers, and every thread creation resets it. No worker
        /// retires until threadReleaseTimeout seconds have passed since the last creation.
        /// </summary>
        DateTime threadReleaseTime = DateTime.MinValue;

        readonly ArrayList workerThreads = new ArrayList();
        readonly Semaphore threadNeededSemaphore = new Semaphore(0);

        /// <summary>
        /// Constructor for the DynamicThreadPool.
        /// 
        /// Threads are initialized on thread pool creation, but released when they are idle. 
        /// When needed then new threads are created, again up till the maximum number of threads.
        /// </summary>
        /// <param name="minPoolSize">Minimum number of threads</param>
        /// <param name="maxPoolSize">Maximum number of threads</param>
        /// <param name="autoStartThreads">Prestart minimum number of threads</param>
        public DynamicThreadPool(int minPoolSize, int maxPoolSize, bool autoStartThreads)
        {
            // A zero maxPoolSize only gets past the checks when minPoolSize is also zero. It is
            // then replaced by DEFAULT_MAX_SIZE, so (0, 0, false) gives a pool of up to 10
            // threads.
            if (minPoolSize < 0)
            {
                throw new ArgumentException("Minimum Pool size must be greater or equal to 0", "minPoolSize");
            }

            if (maxPoolSize < minPoolSize)
            {
                throw new ArgumentException("Maximum Pool size must be greater than the Minimum Pool size", "maxPoolSize");
            }

            this.minPoolSize = minPoolSize;
            this.maxPoolSize = ((maxPoolSize == 0) ? DEFAULT_MAX_SIZE : maxPoolSize);

            // Prestarted threads find the queue empty and go idle at once. They count towards the
            // minimum, which is never released.
            if (autoStartThreads)
            {
                for (int i = 0; i < this.minPoolSize; i++)
                {
                    this.CreateThread();
                }
            }
        }
        public void QueueUserWorkItem(WaitCallback callback, object item)
        {

            var newWorkItem = new PendingWorkItem(callback, item);

            // Make sure the item stays on the queue,
            // so we can monitor the queue 
            lock (pendingWorkItems)
            {
                pendingWorkItems.Enqueue(newWorkItem);
                if (pendingWorkItems.Count > maxQueueSize)
                    maxQueueSize = pendingWorkItems.Count;
            }

            // The item is enqueued before the semaphore is signalled, so a worker woken by the
            // signal finds it on the queue.
            threadNeededSemaphore.AddOne();

            lock (workerThreads.SyncRoot)
            {
                // The pool grows only below the maximum, and only when no worker is idle or the
                // backlog exceeds the worker count. Otherwise a waiting worker takes the item, and
                // items beyond the maximum wait on the queue.
                if (workerThreads.Count < maxPoolSize)
                {
                    if (IdleThreads == 0)
                    {
                        CreateThread();
                    }
                    // Do we have pending workitems than workerThreads? So we need to create a new thread.
                    else if (pendingWorkItems.Count > workerThreads.Count)
                    {
                        CreateThread();
                    }
                }
            }
        }

        public int PoolSize
        {
            get
            {
                int result;
                lock (workerThreads.SyncRoot)
                {
                    result = workerThreads.Count;
                }

                return result;
            }
        }

        public int MinimumPoolSize
        {
            get
            {
                return this.minPoolSize;
            }
            set
            {
                if (value < 0)
                {
                    throw new InvalidOperationException(string.Format(
                        "Minimum Pool Size has to be greater than 0"));
                }
                if (value > MaximumPoolSize)
                {
                    throw new InvalidOperationException(string.Format(
                        "Minimum Pool Size has to be greater than the Maximum Pool Size which is currently '{0}'.", this.maxPoolSize));
                }
                this.minPoolSize = value;
            }
        }

        public int MaximumPoolSize
        {
            get
            {
                return this.maxPoolSize;
            }
            set
            {
                // The new maximum must be strictly greater than the current minimum.
                if (value <= this.minPoolSize)
                {
                    throw new InvalidOperationException(string.Format(
                        "The Maximum Pool Size must be greater than the Minimum Pool Size which is currently '{0}'.", this.minPoolSize));
                }
                this.maxPoolSize = value;
            }
        }

        /// <summary>
        /// Minimum time in seconds of idle time before a thread is released
        /// </summary>
        public int ThreadReleaseTimeout
        {
            get
            {
                return this.threadReleaseTimeout;
            }
            // This changes only deadlines set by threads created afterwards; the deadline already
            // running stays as it is.
            set
            {
                if (value > 0)
                {
                    this.threadReleaseTimeout = value;
                }
                else
                {
                    throw new InvalidOperationException("The Thread Release Timeout value has to be greater than 0");
                }
            }
        }

        /// <summary>
        /// Number of workitems pending to be processed
        /// </summary>
        public int WaitQueueSize
        {
            get
            {
                int result = 0;
                lock (pendingWorkItems)
                {
                    result = pendingWorkItems.Count;
                }
                return result;
            }
        }

        /// <summary>
        /// The highest queue length seen since construction or since the last
        /// ClearWaitQueueStatistics.
        /// </summary>
        public int MaxWaitQueueSize
        {
            get { return this.maxQueueSize; }
        }

        /// <summary>
        /// To obtain array of wait times.
        /// </summary>
        public int[] WaitQueueTimes
        {
            get
            {
                // Returns a copy, so callers can enumerate it while workers keep appending.
                lock (queueWaitTimes)
                {
                    return queueWaitTimes.ToArray();
                }

            }
        }

        /// <summary>
        /// To reset array
        /// </summary>
        public void ClearWaitQueueStatistics()
        {
            this.maxQueueSize = 0;
            lock (queueWaitTimes)
            {
                queueWaitTimes.Clear();
            }

        }

        /// <summary>
        /// Number of threads idle
        /// </summary>
        public int IdleThreads
        {
            get
            {
                return this.idleThreads;
            }
        }

        /// <summary>
        /// Number of threads currently working the pool
        /// </summary>
        public int ActiveThreads
        {
            get
            {
                return this.liveThreads;
            }
        }

        /// <summary>
        /// The ArrayList is unsynchronized, so callers hold workerThreads.SyncRoot, except during
        /// construction.
        /// </summary>
        private void CreateThread()
        {
            Interlocked.Increment(ref liveThreads);

            Thread workerThread = new Thread(ExecutePendingWorkItems);
            workerThread.IsBackground = true;
            workerThread.Name = "DynamicThreadPool Worker Thread";
            workerThreads.Add(workerThread);
            workerThread.Start();

            // Set the max time after which a thread will be released if there are not new workitems to process
            this.threadReleaseTime = DateTime.UtcNow + new TimeSpan(0, 0, this.threadReleaseTimeout);
        }

        private void ExecutePendingWorkItems()
        {
            bool keepGoing = true;
            bool aborted = false;

            while (keepGoing)
            {
                PendingWorkItem item = null;
                // Loops until this worker owns an item. A worker can be woken for an item another
                // worker already dequeued, and an empty queue here just sends it back to wait.
                while (item == null)
                {
                    lock (pendingWorkItems)
                    {
                        if (pendingWorkItems.Count > 0)
                        {
                            try
                            {
                                // Remove pending workitem
                                item = (PendingWorkItem)pendingWorkItems.Dequeue();
                            }
                            catch { }
                        }
                    }

                    // Is there a new item that needs to be processed
                    if (item == null)
                    {
                        Interlocked.Decrement(ref liveThreads);
                        Interlocked.Increment(ref idleThreads);

                        // AquireOne returns false on timeout, and each timeout is a chance to
                        // retire. A worker only leaves once the shared deadline has passed, the
                        // pool is above minPoolSize and no item is waiting.
                        while (!threadNeededSemaphore.AquireOne(IDLE_TIMEOUT))
                        {
                            // Check to see if the thread should be released after being idle
                            if (this.threadReleaseTime < DateTime.UtcNow)
                            {
                                lock (workerThreads.SyncRoot)
                                {
                                    if (this.minPoolSize < workerThreads.Count && this.WaitQueueSize == 0)
                                    {
                                        // Leaving from the wait, so only idleThreads is
                                        // decremented. liveThreads was already given up when the
                                        // wait began.
                                        Interlocked.Decrement(ref idleThreads);
                                        workerThreads.Remove(Thread.CurrentThread);
                                        return;
                                    }
                                }
                            }
                        }

                        // Signalled: the worker moves from idle back to live and retries the
                        // dequeue.
                        Interlocked.Decrement(ref idleThreads);
                        Interlocked.Increment(ref liveThreads);
                    }
                }

                // There is a new WorkItem and it needs to be executed
                try
                {
                    // Store the time item was waiting on the queue
                    lock (queueWaitTimes)
                    {
                        // Remove the first element from the queue take periodically.
                        if (queueWaitTimes.Count >= 100)
                            queueWaitTimes.RemoveAt(0);
                        // The list keeps at most the last 100 wait times, dropping the oldest
                        // first.
                        queueWaitTimes.Add(item.WaitTime);
                    }
                    // Execute the method which need to be executed
                    item.Callback.Invoke(item.State);
                }
                // The thread was aborted probably due to shutdown...
                catch (ThreadAbortException)
                {
                    // The runtime rethrows ThreadAbortException at the end of this block. The flag
                    // stops the finally block from removing and decrementing this thread a second
                    // time.
                    aborted = true;
                    lock (workerThreads.SyncRoot)
                    {
                        // Remove this thread from the thread-collection
                        // because the thread was aborted
                        workerThreads.Remove(Thread.CurrentThread);
                    }
                    Interlocked.Decrement(ref liveThreads);

                    keepGoing = false;
                }
                catch
                {
                    // Other execptions must not happen inside the pooling mechanism
                }
                finally
                {
                    // After each item, a worker retires once the shared deadline has passed, the
                    // pool is above its minimum and no item is waiting. A callback exception,
                    // swallowed above, does not skip this check.
                    if (!aborted && (this.threadReleaseTime < DateTime.UtcNow))
                    {
                        lock (workerThreads.SyncRoot)
                        {
                            if (this.minPoolSize < workerThreads.Count && this.WaitQueueSize == 0)
                            {
                                workerThreads.Remove(Thread.CurrentThread);
                                Interlocked.Decrement(ref liveThreads);
                                keepGoing = false;
                            }
                        }
                    }
                }
            }
        }
    }
}
