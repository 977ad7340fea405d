using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Collections.ObjectModel;
using System.Timers;
using System.Runtime.CompilerServices;

namespace BelneLia.CydaRa.AdapterSdk
{
    /// <summary>
    /// Monitors the status of a process
    ///  <para />
    /// This class allows you to monitor if a process stops resonding, has responded,
    /// or has exited.  Raises events when the appropriate status is discovered.  You can
    /// only wait for one of the events to occur though at a time though.
    /// </summary>
    public class CxsProcessMonitor : MarshalByRefObject, IDisposable
    {
        private Process _MonitoredProcess;
        private EventHandler _StoppedRespondingHandlers;
        private EventHandler _ProcessExitedHandlers;
        private Timer _EventTimer;
        private DateTime _NotRespondingEventTimestamp;

        #region Constructor

        /// <summary>
        /// ctor:  Creates new instance of CxsProcessMonitor
        /// </summary>
        public CxsProcessMonitor()
        {
            // The timer is created stopped. It runs only while a StoppedResponding subscriber and
            // a monitored process both exist.
            _EventTimer = new Timer();
            // MinValue marks "no stopped-responding event raised", as tested by EventTimer_Elapsed
            // and HasStoppedResponding.
            _NotRespondingEventTimestamp = DateTime.MinValue;

            // Initialize the timer
            _EventTimer.Interval = 10000;
            // 10000 ms means a check every ten seconds. StoppedRespondingTimerInterval changes
            // this.
            _EventTimer.Elapsed += EventTimer_Elapsed;
        }

        #endregion

        #region Event Methods

        /// <summary>
        /// Raises the <see cref="StoppedResponding" /> event
        /// </summary>
        /// <remarks>
        /// This function exists so that you can force the raising of a stopped responding
        /// event from within a derived class.  Otherwise this method is redundant as you
        /// can raise the event directly.
        /// </remarks>
        internal void NotifyStoppedResponding()
        {
            if (_StoppedRespondingHandlers == null)
            {
                return;
            }

            _StoppedRespondingHandlers(this, new EventArgs());
        }

        /// <summary>
        /// Raises the <see cref="Exited" /> event
        /// </summary>
        internal void NotifyExited()
        {
            if (_ProcessExitedHandlers == null)
            {
                return;
            }

            _ProcessExitedHandlers(this, new EventArgs());
        }

        /// <summary>
        /// This runs on a thread-pool thread when the process ends, and only if EnableRaisingEvents
        /// was set. The timer is stopped so no later tick polls a dead process. The field is
        /// cleared before handlers run, so inside them MonitoredProcess is null and HasExited
        /// returns true.
        /// </summary>
        private void WatchedProcess_Exited(object sender, EventArgs e)
        {
            _MonitoredProcess.Exited -= WatchedProcess_Exited;
            _EventTimer.Stop();
            _MonitoredProcess = null;
            NotifyExited();
        }

        /// <summary>
        /// This runs on a thread-pool thread for each System.Timers.Timer tick. A tick does not
        /// wait for an earlier handler to finish. With the default 10000 ms interval and a recheck
        /// loop of up to about ten seconds, two ticks can run at once against the same fields.
        /// </summary>
        private void EventTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_MonitoredProcess == null)
            {
                return;
            }

            // Make sure to not raise the event again too soon
            if (_NotRespondingEventTimestamp != DateTime.MinValue)
            {
                // A stamp other than MinValue means an event was already raised. Ticks return
                // early while the Minutes part of the time since then is below 5. The first tick
                // past that clears the stamp and checks the process again.
                if ((DateTime.Now - _NotRespondingEventTimestamp).Minutes < 5)
                {
                    return;
                }

                _NotRespondingEventTimestamp = DateTime.MinValue;
            }

