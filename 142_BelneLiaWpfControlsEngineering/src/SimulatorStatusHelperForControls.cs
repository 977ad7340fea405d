/*
 * Holds one shared set of simulator status flags (running, run completed, run failed, paused by
 * user) and reports each change through PropertyChanged so bound controls can refresh. Controls
 * read the flags through Default, which is the one instance. Callers change the flags only through
 * UpdateStatuses, which pushes each value through its private setter. Each setter raises events
 * only when the value actually changes.
 */
using System.ComponentModel;

namespace BelneLia.WpfControls.Engineering
{
    public sealed class SimulatorStatusHelperForControls : INotifyPropertyChanged
    {
        #region Singleton

        private static SimulatorStatusHelperForControls _default;
        /// <summary>
        /// The instance is created on the first read, and the constructor is private, so every
        /// caller of Default shares the same flags.
        /// </summary>
        public static SimulatorStatusHelperForControls Default
        {
            get
            {
                if (_default == null)
                { _default = new SimulatorStatusHelperForControls(); }
                return _default;
            }
        }
        #endregion
        #region Properties

        private bool _isRunning = false;
        public bool IsRunning
        {
            get { return _isRunning; }
            // For a real change, IsRunningChanged fires first and PropertyChanged("IsRunning")
            // second.
            private set
            {
                if (_isRunning != value)
                {
                    _isRunning = value;
                    OnIsRunningChanged();
                    OnPropertyChanged("IsRunning");
                }
            }
        }

        private bool _isSimulationRunCompleted = false;
        public bool IsSimulationRunCompleted
        {
            get { return _isSimulationRunCompleted; }
            private set
            {
                if (_isSimulationRunCompleted != value)
                {
                    _isSimulationRunCompleted = value;
                    OnPropertyChanged("IsSimulationRunCompleted");
                }
            }
        }

        private bool _isSimulationRunFailed = false;
        public bool IsSimulationRunFailed
        {
            get { return _isSimulationRunFailed; }
            private set
            {
                if (_isSimulationRunFailed != value)
                {
                    _isSimulationRunFailed = value;
                    OnPropertyChanged("IsSimulationRunFailed");
                }
            }
        }

        private bool _isPausedByUser = false;
        public bool IsPausedByUser
        {
            get { return _isPausedByUser; }
            private set
            {
                if (_isPausedByUser != value)
                {
                    _isPausedByUser = value;
                    OnPropertyChanged("IsPausedByUser");
                }
            }
        }

        #endregion

        #region Events

        public event System.EventHandler IsRunningChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #region Constructors

        private SimulatorStatusHelperForControls()
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// The flags are assigned in this order, and each one raises its own events only if it
        /// changed. For example, calling (true, false, false) when all flags are false raises
        /// events for IsRunning alone. Leaving out isPausedByUser sets it to false, which clears an
        /// earlier pause.
        /// </summary>
        public void UpdateStatuses(bool isRunning, bool isSimulationRunCompleted, bool isSimulationRunFailed, bool isPausedByUser = false)
        {
            IsRunning = isRunning;
            IsSimulationRunCompleted = isSimulationRunCompleted;
            IsSimulationRunFailed = isSimulationRunFailed;
            IsPausedByUser = isPausedByUser;
        }

        private void OnPropertyChanged(string propertyName)
        {
            // If there are no subscribers, the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnIsRunningChanged()
        {
            // When no handler is attached, the event is skipped.
            if (IsRunningChanged != null)
            {
                IsRunningChanged(this, System.EventArgs.Empty);
            }
        }
        #endregion
    }
}
