/*
 * Wraps a shared memory queue for one process. Writes go through a writer created on first use,
 * then signal a named global auto-reset event. Readers either poll Read or block in WaitForData on
 * that same event before reading. Reader, writer and event are each built once from the current
 * configuration, falling back to a default QueueConfig, so SetConfig must be called before the
 * first read, write, wait or state query to take effect. Each state property re-queries the queue
 * and copies the result into one QueueSessionInfo that the session reuses.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Provides access to the memory queue.
    /// </summary>
    public class QueueSession
    {
        #region Constructors
        /// <summary>
        /// Output depends on how the constructor configures log4net.
        /// </summary>
        private readonly ILog logger = LogManager.GetLogger(typeof(QueueSession));

        /// <summary>
        /// Constructor to create an instance of the QueueSession object.
        /// </summary>
        public QueueSession()
        {
            // determine if there's a config file for logging
            string strExeName = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName + ".config";

            // Runs on every construction and reconfigures log4net for the whole process, not just
            // this logger. A .config file next to the running executable is used when present.
            if (File.Exists(strExeName))
            {
                // if this is here, then reconfigure the logger
                log4net.Config.XmlConfigurator.Configure(new FileInfo(strExeName));
            }
            else
            {
                // With no config file, a basic console setup is installed and the threshold is
                // raised to Fatal. This silences the debug timeout message and the error logged by
                // InitializeEvent.
                log4net.Config.BasicConfigurator.Configure();
                log4net.LogManager.GetRepository().Threshold = log4net.Core.Level.Fatal;
            }
        }
        #endregion Constructors

        #region Variables
        /// <summary>
        /// Null until SetConfig or the first lazy initializer runs. The initializers then reuse
        /// whatever is stored here.
        /// </summary>
        private IQueueConfig qConfig;
        /// <summary>
        /// Created once and kept. A later SetConfig does not rebind it, so it stays on the queue it
        /// was created for.
        /// </summary>
        private BelneLia.MemoryQueue.Reader reader;
        private BelneLia.MemoryQueue.Writer writer;
        /// <summary>
        /// Overwritten in place by every GetState2 call. QueueInfo hands out this same instance.
        /// </summary>
        private QueueSessionInfo queueInfo;
        /// <summary>
        /// Scratch array of BufferSize bytes allocated on the first read. Messages are copied out
        /// of it before either Read returns.
        /// </summary>
        private byte[] readBuffer;

        // note: in the C++ code, it's a HANDLE, which is just a Win32 object
        // that's created by the Create method of the C# class and given
        // an object name.  We'll use the same name here to open a
        // handle to it so that we can wait on it.
        private EventWaitHandle somethingToRead;
        /// <summary>
        /// Global\IP21MemQueue- followed by the queue name. Any process opening the same name
        /// shares the same event.
        /// </summary>
        private string EventObjectName;

        #endregion Variables

        #region Methods
        /// <summary>
        /// Opens or creates the event only once. Any failure is caught and only its stack trace is
        /// logged, leaving somethingToRead null. In that case Write skips the signal and
        /// WaitForData returns false at once.
        /// </summary>
        private void InitializeEvent()
        {
            try
            {
                if (somethingToRead == null)
                {
                    if (qConfig == null)
                        qConfig = new QueueConfig();
                    EventObjectName = String.Format("Global\\IP21MemQueue-{0}", qConfig.Name);
                    // Starts unsignaled, auto-reset. One Set releases a single waiter, or stays
                    // signaled until the next wait if nobody is waiting. Several Sets before a
                    // wait therefore collapse into one wakeup.
                    somethingToRead = new EventWaitHandle(false, EventResetMode.AutoReset, EventObjectName);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace);
            }

        }

        /// <summary>
        /// Order is event first, then a default config if none is set, then the reader bound to the
        /// configured queue through SetQueue.
        /// </summary>
        void InitializeReader()
        {
            InitializeEvent();

            if (qConfig == null)
                qConfig = new QueueConfig();
            if (reader == null)
            {
                reader = new BelneLia.MemoryQueue.ReaderClass();

                if (qConfig != null)
                    ((BelneLia.MemoryQueue.IAtReader)reader).SetQueue(qConfig.Name, qConfig.Path, qConfig.QueueSize, qConfig.BufferSize, qConfig.Lock);
            }
        }
        /// <summary>
        /// Same sequence as InitializeReader, for the writer side.
        /// </summary>
        void InitializeWriter()
        {
            InitializeEvent();

            if (qConfig == null)
                qConfig = new QueueConfig();
            if (writer == null)
            {
                writer = new BelneLia.MemoryQueue.WriterClass();

                if (qConfig != null)
                    ((BelneLia.MemoryQueue.IAtWriter)writer).SetQueue(qConfig.Name, qConfig.Path, qConfig.QueueSize, qConfig.BufferSize, qConfig.Lock);
            }
        }
        /// <summary>
        /// Sets the configuration of the queue.
        /// </summary>
        /// <param name="queueConfig">A reference to the queue configuration.</param>
        public void SetConfig(IQueueConfig queueConfig)
        {
            // Only stores the reference. Reader, writer, event and readBuffer that already exist
            // keep their earlier settings.
            qConfig = queueConfig;
        }
        /// <summary>
        /// Reads the next available message from the queue.
        /// </summary>
        /// <returns>If successful, returns the message as a byte array, otherwise it returns null.</returns>
        public byte[] Read()
        {
            // make sure the reader is initialized
            InitializeReader();

            // make sure the read buffer is initialized
            if (readBuffer == null)
                readBuffer = new byte[qConfig.BufferSize];

            // The reader is asked for at most BufferSize bytes into readBuffer, and its return
            // value is taken as the byte count.
            int readBytes =
                ((BelneLia.MemoryQueue.IAtReader)reader).GetBlobWithDelete(qConfig.BufferSize, readBuffer);

            byte[] retVal = null;

            // Example: a count of 300 yields a new 300-byte array. A count of zero or less returns
            // null, not an empty array.
            if (readBytes > 0)
            {
                retVal = new byte[readBytes];
                Array.Copy(readBuffer, retVal, readBytes);
            }

            return retVal;
        }
        /// <summary>
        /// Reads the next available message from the queue.
        /// </summary>
        /// <param name="buffer">A reference to a buffer allocated by the caller.</param>
        /// <returns>If successful, returns the number of bytes read into the provided buffer, otherwise it returns 0.</returns>
        public int Read(ref QueueBuffer buffer)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");

            // Default config is needed here because the space check below reads BufferSize before
            // any reader may exist.
            if (qConfig == null)
                qConfig = new QueueConfig();

            int retVal = 0;

            // Reads only when the room after CurrentPosition can hold a full BufferSize message.
            // Example: with Length 4096, CurrentPosition 3500 and BufferSize 1024, only 596 bytes
            // remain, so nothing is read and 0 is returned.
            if ((buffer.Length - buffer.CurrentPosition) >= qConfig.BufferSize)
            {
                // make sure the reader is initialized
                InitializeReader();

                // make sure the read buffer is initialized
                if (readBuffer == null)
                    readBuffer = new byte[qConfig.BufferSize];

                int readBytes =
                    ((BelneLia.MemoryQueue.IAtReader)reader).GetBlobWithDelete(qConfig.BufferSize, readBuffer);

                if (readBytes > 0)
                {
                    // Lands right after any bytes already in the caller's buffer; the space check
                    // above guarantees room for readBytes.
                    Array.ConstrainedCopy(readBuffer, 0, buffer.Buffer, buffer.CurrentPosition, readBytes);
                    // Advancing the cursor lets the next call append after this message.
                    buffer.CurrentPosition += readBytes;
                }

                // The caller gets the reader's raw count, so a value of zero or less means nothing
                // was copied and the cursor did not move.
                retVal = readBytes;
            }

            return retVal;
        }
        /// <summary>
        /// Writes the next message to the end of the queue.
        /// </summary>
        /// <param name="queueElement">A reference to another object that implements IQueueElement.</param>
        public void Write(IQueueElement queueElement)
        {
            // A null queueElement throws here, before any writer is created.
            byte[] data = queueElement.GetElement();
            Write(ref data);
        }
        /// <summary>
        /// Writes the next message to the end of the queue.
        /// </summary>
        /// <param name="data">A byte array representing the data to be written.</param>
        public void Write(ref byte[] data)
        {
            // Passed on as an object; data is never reassigned, so the ref has no effect for the
            // caller.
            object objData = data;

            // make sure the writer is initialized
            InitializeWriter();

            ((BelneLia.MemoryQueue.IAtWriter)writer).PutQMsg(objData);

            // Signalling only after the put means a woken waiter finds the message already queued.
            if (somethingToRead != null)
                somethingToRead.Set();
        }
        /// <summary>
        /// Blocking call which waits on the myDataReady event to be signaled by the Writer class.  
        /// Sets the event to nonsignaled state to start the Reader thread.
        /// </summary>
        /// <param name="waitTime">Hold the wait time before timing out, in milliseconds.</param>
        /// <returns>True if the event is signaled, false if the wait timed out.</returns>
        public bool WaitForData(int waitTime)
        {
            // startup in timeout mode
            bool waitEvent = false;

            // make sure the event is initialized
            InitializeEvent();

            // if myDataReady is not set and myReaderThread is still valid, wait some more.                
            if (somethingToRead != null)
            {
                // note: the C++ code has a separate class call, ISharedQueue, which
                // provides a GetHEvent method that returns an HANDLE to a 
                // loopback object.  It's dated 2006, and might not be able to do
                // what we're looking for here.  We'll try this first and see what
                // happens.
                waitEvent = somethingToRead.WaitOne(waitTime, false);

                // if we ever timeout, leave this here, since we're supposedly debugging the queue
                if (!waitEvent)
                {
                    // Logged at Debug, which the fallback logging set up in the constructor
                    // suppresses.
                    logger.Debug("Wait for data timed out.");
                }
            }

            // True only means the event fired within waitTime milliseconds; another reader may
            // already have taken the message, so Read can still return null. Timeout.Infinite
            // waits without limit and 0 only tests the event.
            return waitEvent;
        }

        /// <summary>
        /// Uses the reader's queue if there is one, else the writer's. With neither, it builds a
        /// throwaway queue from the config on every call. It then fetches all state values by ref
        /// and copies them into queueInfo.
        /// </summary>
        void GetState2()
        {
            BelneLia.MemoryQueue.Queue queue = null;

            if (reader != null)
                queue = ((BelneLia.MemoryQueue.IAtReader)reader).Queue;
            else if (writer != null)
                queue = ((BelneLia.MemoryQueue.IAtWriter)writer).Queue;
            else
            {
                if (qConfig == null)
                    qConfig = new QueueConfig();
                queue = new BelneLia.MemoryQueue.QueueClass();
                ((BelneLia.MemoryQueue.IAtQueue)queue).SetQueue(qConfig.Name, qConfig.Path, qConfig.QueueSize, qConfig.BufferSize, qConfig.Lock);
            }

            if (queueInfo == null)
                queueInfo = new QueueSessionInfo();

            int count = 0;
            BelneLia.MemoryQueue.atQueueStatesEnum atQStateEnum = (BelneLia.MemoryQueue.atQueueStatesEnum)(-1);
            BelneLia.MemoryQueue.atQueueErrorsEnum atErrorEnum = 0;
            double pctPrim = 0;
            double pctSec = 0;
            double pctOver = 0;
            object objOverSize = new object();
            string strState = null;
            string strErrorDescription = null;
            string strErrorMessage = null;
            int lLastError = 0;

            if ((queue != null) && (queueInfo != null))
            {
                ((BelneLia.MemoryQueue.IAtQueue)queue).GetState2(ref atQStateEnum, ref strState, ref count, ref lLastError, ref atErrorEnum, ref strErrorDescription, ref strErrorMessage, ref pctPrim, ref pctSec, ref pctOver, ref objOverSize);

                queueInfo.StateEnum = atQStateEnum;
                queueInfo.State = strState;
                queueInfo.Count = (int)count;
                queueInfo.LastError = lLastError;
                queueInfo.ErrorEnum = atErrorEnum;
                queueInfo.Error = strErrorDescription;
                queueInfo.ErrorMessage = strErrorMessage;
                // Scaled by 100, so a reported 0.25 is stored as 25.
                queueInfo.PrimaryPercent = pctPrim * 100;
                queueInfo.SecondaryPercent = pctSec * 100;
                queueInfo.OverflowPercent = pctOver * 100;
                // Unboxing needs the boxed value to be a long; a null result is stored as 0.
                queueInfo.OverflowSize = objOverSize != null ? (long)objOverSize : 0;
            }
        }

        /// <summary>
        /// Gets the current state of the queue.
        /// </summary>
        public int QueueState
        {
            get
            {
                // Every state property makes its own GetState2 round trip, so values read from
                // several properties can come from different moments. Reading QueueInfo once gives
                // one consistent snapshot.
                GetState2();

                return (int)queueInfo.StateEnum;
            }
        }

        /// <summary>
        /// Gets the fullness of the primary portion of the queue.
        /// </summary>
        public double PrimaryQueueUsage
        {
            get
            {
                GetState2();

                return queueInfo.PrimaryPercent;
            }
        }

        /// <summary>
        /// Gets the fullness of the secondary (overflow) portion of the queue.
        /// </summary>
        public double SecondaryQueueUsage
        {
            get
            {
                GetState2();

                return queueInfo.SecondaryPercent;
            }
        }
        /// <summary>
        /// Not used.
        /// </summary>
        public double OverflowQueueUsage
        {
            get
            {
                GetState2();

                return queueInfo.OverflowPercent;
            }
        }
        /// <summary>
        /// Not used.
        /// </summary>
        public object OverflowQueueSize
        {
            get
            {
                GetState2();

                // The long is returned boxed as object.
                return queueInfo.OverflowSize;
            }
        }

        /// <summary>
        /// Deletes all the messages in the queue.
        /// </summary>
        public void DeleteAll()
        {
            // Goes through the reader, creating it with the current config if this is the
            // session's first use.
            InitializeReader();

            if (reader != null)
            {
                ((BelneLia.MemoryQueue.IAtReader)reader).DeleteAll();
            }
        }
        /// <summary>
        /// Gets the number of messages currently in the queue.
        /// </summary>
        public int Count
        {
            get
            {
                GetState2();

                // Count as of this call; writers in other processes can change it at any time.
                return queueInfo.Count;
            }
        }
        /// <summary>
        /// Not used.
        /// </summary>
        public int LastError
        {
            get
            {
                GetState2();

                return queueInfo.LastError;
            }
        }
        /// <summary>
        /// Gets a reference to the QueueSessionInfo object which contains 
        /// all the state information for the queue.
        /// </summary>
        public QueueSessionInfo QueueInfo
        {
            get
            {
                GetState2();

                // Returns the shared instance, so a held reference changes on this session's next
                // state query.
                return queueInfo;
            }
        }
        #endregion Methods
    }
}