            // Refresh drops the cached state. Without it, Responding keeps reporting the first
            // value read from this Process object.
            _MonitoredProcess.Refresh();
            if (!_MonitoredProcess.Responding)
            {
                // A single "not responding" reading is not enough to raise the event. Up to ten
                // rechecks follow, one second apart. The loop ends as soon as a recheck again
                // finds the process not responding, and then the event is raised. If the process
                // answers at all ten rechecks, nothing is raised and the stamp stays clear.
                bool respondedAfterTimeout = false;
                for (int i = 0; i < 10 && respondedAfterTimeout == false; i++)
                {
                    // A thread joining itself cannot complete, so this acts as a 1000 ms wait on
                    // the timer thread.
                    System.Threading.Thread.CurrentThread.Join(1000);
                    // The Exited handler may clear the field from another thread during the wait.
                    // In that case rechecking stops and no event is raised.
                    if (_MonitoredProcess == null)
                    {
                        break;
                    }

                    _MonitoredProcess.Refresh();
                    respondedAfterTimeout = !_MonitoredProcess.Responding;
                }

                // Raise the event again after a minimum of 5 minutes
                if (respondedAfterTimeout)
                {
                    // The stamp is set before notifying, so HasStoppedResponding already reads
                    // true inside the handlers and the suppression window starts from this moment.
                    _NotRespondingEventTimestamp = DateTime.Now;
                    NotifyStoppedResponding();
                }
            }
        }

        #endregion

        #region Disposal Methods

        /// <summary>
        /// Dispose the process monitor object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the process monitor object and optionally free managed resources
        /// </summary>
        /// <param name="disposing">if <c>true</c> free both managed and unmanaged resources;
        /// if <c>false</c> only free unmanaged resources</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_EventTimer != null)
                {
                    _EventTimer.Stop();
                    _EventTimer.Elapsed -= EventTimer_Elapsed;
                    _EventTimer.Dispose();
                }

                if (_MonitoredProcess != null)
                {
                    _MonitoredProcess.Exited -= WatchedProcess_Exited;
                    // Close releases the handle held by the Process object and leaves the process
                    // itself running.
                    _MonitoredProcess.Close();
                }
            }

            // The fields are cleared even when disposing is false. No member may be used after
            // this: the interval property and the event accessors touch the timer, which is null
            // from here on.
            _MonitoredProcess = null;
            _StoppedRespondingHandlers = null;
            _ProcessExitedHandlers = null;
            _EventTimer = null;
        }

        #endregion

        #region Public Methods & Properties

        #region Properties

        /// <summary>
        /// Gets the process being monitored
        /// </summary>
        public Process MonitoredProcess
        {
            get
            {
                return _MonitoredProcess;
            }
        }

        /// <summary>
        /// Gets whether the process is no longer running
        /// </summary>
        /// <returns><c>True</c> if the monitored process has exited; otherwise <c>False</c></returns>
        public bool HasExited
        {
            get
            {
                // With no monitored process (never set, or cleared by the Exited handler) the
                // answer is true, so waiting code treats "nothing to watch" as finished.
                bool hasExited = true;
                if (_MonitoredProcess != null)
                {
                    _MonitoredProcess.Refresh();
                    hasExited = _MonitoredProcess.HasExited;
                }

                return hasExited;
            }
        }

        /// <summary>
        /// Gets whether the process has stopped responding to windows messages
        /// </summary>
        /// <returns><c>True</c> if the process is not responding to windows messages;
        /// otherwise <c>False</c></returns>
        public bool HasStoppedResponding
        {
            get
            {
                // With no monitored process this also reports true.
                bool hasStopped = true;
                if (_MonitoredProcess != null)
                {
                    // While StoppedResponding has subscribers, the answer comes from the stamp,
                    // not a fresh poll. The stamp is set when an event is raised and cleared by
                    // ResetHasStoppedResponding or once the five-minute window ends. Without
                    // subscribers the process is polled directly.
                    if (_StoppedRespondingHandlers != null)
                    {
                        hasStopped = (_NotRespondingEventTimestamp != DateTime.MinValue);
                    }
                    else
                    {
                        _MonitoredProcess.Refresh();
                        hasStopped = !_MonitoredProcess.Responding;
                    }
                }

                return hasStopped;
            }
        }



        #endregion Properties

        #region Methods

        /// <summary>
        /// Resets the value of the HasStoppedResponding property
        /// </summary>
        public void ResetHasStoppedResponding()
        {
            // Clearing the stamp also ends the five-minute suppression, so the next tick may raise
            // StoppedResponding again.
            _NotRespondingEventTimestamp = DateTime.MinValue;
        }

        /// <summary>
        /// Waits a specified time for the process to exit
        /// </summary>
        /// <param name="maxWaitTime">The maximum amount of to wait (in milliseconds) before determining
        /// that the process has exited</param>
        /// <returns><c>True</c> if the monitored process has exited; otherwise <c>False</c></returns>
        public bool WaitForExit(int maxWaitTime)
        {
            // Note that the monitor isn't required in order to wait for the process to exit
            if (_MonitoredProcess == null)
            {
                // Nothing to wait for...the code that caused this process to be created
                //  should set the pid in the register
                return true;
            }

            // elapsedTime counts only the 100 ms waits, not time spent in HasExited, so the real
            // wait can be longer. The wait is rounded up to whole 100 ms steps: a maxWaitTime of
            // 250 allows up to three waits (300 ms). Zero or a negative value gives a single check
            // and no wait.
            int pollingDelay = 100;

            bool exited = HasExited;
            int elapsedTime = 0;
            while (!exited && elapsedTime < maxWaitTime)
            {
                System.Threading.Thread.CurrentThread.Join(pollingDelay);
                exited = HasExited;
                elapsedTime += pollingDelay;
            }

            return exited;
        }

        /// <summary>
        /// Waits a specified time for the process to exit and kills it if it doesn't
        /// </summary>
        /// <param name="maxWaitTime">The maximum amount of to wait (in milliseconds) before determining
        /// that the process is stuck and should be killed</param>
        /// <returns><c>True</c> if the monitored process had exited before this method was called;
        /// otherwise <c>False</c></returns>
        public bool WaitForExitOrKill(int maxWaitTime)
        {
            // Note that the monitor isn't required in order to wait for the process to exit
            if (_MonitoredProcess == null)
            {
                // Nothing to wait for...the code that caused this process to be created
                //  should set the pid in the register
                return true;
            }

            // The return value only reports whether the process left on its own. If a kill
            // follows, the result is still false.
            bool exited = WaitForExit(maxWaitTime);

            if (!exited)
            {
                KillProcess();
            }

            return exited;
        }

        /// <summary>
        /// Gets/Sets the time between calls that are made (in milliseconds) to determine if
        /// the process has stopped responding to Windows messages
        /// </summary>
        /// <remarks>
        /// This may be useful in Excel where we need a higher priority and faster response time
        /// If more than 5 minutes has passed since the stopped responding event has been raised, we continue
        /// to get this event at the interval set here.
        /// </remarks>
        /// <value>Interval (in milliseconds) between calls made to determine the status of the process</value>
        public double StoppedRespondingTimerInterval
        {
            get
            {
                return _EventTimer.Interval;
            }
            set
            {
                _EventTimer.Interval = value;
            }
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Defines a delegate method for the StoppedResponding event
        /// </summary>
        public event EventHandler StoppedResponding
        {
            // Synchronized accessors lock on this instance. Add and remove on both events are
            // serialized with each other, but not with the timer or Exited handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // We don't want the timer to start if we don't need to, so we don't just start the
                //  timer with the monitor.  We start it when we detect that interest has been shown
                //  in the event (and if the monitored process is not already dead).
                if ((_StoppedRespondingHandlers == null) && (_MonitoredProcess != null))
                {
                    // The timer starts only for the first subscriber, and only when a process is
                    // monitored. Otherwise StartMonitoring starts it later.
                    _EventTimer.Start();
                }

                _StoppedRespondingHandlers += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _StoppedRespondingHandlers -= value;

                // Stop the timer if no one is interested anymore
                if (_StoppedRespondingHandlers == null)
                {
                    // Removing the last subscriber stops the timer, whether or not a process is
                    // monitored.
                    _EventTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Defines a delegate method for the Exited event
        /// </summary>
        public event EventHandler Exited
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // We don't want to enable raising events if we don't need to, so we don't
                //  turn on the flag in the monitored process when we start monitoring (if
                //  someone doesn't care).  We wait until we discover that the event
                //  is subscribed to.
                if ((_ProcessExitedHandlers == null) && (_MonitoredProcess != null))
                {
                    // Process.Exited is raised only when EnableRaisingEvents is true. The private
                    // handler is attached only for the first subscriber, so it is never added
                    // twice.
                    _MonitoredProcess.EnableRaisingEvents = true;
                    _MonitoredProcess.Exited += WatchedProcess_Exited;
                }

                _ProcessExitedHandlers += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _ProcessExitedHandlers -= value;

                // Turn off raising events if no one is listening (subscribed)
                if ((_ProcessExitedHandlers == null) && (_MonitoredProcess != null))
                {
                    // The private hook is removed only when the last subscriber leaves.
                    _MonitoredProcess.Exited -= WatchedProcess_Exited;
                    _MonitoredProcess.EnableRaisingEvents = false;
                }
            }
        }

        #endregion Events

        #region Process Lifecycle Methods

        /// <summary>
        /// Closes the main window of the monitored process
        /// </summary>
        public void CloseMainWindow()
        {
            if (_MonitoredProcess != null)
            {
                try
                {
                    _MonitoredProcess.Refresh();
                    if (_MonitoredProcess.HasExited == false)
                    {
                        // Process.CloseMainWindow only asks the main window to close and returns
                        // at once. The process may keep running, which is why QuitProcess waits
                        // afterwards.
                        _MonitoredProcess.CloseMainWindow();
                    }
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // This can happen if we attempt to close the main window of a background
                    //  process
                }
                catch (NotSupportedException)
                {
                    // This can happen if we attempt to close the main window of a process that
                    //  was started as NativeOnly (as opposed to EmbeddingOnly which doesn't have
                    //  a window)
                }
                catch (InvalidOperationException)
                {
                    // This can happen if we try to close a closed process.
                }
            }

            // We need to catch the situation where the client process has already exited, but
            //  we never got the event. (Seen the XL client holding on like this (a single
            //  one XL.exe running in the background) after Close was called).
            if (HasExited)
            {
                // StopMonitoring detaches the Exited hook and stops the timer. Exited subscribers
                // are not notified through this path.
                StopMonitoring();
            }
        }

        /// <summary>
        /// Forces the monitored process to stop running
        /// </summary>
        /// <remarks>
        /// This will terminate any actions taking place and can cause data corruption so only call this
        /// method as a last resort.
        /// </remarks>
        public void KillProcess()
        {
            if (_MonitoredProcess != null)
            {
                try
                {
                    _MonitoredProcess.Refresh();
                    if (_MonitoredProcess.HasExited == false)
                    {
                        // Kill returns without waiting for the process to end, so the HasExited
                        // check below may still find it running and leave monitoring on.
                        _MonitoredProcess.Kill();
                    }
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // This can happen if we attempt to kill a background process
                }
                catch (NotSupportedException)
                {
                    // This can happen if we attempt to kill a process that was started as
                    //  EmbeddingOnly
                }
                catch (InvalidOperationException)
                {
                    // This can happen if we try to kill an already killed process
                }
            }

            // We need to catch the situation where the client process has already exited, but
            //  we never got the event. (Seen the XL client holding on like this (a single
            //  one XL.exe running in the background) after Close was called).
            if (HasExited)
            {
                StopMonitoring();
            }
        }

        /// <summary>
        /// Closes the process monitor and kills the process if it doesn't exit quickly
        /// </summary>
        /// <param name="maxWaitTime">Specifies the maximum amount of time to wait before killing
        /// the process</param>
        /// <returns><c>True</c> if the process exited quickly before we had to kill it; otherwise
        /// <c>False</c></returns>
        /// <remarks>
        /// This closes the main window of the monitored process
        /// </remarks>
        public bool QuitProcess(int maxWaitTime)
        {
            // The process is asked to close first. The wait-and-kill step runs only if that
            // request has not ended it within maxWaitTime.
            CloseMainWindow();
            return WaitForExitOrKill(maxWaitTime);
        }

        /// <summary>
        /// Waits a specified time for the process to exit and attempts to close it if it doesn't
        /// </summary>
        /// <param name="maxWaitTimeToQuit">The maximum amount of time to wait before calling QuitProcess</param>
        /// <param name="maxWaitTimeToKill">The maximum amount of time to wait for QuitProcess before
        /// it is killed</param>
        /// <returns><c>True</c> if the process exited quickly before we had to call QuitProcess;
        /// otherwise <c>False</c></returns>
        /// <remarks>
        /// This parameterized method provides full control over timing for the various stages
        /// of requesting and then forcing a process to exit.
        /// </remarks>
        public bool WaitForExitOrQuit(int maxWaitTimeToQuit, int maxWaitTimeToKill)
        {
            bool exited = WaitForExit(maxWaitTimeToQuit);

            if (!exited)
            {
                // The result of QuitProcess is not used. The return value reflects only the first
                // wait.
                QuitProcess(maxWaitTimeToKill);
            }

            return exited;
        }

        #endregion Process Lifecycle Methods

        #region Process Management Methods

        static private void InternalGetProcessIdsByName(string processName, Collection<int> processIds)
        {
            // A null or empty name adds nothing. processIds must not be null; both public
            // overloads pass in a fresh collection.
            if (String.IsNullOrEmpty(processName))
            {
                return;
            }

            try
            {
                // GetProcessesByName catches Win32Exception and returns an empty array in some contexts
                //  Get what we can instead of letting the call fail if on one call we get an invalid handle
                //  (Impact: Previously, we would not have be able get the same ID in this context even after
                //  the process launch successfully)
                Process[] candidateProcesses = Process.GetProcessesByName(processName);
                if (candidateProcesses != null)
                {
                    foreach (Process candidateProcess in candidateProcesses)
                    {
                        // Ids are appended without removing duplicates, so overlapping names in
                        // the array overload can list the same id twice.
                        processIds.Add(candidateProcess.Id);
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // This can happen with Process.GetProcessById() if the process has already exited  (shouldn't happen here...)
            }
        }

        /// <summary>
        /// Gets the ids of the processes associated with the given process name
        /// </summary>
        /// <param name="processName">The name of the process (not including the ".exe").</param>
        /// <returns>The collection of the ids of the processes associated with the name</returns>
        /// <remarks>This is primarily used in the case of single instance applications that MAY have a preexisting
        /// instance running.</remarks>
        static public Collection<int> GetProcessIdsByName(string processName)
        {
            Collection<int> processIds = new Collection<int>();
            InternalGetProcessIdsByName(processName, processIds);

            return processIds;
        }

        /// <summary>
        /// Gets the ids of the processes associated with the given array of process names
        /// </summary>
        /// <param name="processNames">The names of the processes (not including the ".exe") to search for.</param>
        /// <returns>The collection of the ids of the processes associated with the names</returns>
        /// <remarks>This is primarily used in the case of single instance applications that MAY have a preexisting
        /// instance running.</remarks>
        static public Collection<int> GetProcessIdsByName(string[] processNames)
        {
            Collection<int> processIds = new Collection<int>();

            if (processNames == null)
            {
                return processIds;
            }

            foreach (string processName in processNames)
            {
                InternalGetProcessIdsByName(processName, processIds);
            }

            return processIds;
        }

        /// <summary>
        /// Gets the id of the process that is newly started
        /// </summary>
        /// <param name="initialProcessIds">The ids of the processes associated with a process name before start.</param>
        /// <param name="finalProcessIds">The ids of the processes associated with a process name after performing the operation
        /// that starts a new process.</param>
        /// <returns>The id of the newly started process; if that can't be determined, <c>null</c></returns>
        /// <remarks>This is primarily used in the case of single instance applications that MAY have a preexisting
        /// instance running.  Get the initial list of ids, perform the operation to start the process,
        /// get the final list of ids, and use this method to determine the process id of the newly started
        /// process.</remarks>
        static public int? InferProcessId(Collection<int> initialProcessIds, Collection<int> finalProcessIds)
        {
            if (finalProcessIds == null || finalProcessIds.Count == 0)
            {
                return null;
            }

            // With no earlier ids, a single id after start is taken as the new process. Two or
            // more give null because none can be singled out.
            if (initialProcessIds == null || initialProcessIds.Count == 0)
            {
                if (finalProcessIds.Count == 1)
                {
                    return finalProcessIds[0];
                }

                return null;
            }

            // The answer is the one id absent from the initial list. No such id, or more than one,
            // gives null. For initial {10, 20}: final {10, 20, 35} gives 35, final {10, 35, 36}
            // gives null, and final {10, 35, 35} also gives null because the repeated id is
            // counted twice.
            int? newProcessId = null;

            foreach (int processId in finalProcessIds)
            {
                if (initialProcessIds.Contains(processId) == false)
                {
                    if (newProcessId != null)
                    {
                        newProcessId = null;
                        break;
                    }

                    newProcessId = processId;
                }
            }

            return newProcessId;
        }

        #endregion Process Management Methods

        #region Start/Stop Monitoring Methods

        /// <summary>
        /// Starts monitoring for the specified process
        /// </summary>
        /// <param name="processId">The id of the process you want to monitor</param>
        /// <returns><c>True</c> if the monitor was is able to monitor the process; otherwise <c>False</c></returns>
        /// <remarks>This method will un-monitor (stop monitoring) any previously set process.</remarks>
        public bool StartMonitoring(int processId)
        {
            Process process = null;

            try
            {
                // Process.GetProcessById throws ArgumentException when no process has this id.
                // That exception is caught here, so the process stays null and false is
                // returned.
                process = Process.GetProcessById(processId);
            }
            catch (InvalidOperationException)
            {
            }
            catch (ArgumentException)
            {
            }

            return StartMonitoring(process);
        }

        /// <summary>
        /// Starts monitoring for the specified process
        /// </summary>
        /// <param name="process">The specified process</param>
        /// <returns><c>True</c> if the monitor was is able to monitor the process; otherwise <c>False</c></returns>
        /// <remarks>This method will un-monitor (stop monitoring) any previously set process.</remarks>
        public bool StartMonitoring(Process process)
        {
            // Unset any previously set monitored process
            if (_MonitoredProcess != null)
            {
                // StopMonitoring detaches from the old process but keeps both subscriber lists.
                // Existing StoppedResponding and Exited subscribers therefore carry over to the
                // new process below.
                StopMonitoring();
                _MonitoredProcess = null;
            }

            // Set the monitored process
            _MonitoredProcess = process;
            // A null process still drops the old one and keeps the subscribers. A later
            // StartMonitoring call then arms the timer and the Exited hook for them.
            if (process == null)
            {
                // We don't have anything to monitor
                //  Caller wants to create an instance of this monitoring class before the process starts (if ever)
                return false;
            }

            if (_ProcessExitedHandlers != null)
            {
                _MonitoredProcess.EnableRaisingEvents = true;
                _MonitoredProcess.Exited += WatchedProcess_Exited;
            }

            if (_StoppedRespondingHandlers != null)
            {
                _EventTimer.Start();
            }

            return true;
        }

        /// <summary>
        /// Stops monitoring the current process (if any)
        /// </summary>
        public void StopMonitoring()
        {
            // StopMonitoring leaves _MonitoredProcess set and its Process object open, so
            // MonitoredProcess and HasExited still refer to it. Only StartMonitoring, the Exited
            // handler or Dispose replace or clear the field.
            if (_MonitoredProcess == null)
            {
                return;
            }

            if (_StoppedRespondingHandlers != null)
            {
                _EventTimer.Stop();
            }

            if (_ProcessExitedHandlers != null)
            {
                _MonitoredProcess.Exited -= WatchedProcess_Exited;
                _MonitoredProcess.EnableRaisingEvents = false;
            }
        }

        #endregion Start/Stop Monitoring Methods

        #endregion Public Methods
    }
}
