/*
 * Plain mutable container that QueueSession.GetState2 fills on each state query. A session keeps
 * one instance and overwrites it each time, so anyone holding it sees later values. The percent
 * fields are already multiplied by 100 when stored.
 */
namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Provides a data container for retrieving all of the queue status.
    /// </summary>
    public class QueueSessionInfo
    {
        /// <summary>
        /// Queue-reported value times 100. For example, a reported 0.5 is stored as 50.
        /// </summary>
        private double _primaryPercent;
        /// <summary>
        /// Percent full of the primary portion of the queue.
        /// </summary>
        public double PrimaryPercent
        {
            get { return _primaryPercent; }
            set { _primaryPercent = value; }
        }
        /// <summary>
        /// Also times 100, like PrimaryPercent.
        /// </summary>
        private double _secondaryPercent;
        /// <summary>
        /// Percent full of the secondary (overflow) portion of the queue.
        /// </summary>
        public double SecondaryPercent
        {
            get { return _secondaryPercent; }
            set { _secondaryPercent = value; }
        }
        /// <summary>
        /// Times 100 as well, copied from the queue's overflow value.
        /// </summary>
        private double _overflowPercent;
        /// <summary>
        /// Not used.
        /// </summary>
        public double OverflowPercent
        {
            get { return _overflowPercent; }
            set { _overflowPercent = value; }
        }
        /// <summary>
        /// Unboxed from the queue's object result; 0 when that result is null.
        /// </summary>
        private long _overflowSize;
        /// <summary>
        /// Not used.
        /// </summary>
        public long OverflowSize
        {
            get { return _overflowSize; }
            set { _overflowSize = value; }
        }
        /// <summary>
        /// QueueSession.QueueState returns this as an int.
        /// </summary>
        private BelneLia.MemoryQueue.atQueueStatesEnum _stateEnum;
        /// <summary>
        /// The current state of the queue.
        /// </summary>
        public BelneLia.MemoryQueue.atQueueStatesEnum StateEnum
        {
            get { return _stateEnum; }
            set { _stateEnum = value; }
        }
        /// <summary>
        /// Text form of the state as the queue returned it; stays null if the queue supplied none.
        /// </summary>
        private string _stateString;
        /// <summary>
        /// The current state of the queue.
        /// </summary>
        public string State
        {
            get { return _stateString; }
            set { _stateString = value; }
        }
        private BelneLia.MemoryQueue.atQueueErrorsEnum _errorEnum;
        /// <summary>
        /// Any error in the queue.
        /// </summary>
        public BelneLia.MemoryQueue.atQueueErrorsEnum ErrorEnum
        {
            get { return _errorEnum; }
            set { _errorEnum = value; }
        }
        /// <summary>
        /// Holds the queue's error description; ErrorMessage holds its separate message text.
        /// </summary>
        private string _errorString;
        /// <summary>
        /// Any error in the queue.
        /// </summary>
        public string Error
        {
            get { return _errorString; }
            set { _errorString = value; }
        }
        private string _errorMessage;
        /// <summary>
        /// Any error in the queue.
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// QueueSession.Count returns this after a fresh query.
        /// </summary>
        private int _count;
        /// <summary>
        /// The current number of items in the queue.
        /// </summary>
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Copied unchanged from the queue's last-error value.
        /// </summary>
        private int _lastError;
        /// <summary>
        /// Not used.
        /// </summary>
        public int LastError
        {
            get { return _lastError; }
            set { _lastError = value; }
        }
    }
}
