/*
 * Maps logical queue names to private MSMQ queues and keeps the mapping (name, queue path, topics
 * and service names) in an XML index file written with a DataContractSerializer. GetInstance
 * shares one manager per index path. QueueMessage compresses a payload, cuts it into chunks of at
 * most 2,048,000 bytes and sends each chunk with its number and the chunk count. DequeueMessage
 * and IsMessageWaiting read chunks until the last numbered one, join them and decompress the
 * result. GetQueue opens or creates the MSMQ queue on first use and registers unknown names. The
 * public methods that change registrations lock _queues and rewrite the index file afterwards.
 */
using System;
using System.Runtime.Serialization;
using System.Messaging;
using System.Collections.Generic;
using System.IO;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using Belnelia.Enterprise.Integration.Framework.Configuration;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
  public class QueueManagement
  {
    /// <summary>
    /// Serializes GetInstance so that two threads asking for the same path get one manager and the
    /// index file is read once.
    /// </summary>
    private static readonly object _instanceLock = new object();
    /// <summary>
    /// Keyed by the exact path string, so two different strings that name the same file give two
    /// managers over one index file.
    /// </summary>
    private static Dictionary<string, QueueManagement> _instances = new Dictionary<string, QueueManagement>();

    private ILog _logger = LocalLogging.GetLogger("IntegrationFramework");

    /// <summary>
    /// Reads and writes the whole index as a single QueueItemList, both in the constructor and in
    /// WriteIndex.
    /// </summary>
    private DataContractSerializer _serializer = new DataContractSerializer(typeof(QueueItemList));

    /// <summary>
    /// Get an Instance of QueueManagement 
    /// </summary>
    public static QueueManagement GetInstance(string indexPath)
    {
      // The lookup and the insert happen under one lock, so a manager is never constructed twice
      // for the same key.
      lock (_instanceLock)
      {
        if (!_instances.ContainsKey(indexPath))
        {
          QueueManagement manager = new QueueManagement(indexPath);
          _instances.Add(indexPath, manager);
          return manager;
        }
        else
        {
          return _instances[indexPath];
        }
      }
    }

    /// <summary>
    /// Only empties the cache. Managers already handed out keep working, and the next GetInstance
    /// for a path builds a new manager that rereads the index file.
    /// </summary>
    public static void DisposeOfQueues()
    {
      _instances.Clear();
    }

    private FileInfo _indexFile;
    private Dictionary<string, QueueItem> _queues;
    /// <summary>
    /// Chunk size in bytes that QueueMessage uses to split compressed payloads. Readers do not
    /// depend on it because each chunk carries its own number and the total count.
    /// </summary>
    private readonly int _maxMessageSize = 2048000;
    private System.Timers.Timer _cleanupTimer;

    /// <summary>
    /// Needs the directory to exist, or be creatable, before it opens the index file. It loads
    /// every stored registration, and their queues are opened later by GetQueue.
    /// </summary>
    protected QueueManagement(string indexPath)
    {
      _indexFile = new FileInfo(indexPath);
      if (!_indexFile.Directory.Exists)
      {
        _indexFile.Directory.Create();
      }

      if (_logger.IsLevelEnabled(LoggingLevel.Info))
      {
        _logger.Log(GetLogKey() + "Starting reading index...", LoggingLevel.Info);
      }

      _queues = new Dictionary<string, QueueItem>();
      // OpenOrCreate makes an empty index file on first use, so a new path takes the empty branch
      // below instead of failing.
      FileStream indexReader = new FileStream(
                                              _indexFile.FullName,
                                              FileMode.OpenOrCreate,
                                              FileAccess.Read);
      if (indexReader.Length > 0)
      {
        byte[] data = new byte[indexReader.Length];
        // The whole file is read in one call into a buffer of the file's length, and the XML is
        // then parsed from memory.
        indexReader.Read(data, 0, (int)indexReader.Length);
        MemoryStream stream = new MemoryStream(data);
        indexReader.Position = 0;
        
        // The "as" cast yields null if the XML holds a different root type.
        QueueItemList itemsFromXml = 
            _serializer.ReadObject(stream) as QueueItemList;
        foreach (QueueItem item in itemsFromXml.ItemList)
        {
          // ServiceNames may not be specified in an old index file.
          if (item.ServiceNames == null)
          {
            // One null service name per topic keeps Topics and ServiceNames the same length.
            // AddTopic and RemoveTopic rely on this because they edit both arrays at the same
            // position.
            item.ServiceNames = new string[item.Topics.Length];
            for (int idx = 0; idx < item.ServiceNames.Length; idx++)
            {
              item.ServiceNames[idx] = null;
            }
          }

          // A name that appears twice in the file makes Add throw, so construction fails.
          _queues.Add(item.Name, item);
          
        }
      }
      else
      {
        if (_logger.IsLevelEnabled(LoggingLevel.Info))
        {
          _logger.Log(GetLogKey() + "File index is empty, not reading.", LoggingLevel.Info);
        }
      }
      indexReader.Close();

      _cleanupTimer = new System.Timers.Timer(300000); // Every 5 minutes!!!
      // Elapsed runs _cleanupTimer_Elapsed on a timer thread, which locks _queues like the public
      // methods do.
      _cleanupTimer.Elapsed += new System.Timers.ElapsedEventHandler(_cleanupTimer_Elapsed);
    }


    /// <summary>
    /// Creates the queue and registers the name through GetQueue if it is unknown. For example,
    /// 5,000,000 compressed bytes give Ceiling(5,000,000 / 2,048,000) = 3 chunks of 2,048,000,
    /// 2,048,000 and 904,000 bytes. A zero-length compressed result would send nothing.
    /// </summary>
    public void QueueMessage(string name, ref byte[] data)
    {
      MessageQueue queue = GetQueue(name);
      try
      {
        // The compressed copy is what gets split, so the chunk count depends on the compressed
        // length and not on the input length.
        byte[] data2 = Compression.CompressData(ref data);

        int numMessages = (int)Math.Ceiling((double)data2.Length / (double)_maxMessageSize);
        for (int i = 0; i < numMessages; i++)
        {
          // prepare segments of data for queues
          byte[] localData;
          int length;
          if (i != numMessages - 1)
          {
            length = _maxMessageSize;
          }
          else
          {
            // The last chunk takes the remainder. With 3 chunks of 5,000,000 bytes this is
            // 5,000,000 - 2 * 2,048,000 = 904,000.
            length = data2.Length - (i * _maxMessageSize);
          }

          localData = new byte[length];
          for (int j = 0; j < length; j++)
          {
            localData[j] = data2[(i * _maxMessageSize) + j];
          }

          // The chunk number i is zero-based. Readers treat number TotalMessageNumber - 1 as the
          // final chunk.
          CertifiedMessageWrapper wrapper =
            new CertifiedMessageWrapper(i, numMessages, "DEFLATE", localData);

          // Each chunk is its own MSMQ message. Readers join consecutive messages, so the chunks
          // of one payload are expected to sit next to each other in the queue.
          queue.Send(CertifiedMessageWrapper.SerializeWrapper(wrapper));
        }
      }
      catch (Exception e)
      {
        // Chunks sent before a failure stay in the queue.
        throw new ProcessingException("Error occurred in queuing message.", e);
      }
    }

    /// <summary>
    /// Removes one whole payload from the queue. Exceptions from Receive and from parsing propagate
    /// without being wrapped, unlike in QueueMessage and IsMessageWaiting.
    /// </summary>
    public byte[] DequeueMessage(string name)
    {
      MessageQueue queue = GetQueue(name);

      MemoryStream readerStream = new MemoryStream();
      byte[] data;
      CertifiedMessageWrapper wrapper = null;
      do
      {
        // A zero timeout on the first chunk means Receive throws at once if nothing is waiting;
        // later chunks of the same message are waited for.
        data = ReadBody(wrapper == null ? queue.Receive(new TimeSpan(0)) : queue.Receive());
        wrapper = CertifiedMessageWrapper.DeserializeWrapper(ref data);
        readerStream.Write(wrapper.Data, 0, wrapper.Data.Length);
      }
      while (wrapper.MessageNumber < wrapper.TotalMessageNumber - 1);
      readerStream.Position = 0;
      data = readerStream.ToArray();
      
      // The bytes are decompressed only after all chunks are joined, because the compression ran
      // over the whole payload.
      data = Compression.DecompressData(ref data);

      return data;
    }

    /// <summary>
    /// Peek at a message
    /// </summary>
    public byte[] IsMessageWaiting(string name)
    {
      MessageQueue queue = GetQueue(name);

      byte[] data;
      try
      {
        MemoryStream readerStream = new MemoryStream();

        // The cursor lets the later peeks step through following messages without removing
        // anything.
        Cursor cursor = queue.CreateCursor();
        try
        {
          data = ReadBody(queue.Peek(new TimeSpan(0), cursor, PeekAction.Current));
        }
        catch (Exception)
        {
          return null;
        }

        CertifiedMessageWrapper wrapper = CertifiedMessageWrapper.DeserializeWrapper(ref data);
        readerStream.Write(wrapper.Data, 0, wrapper.Data.Length);
        if (wrapper.MessageNumber < wrapper.TotalMessageNumber - 1)
        {
          // Runs TotalMessageNumber - 1 - MessageNumber more times. A head chunk numbered 0 of 3
          // leads to two more peeks. If a later chunk is not there yet, the zero-timeout peek
          // throws and the outer handler wraps the error as a ProcessingException.
          for (int i = wrapper.MessageNumber; i < wrapper.TotalMessageNumber - 1; i++)
          {
            data = ReadBody(queue.Peek(new TimeSpan(0), cursor, PeekAction.Next));
            wrapper = CertifiedMessageWrapper.DeserializeWrapper(ref data);
            readerStream.Write(wrapper.Data, 0, wrapper.Data.Length);
          }
        }
        cursor.Close();

        readerStream.Position = 0;
        data = readerStream.ToArray();
        data = Compression.DecompressData(ref data);
      }
      catch (Exception e)
      {
        throw new ProcessingException("Error occurred when peeking message.", e);
      }
      
      return data;
    }


    /// <summary>
    /// Copies the names under the lock, so the caller can enumerate the result while other threads
    /// change registrations.
    /// </summary>
    public string[] GetListOfQueueUsers()
    {
      lock (_queues)
      {
        List<string> outNames = new List<string>();
        foreach (QueueItem item in _queues.Values)
        {
          outNames.Add(item.Name);
        }
        return outNames.ToArray();
      }
    }

    /// <summary>
    /// Registers the topic with a null service name.
    /// </summary>
    public void AddTopic(string name, string topic)
    {
      AddTopic(name, topic, null);
    }

    /// <summary>
    /// Adds the topic to a known name, or registers a new name with a generated private queue path.
    /// The MSMQ queue is not created here; GetQueue creates it on first use. Topics are compared
    /// with exact, case-sensitive equality. A duplicate leaves the arrays unchanged, but the index
    /// is still rewritten.
    /// </summary>
    public void AddTopic(string name, string topic, string serviceName)
    {
      if (string.IsNullOrEmpty(name))
      {
        throw new ArgumentException("The Name can not be 'null' or empty.", "name");
      }

      if (string.IsNullOrEmpty(topic))
      {
        throw new ArgumentException("The Topic can not be 'null' or empty.", "topic");
      }

      lock (_queues)
      {
        QueueItem item;
        if (_queues.TryGetValue(name, out item))
        {
          bool doesExist = false;
          foreach (string str in item.Topics)
          {
            if (str == topic)
            {
              doesExist = true;
              break;
            }
          }

          if (!doesExist)
          {
            // Both arrays receive the same position argument, so each topic stays paired with its
            // service name.
            item.Topics =
              ArrayManipulation<string>.AddElement(item.Topics, topic, 0);

            item.ServiceNames =
              ArrayManipulation<string>.AddElement(item.ServiceNames, serviceName, 0);
          }
        }
        else
        {
          item = new QueueItem();
          item.Name = name;
          // The path is a local private queue named by a new GUID. Queue stays null so that
          // GetQueue takes its create branch later.
          item.QueueID = @".\private$\" + Guid.NewGuid().ToString();
          item.Topics = new string[] { topic };
          item.ServiceNames = new string[] { serviceName };
          item.Queue = null;
          _queues.Add(item.Name, item);
        }

        if (_logger.IsLevelEnabled(LoggingLevel.Info))
        {
          _logger.Log(GetLogKey() + "Added topic (" + topic + ") for " + item.Name,
            LoggingLevel.Info);
        }

        WriteIndex();
      }
    }

    /// <summary>
    /// Removes only the first exact match, from both arrays at the same position. A known name has
    /// its index rewritten even when the topic was absent; an unknown name is only logged.
    /// </summary>
    public void RemoveTopic(string name, string topic)
    {
      lock (_queues)
      {
        QueueItem item;
        if (_queues.TryGetValue(name, out item))
        {
          for (int i = 0; i < item.Topics.Length; i++)
          {
            if (item.Topics[i] == topic)
            {
              item.Topics = ArrayManipulation<string>.RemoveElement(item.Topics, i);
              item.ServiceNames = ArrayManipulation<string>.RemoveElement(item.ServiceNames, i);
              break;
            }
          }

          WriteIndex();

          if (_logger.IsLevelEnabled(LoggingLevel.Info))
          {
            _logger.Log(GetLogKey() + "Removed topic (" + topic + ") for " + item.Name,
              LoggingLevel.Info);
          }
        }
        else
        {
          if (_logger.IsLevelEnabled(LoggingLevel.Info))
          {
            _logger.Log(GetLogKey() + "Remove topic failed. Could not find queue name: " + name,
              LoggingLevel.Info);
          }
        }
      }
    }

    public string[] GetListOfTopics(string name)
    {
      lock (_queues)
      {
        QueueItem item;
        if (_queues.TryGetValue(name, out item))
        {
          return item.Topics;
        }
        else
        {
          // An unknown name gives an empty array, not null. CleanQueueIndex relies on this when it
          // checks Length.
          return new string[0];
        }
      }
    }

    public string[] GetListOfServiceNames(string name)
    {
      lock (_queues)
      {
        QueueItem item;
        if (_queues.TryGetValue(name, out item))
        {
          return item.ServiceNames;
        }
        else
        {
          return new string[0];
        }
      }
    }

    /// <summary>
    /// Purges the messages from every registered queue, then forgets all names and deletes the
    /// index file. The MSMQ queues themselves are emptied but not deleted, so their paths are no
    /// longer recorded anywhere.
    /// </summary>
    public void CleanQueues()
    {
      // Iterates under the lock. GetQueue can add to _queues, but every name here already
      // exists.
      lock (_queues)
      {
      foreach (QueueItem item in _queues.Values)
      {
        MessageQueue queue = GetQueue(item.Name);
        queue.Purge();

        if (_logger.IsLevelEnabled(LoggingLevel.Info))
        {
          _logger.Log(GetLogKey() + "Removed queue for " + item.Name, LoggingLevel.Info);
        }
      }
      _queues.Clear();
      _indexFile.Delete();
      }
    }

    /// <summary>
    /// Drops names that have no topics and no waiting message, and deletes their MSMQ queues. The
    /// nested calls lock _queues again on the same thread, which Monitor allows. IsMessageWaiting
    /// goes through GetQueue, which sets item.Queue before the Delete call below uses it.
    /// </summary>
    public void CleanQueueIndex()
    {
      lock (_queues)
      {
        List<QueueItem> keysToRemove = new List<QueueItem>();

        foreach (QueueItem item in _queues.Values)
        {
          if (GetListOfTopics(item.Name).Length == 0
              && IsMessageWaiting(item.Name) == null)
          {
            try
            {
              // The item is listed before Delete runs, so a name is removed from the index even
              // when deleting its queue throws.
              keysToRemove.Add(item);
              MessageQueue.Delete(item.Queue.Path);
            }
            catch (Exception)
            {
              /* Do nothing! */
            }
          }
        }

        // Removal happens after the loop because a Dictionary cannot be changed while its values
        // are being enumerated.
        foreach (QueueItem item in keysToRemove)
        {
          _queues.Remove(item.Name);
        }

        WriteIndex();
      }
    }

    /// <summary>
    /// GetQueue runs first, so an unknown name is created and registered, then deleted again. The
    /// index is written twice in that case.
    /// </summary>
    public void DeleteQueue(string name)
    {
      lock (_queues)
      {
        MessageQueue.Delete(GetQueue(name).Path);
        _queues.Remove(name);
        WriteIndex();
      }
    }

    /// <summary>
    /// Returns the cached handle if it is set. Otherwise, for a known name it opens the stored path
    /// if the queue exists or creates it there if not; an unknown name gets a new GUID path, empty
    /// topic arrays and an index write. Every branch sets the BinaryMessageFormatter that
    /// QueueMessage sends with.
    /// </summary>
    private MessageQueue GetQueue(string name)
    {
      QueueItem item;
      lock (_queues)
      {
        if (_queues.TryGetValue(name, out item))
        {
          if (item.Queue == null && MessageQueue.Exists(item.QueueID))
          {
            item.Queue = new MessageQueue(item.QueueID);
            item.Queue.Label = "QueueManagement -- " + name;
            item.Queue.Refresh();
            item.Queue.Formatter = new BinaryMessageFormatter();
          }
          else if (item.Queue == null && !MessageQueue.Exists(item.QueueID))
          {
            item.Queue = MessageQueue.Create(item.QueueID);
            item.Queue.Label = "QueueManagement -- " + name;
            item.Queue.Refresh();
            item.Queue.Formatter = new BinaryMessageFormatter();
          }
        }
        else
        {
          item = new QueueItem();
          item.Name = name;
          item.Topics = new string[0];
          item.ServiceNames = new string[0];
          item.Queue = MessageQueue.Create(@".\private$\" + Guid.NewGuid().ToString());
          item.QueueID = item.Queue.Path;
          _queues.Add(item.Name, item);

          string label = "QueueManagement -- " + name;
          // Only this branch truncates the label to 100 characters; the other two set the full
          // label.
          item.Queue.Label = (label.Length > 100 ? label.Substring(0, 100) : label);
          item.Queue.Refresh();
          item.Queue.Formatter = new BinaryMessageFormatter();

          WriteIndex();
        }
      }
      return item.Queue;
    }

    /// <summary>
    /// Errors are logged and not rethrown, so after a failed write the file can lag behind _queues
    /// until the next successful write.
    /// </summary>
    private void WriteIndex()
    {
      try
      {
        // Create rewrites the whole index each time; callers hold the _queues lock while doing
        // so.
        FileStream indexWriter = new FileStream(_indexFile.FullName,
                                                FileMode.Create,
                                                FileAccess.Write);

        // The values are copied into an array and serialized as one list, giving the same shape
        // the constructor reads back.
        QueueItem[] queuesAsArray = new QueueItem[_queues.Values.Count];
        _queues.Values.CopyTo(queuesAsArray, 0);

        _serializer.WriteObject(indexWriter, new QueueItemList(queuesAsArray));
        indexWriter.Close();
      }
      catch (Exception e)
      {
        _logger.Log(GetLogKey() + "Error occurred when writing index file.", LoggingLevel.Error, e);
      }
    }

    private string GetLogKey()
    {
      // The prefix uses only the file name, so index files with the same name in different
      // directories log the same key.
      return "[QueueManager][" + _indexFile.Name + "]: ";
    }

    /// <summary>
    /// Reads a byte array body written by the BinaryMessageFormatter
    /// (stream header followed by a single primitive byte array record).
    /// </summary>
    private static byte[] ReadBody(Message message)
    {
      Stream bodyStream = message.BodyStream;
      BinaryReader reader = new BinaryReader(bodyStream);
      if (reader.ReadByte() != 0)
      {
        throw new SerializationException("Unexpected message body format.");
      }
      // Skips the 16 bytes of the stream header that follow its leading byte.
      reader.ReadBytes(16);
      if (reader.ReadByte() != 15)
      {
        throw new SerializationException("Unexpected message body format.");
      }
      // Skips an Int32 that comes before the array length.
      reader.ReadInt32();
      int length = reader.ReadInt32();
      // Negative lengths and lengths larger than the bytes left are rejected before any buffer is
      // allocated. For a 40-byte body, 27 bytes have been read at this point, so a length of 13
      // passes and 14 throws.
      if (reader.ReadByte() != 2 || length < 0 || length > bodyStream.Length - bodyStream.Position)
      {
        throw new SerializationException("Unexpected message body format.");
      }
      byte[] body = reader.ReadBytes(length);
      // ReadBytes returns fewer bytes if the stream ends early, so the count is checked again.
      if (body.Length != length)
      {
        throw new SerializationException("Unexpected message body format.");
      }
      return body;
    }

    /// <summary>
    /// Removes names whose Topics is null or empty from the in-memory map and the index. Their MSMQ
    /// queues are neither purged nor deleted. Errors, including a failed index write, are logged
    /// and not rethrown so that the timer thread keeps running.
    /// </summary>
    protected void _cleanupTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
      try
      {
        lock (_queues)
        {
          if (_logger.IsLevelEnabled(LoggingLevel.Info))
          {
            _logger.Log(GetLogKey() + "Running clean up...", LoggingLevel.Info);
          }

          // Names are gathered first and removed afterwards, because _queues cannot change while
          // its keys are being enumerated.
          List<String> _list_of_keys_and_queues_to_remove = new List<string>();
          foreach (string queueName in _queues.Keys)
          {
            QueueItem qi = _queues[queueName];
            if (qi.Topics == null || qi.Topics.Length == 0)
            {
              _list_of_keys_and_queues_to_remove.Add(queueName);
            }
          }

          foreach (string queueName in _list_of_keys_and_queues_to_remove)
          {
            if (_logger.IsLevelEnabled(LoggingLevel.Info))
            {
              _logger.Log(GetLogKey() + "Removing non-guaranteed queue: " + queueName, LoggingLevel.Info);
            }
            _queues.Remove(queueName);
          }

          WriteIndex();

          if (_logger.IsLevelEnabled(LoggingLevel.Info))
          {
            _logger.Log(GetLogKey() + "Completed clean up.", LoggingLevel.Info);
          }
        }
      }
      catch (Exception ex)
      {
        _logger.Log(GetLogKey() + "Error occurred in queue management clean up.", LoggingLevel.Error, ex);
      }
    }
  }
}
