/*
 * Holds queue settings and fills in defaults when constructed. An empty name becomes GenericQueue.
 * An empty path becomes an IP21QueueConfig folder under the temp directory, created if missing.
 * Sizes at or below 1024 become 1024. Both constructors go through Config, so these rules apply
 * only at construction; the public setters store whatever they are given.
 */
namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Stores configuration data for the queue
    /// </summary>
    public class QueueConfig : IQueueConfig
    {
        #region Variables
        /// <summary>
        /// Floors for QueueSize and BufferSize. Any requested value at or below them is replaced by
        /// them.
        /// </summary>
        private const int MIN_QUEUE_SIZE = 1024;
        private const int MIN_BUFFER_SIZE = 1024;
        private string name;
        private string path;
        private int queueSize;
        private int bufferSize;
        private bool qLock;
        #endregion Variables

        #region Constructors
        /// <summary>
        /// Default constructor for QueueConfig object.
        /// </summary>
        public QueueConfig()
        {
            // Passing nulls and zeros takes every default, so even a bare new QueueConfig()
            // touches the file system to create the temp folder.
            Config(null, null, 0, 0, false);
        }
        /// <summary>
        /// Constructor to create the QueueConfigObject with initial configuration data.
        /// </summary>
        /// <param name="q_name">Sets the queue name.  If null string, defaults to Generic.</param>
        /// <param name="q_path">Sets the directory for the queue file.  If null string, defaults to Temp directory.</param>
        /// <param name="q_queueSize">Sets the initial queue size.  Must be at least 1024, defaults to 1024.</param>
        /// <param name="q_bufferSize">Sets the internal buffer size.  Must be at least 1024, defaults to 1024.</param>
        /// <param name="q_lock">Sets whether the queue is locked during modifications.</param>
        public QueueConfig(string q_name, string q_path, int q_queueSize, int q_bufferSize, bool q_lock)
        {
            Config(q_name, q_path, q_queueSize, q_bufferSize, q_lock);
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Updates the configured parameters with a minimum or default value
        /// when required.
        /// </summary>
        /// <param name="q_name">Sets the queue name.  If null string, defaults to Generic.</param>
        /// <param name="q_path">Sets the directory for the queue file.  If null string, defaults to Temp directory.</param>
        /// <param name="q_queueSize">Sets the initial queue size.  Must be at least 1024, defaults to 1024.</param>
        /// <param name="q_bufferSize">Sets the internal buffer size.  Must be at least 1024, defaults to 1024.</param>
        /// <param name="q_lock">Sets whether the queue is locked during modifications.</param>
        private void Config(string q_name, string q_path, int q_queueSize, int q_bufferSize, bool q_lock)
        {
            if(string.IsNullOrEmpty(q_name)) name = "GenericQueue";
            else name = q_name;

            // Both null and empty strings fall back to the temp-folder default.
            if(string.IsNullOrEmpty(q_path))
            {
                string strPath = System.IO.Path.GetTempPath();
                strPath = System.IO.Path.Combine(strPath, "IP21QueueConfig");
                // Creation happens at construction time, so any I/O exception from CreateDirectory
                // surfaces from the constructor.
                if(!System.IO.Directory.Exists(strPath))
                    System.IO.Directory.CreateDirectory(strPath);
                path = strPath;
            } 
            else 
                path = q_path;

            // Example: 500 becomes 1024, 1024 stays 1024, 4096 stays 4096; zero and negative
            // values also become 1024.
            queueSize = q_queueSize > MIN_QUEUE_SIZE ? q_queueSize : MIN_QUEUE_SIZE;
            bufferSize = q_bufferSize > MIN_BUFFER_SIZE ? q_bufferSize : MIN_BUFFER_SIZE;
            qLock = q_lock;
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Gets and sets the queue name.
        /// </summary>
        public string Name
        {
            get { return name; }
            // Assigning through the setters bypasses Config, so null names and small sizes set
            // here are kept as they are.
            set { name = value; }
        }
        /// <summary>
        /// Gets and sets the directory for the queue file.
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        /// <summary>
        /// Gets and sets the initial queue size.
        /// </summary>
        public int QueueSize
        {
            get { return queueSize; }
            // Passed unchanged to SetQueue by QueueSession.
            set { queueSize = value; }
        }
        /// <summary>
        /// Gets and sets the internal buffer size.
        /// </summary>
        public int BufferSize
        {
            get { return bufferSize; }
            // QueueSession sizes its read array from this value once, on the first read, and also
            // asks the reader for at most this many bytes per message.
            set { bufferSize = value; }
        }
        /// <summary>
        /// Gets and sets the queue lock setting.
        /// </summary>
        public bool Lock
        {
            get { return qLock; }
            set { qLock = value; }
        }
        #endregion Properties
    }
}
