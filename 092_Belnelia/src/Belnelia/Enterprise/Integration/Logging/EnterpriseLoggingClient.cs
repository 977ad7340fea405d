/*
 * Sends log entries to the enterprise logging server through a transactional MSMQ queue, and reads
 * entries back over a Windows-authenticated net.tcp service. Writes go through Log or
 * AddLogEntryDetails, which build LogEntryDetails into a list, and then AddLogEntries, which fills
 * in missing defaults, enforces field length limits and sends the whole list in one queued call.
 * The MSMQ binding is built on demand. On first use for a given server name it makes sure a local
 * private queue exists, and the queueVerified flag shared with the EnterpriseLoggingServer setter
 * keeps that check to once per name. Reads and Ping open a fresh service channel per call and
 * close it in a finally block.
 */
using System;
using System.Xml.Serialization;
using System.Net.Security;
using System.ServiceModel.Configuration;
using System.Messaging;
using System.ServiceModel;
using System.Transactions;

using belnelia.Enterprise.Integration.Logging.Service;
using www.belnelia.com.Enterprise.Integration.Logging;

namespace Belnelia.Enterprise.Integration.Logging
{
#pragma warning disable
   /// <summary>
   /// Communicates with the Enterprise Logging Server. Contains methods for recording to the log,
   /// reading the log, as well as configuring the Enterprise Logging Server.
   /// </summary>
   public class EnterpriseLoggingClient: IEnterpriseLoggingClient
   {
      /// <summary>
      /// The queue name used by the logging system to store the log entries.
      /// </summary>
      public const String LoggerQueueName = "BelneLiaEnterpriseLoggerQueue";


      /// <summary>
      /// Private variable to track if the queue has been verified on this instance of the object.
      /// </summary>
      private Boolean queueVerified = false;

      /// <summary>
      /// The name of the logging server on the network.
      /// </summary>
      private String enterpriseLoggingServer = "localhost";


      /// <summary>
      /// Creates a default Enterprise Logging Client that communicates with the local Enterprise
      /// Logging Server. (Equivalent to localhost for all IP communications).
      /// </summary>
      public EnterpriseLoggingClient()
      {
      }

      /// <summary>
      /// Creates an Enterprise Logging Client that communicates with the specified Enterprise
      /// Logging Server. 
      /// </summary>
      /// <param name="enterpriseLoggingServer">The Enterprise Logging Server's name on the network.</param>
      public EnterpriseLoggingClient(String enterpriseLoggingServer)
      {
         // A null or empty name is rejected here, so an instance built this way never holds an
         // empty server name; the parameterless constructor keeps the localhost default instead.
         if (String.IsNullOrEmpty(enterpriseLoggingServer))
         {
            throw new ArgumentException("Enterprise Logging Server Name is required.", "enterpriseLoggingServer");
         }

         // A space would end up inside the host part of the net.msmq and net.tcp addresses built
         // later, so a name such as "log server" is rejected with the name quoted in the message.
         if (enterpriseLoggingServer.IndexOf(' ') >= 0)
         {
            throw new ArgumentException(String.Format("Enterprise Logging Server Name can not contain a space. Server Name: '{0}'.", enterpriseLoggingServer), "enterpriseLoggingServer");
         }

         // queueVerified is still false, so the first MSMQ send checks the queue for this server.
         this.enterpriseLoggingServer = enterpriseLoggingServer;
      }


      /// <summary>
      /// The name of the logging server on the network.
      /// </summary>
      public String EnterpriseLoggingServer
      {
         set
         {
            // Only a real change resets the flag; assigning the same name again keeps the earlier
            // queue check.
            if (enterpriseLoggingServer != value)
            {
               queueVerified = false;
            }

            // The new name takes effect with the next endpoint built; channels are created per
            // call, so nothing already open needs updating.
            enterpriseLoggingServer = value;
         }
         get
         {
            return enterpriseLoggingServer;
         }
      }


      /// <summary>
      /// Verify the Enterprise Logging queue is defined. If we are talking to a remote
      /// Enterprise Logging Server, then the administrator needs to define the queue on the
      /// remote server. This method assumes Transactional MSMQ behavior.
      /// </summary>
      private void VerifyQueueDefined()
      {
         // Lower-casing both sides makes the comparison case-insensitive, so "LocalHost" or the
         // machine name in any case counts as local. An IP address or a fully qualified name does
         // not match and is treated as remote.
         String enterpriseLoggingServerLower = enterpriseLoggingServer.ToLower();
         // Create the queue on the local machine. No point in trying to remote create a queue.
         // The administrator must have permissions on the remote machine in order to create a
         // queue.
         if (enterpriseLoggingServerLower == "localhost" 
            || enterpriseLoggingServerLower == System.Environment.MachineName.ToLower())
         {
            // Yields .\private$\BelneLiaEnterpriseLoggerQueue, the private queue on this machine
            // that the /private/ segment of the net.msmq endpoint refers to.
            String queueName = String.Format(@".\private$\{0}", LoggerQueueName);
            if (!MessageQueue.Exists(queueName))
            {
               // The second argument creates the queue as transactional, which the ExactlyOnce
               // binding built below needs for its sends.
               MessageQueue messageQueue = MessageQueue.Create(queueName, true);
               // Anonymous and all users get write-only rights so that local and remote senders
               // can enqueue entries, while only Administrators get full control.
               messageQueue.SetPermissions("ANONYMOUS LOGON", MessageQueueAccessRights.WriteMessage);
               messageQueue.SetPermissions("Administrators", MessageQueueAccessRights.FullControl);
               messageQueue.SetPermissions("Everyone", MessageQueueAccessRights.WriteMessage);
            }
         }

         // Set even when the server is remote and nothing was checked, so a remote queue is
         // assumed to exist and the check is not repeated until the server name changes.
         queueVerified = true;
      }


      /// <summary>
      /// Builds a binding with the settings most appropriate for the communication between the
      /// Enterprise Logging Client and Server. 
      /// </summary>
      /// <returns>Settings for an Enterprise Logging NetMsmqBinding</returns>
      private System.ServiceModel.Channels.Binding CreateMsmqBinding()
      {
         // First, verify the queue.
         if (!queueVerified)
         {
            // Runs at most once per server name, on the first binding built after construction or
            // after a name change.
            VerifyQueueDefined();
         }

         // Durable, ExactlyOnce delivery means each send is written to disk and must run inside a
         // transaction, which AddLogEntries supplies. Messages not delivered within the one-day
         // TimeToLive go to the system dead-letter queue. The receive retry settings and the
         // 30-minute RetryCycleDelay govern the receiving side. Limits of 16777216 bytes (16 MiB)
         // cap the whole message and its strings and arrays.
         NetMsmqBinding enterpriseTcpBinding = new NetMsmqBinding
         {
            CloseTimeout = new TimeSpan(0, 1, 0),
            OpenTimeout = new TimeSpan(0, 1, 0),
            ReceiveTimeout = new TimeSpan(0, 10, 0),
            SendTimeout = new TimeSpan(0, 1, 0),

            DeadLetterQueue = DeadLetterQueue.System,
            Durable = true,
            ExactlyOnce = true,
            MaxReceivedMessageSize = 16777216,
            MaxRetryCycles = 2,
            ReceiveErrorHandling = ReceiveErrorHandling.Drop,
            ReceiveRetryCount = 5,
            RetryCycleDelay = new TimeSpan(0, 30, 0),
            TimeToLive = new TimeSpan(1, 0, 0, 0),
            UseSourceJournal = false,
            UseMsmqTracing = false,
            QueueTransferProtocol = QueueTransferProtocol.Native,
            MaxBufferPoolSize = 52400,
            UseActiveDirectory = false,

            ReaderQuotas =
            {
               MaxDepth = 32,
               MaxStringContentLength = 16777216,
               MaxArrayLength = 16777216,
               MaxBytesPerRead = 4096,
               MaxNameTableCharCount = 16777
            },

            Security =
            {
               Mode = NetMsmqSecurityMode.None,
               Transport =
               {
                  MsmqAuthenticationMode = MsmqAuthenticationMode.WindowsDomain,
                  MsmqEncryptionAlgorithm = MsmqEncryptionAlgorithm.RC4Stream,
                  MsmqProtectionLevel = ProtectionLevel.Sign,
                  MsmqSecureHashAlgorithm = MsmqSecureHashAlgorithm.Sha1
               },
               Message =
               {
                  ClientCredentialType = MessageCredentialType.Windows
               }
            }
         };

         return enterpriseTcpBinding;
      }


      /// <summary>
      /// Adds log entries to the logging system.
      /// </summary>
      /// <param name="logEntryList">A list of log entries.</param>
      public void AddLogEntries(LogEntryDetailsList logEntryList)
      {
         String endpoint = String.Format(@"net.msmq://{0}/private/{1}", enterpriseLoggingServer, LoggerQueueName);
         EnterpriseLoggerClient loggingClient = null;
         // Building the binding first triggers the one-time local queue check, even if the
         // validation below then rejects the list.
         System.ServiceModel.Channels.Binding binding = CreateMsmqBinding();
         EndpointAddress ea = new EndpointAddress(endpoint);
         // A new proxy is created for every call and closed at the end of the method.
         loggingClient = new EnterpriseLoggerClient(binding, ea);
         // Entries are completed and checked in place before anything is sent, so one bad entry
         // throws and the whole list stays unsent. The caller's objects come back holding the
         // filled-in defaults.
         foreach (LogEntryDetails logEntryDetails in logEntryList)
         {
            // Entries built by AddLogEntryDetails leave this empty, so it normally becomes the
            // sending machine's name here.
            if (String.IsNullOrEmpty(logEntryDetails.ApplicationMachineName))
            {
               logEntryDetails.ApplicationMachineName = Environment.MachineName;
            }
            // DateTime.MinValue is the default of an unset LogTime, so an entry created without
            // one is stamped with the current UTC time.
            if (DateTime.MinValue == logEntryDetails.LogTime)
            {
               logEntryDetails.LogTime = DateTime.UtcNow;
            }
            // Guid.Empty marks an unset identifier; a fresh one is assigned so that every sent
            // entry carries an EntryIdentifier.
            if (Guid.Empty == logEntryDetails.EntryIdentifier)
            {
               logEntryDetails.EntryIdentifier = Guid.NewGuid();
            }
            // Null or empty values pass, and only non-empty strings are measured. For example, a
            // 51-character ApplicationGroup throws with length '51', while a 50-character one
            // passes.
            if (!String.IsNullOrEmpty(logEntryDetails.ApplicationGroup) && logEntryDetails.ApplicationGroup.Length > 50)
            {
               throw new InvalidOperationException(String.Format("LogEntry.ApplicationGroup length is '{0}' which is greater that the max limit of 50.", logEntryDetails.ApplicationGroup.Length));
            }
            if (!String.IsNullOrEmpty(logEntryDetails.ApplicationName) && logEntryDetails.ApplicationName.Length > 50)
            {
               throw new InvalidOperationException(String.Format("LogEntry.ApplicationName length is '{0}' which is greater that the max limit of 50.", logEntryDetails.ApplicationName.Length));
            }
            if (!String.IsNullOrEmpty(logEntryDetails.ApplicationType) && logEntryDetails.ApplicationType.Length > 50)
            {
               throw new InvalidOperationException(String.Format("LogEntry.ApplicationType length is '{0}' which is greater that the max limit of 50.", logEntryDetails.ApplicationType.Length));
            }
            if (!String.IsNullOrEmpty(logEntryDetails.Language) && logEntryDetails.Language.Length > 50)
            {
               throw new InvalidOperationException(String.Format("LogEntry.Language length is '{0}' which is greater that the max limit of 50.", logEntryDetails.Language.Length));
            }
            if (!String.IsNullOrEmpty(logEntryDetails.MessageCategory) && logEntryDetails.MessageCategory.Length > 50)
            {
               throw new InvalidOperationException(String.Format("LogEntry.MessageCategory length is '{0}' which is greater that the max limit of 50.", logEntryDetails.MessageCategory.Length));
            }
            // MessageCode and ApplicationMachineName allow up to 255 characters instead of 50.
            if (!String.IsNullOrEmpty(logEntryDetails.MessageCode) && logEntryDetails.MessageCode.Length > 255)
            {
               throw new InvalidOperationException(String.Format("LogEntry.MessageCode length is '{0}' which is greater that the max limit of 255.", logEntryDetails.MessageCode.Length));
            }
            // Checked after the default above, so a filled-in machine name is measured too.
            if (!String.IsNullOrEmpty(logEntryDetails.ApplicationMachineName) && logEntryDetails.ApplicationMachineName.Length > 255)
            {
               throw new InvalidOperationException(String.Format("LogEntry.ApplicationMachineName length is '{0}' which is greater that the max limit of 255.", logEntryDetails.ApplicationMachineName.Length));
            }
         }
         // ExactlyOnce requires the queued send to run in a transaction. Required joins the
         // caller's ambient transaction if one exists, so the message reaches the queue only when
         // that outer transaction commits; otherwise this scope's own transaction commits it on
         // dispose.
         using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required))
         {
            // One queued message carries the whole list, subject to the binding's 16 MiB message
            // limit.
            loggingClient.AddLogEntries(logEntryList);
            // Without Complete the scope rolls back on dispose and the queued message is
            // discarded.
            transactionScope.Complete();
         }
         loggingClient.Close();
         loggingClient = null;
      }

      /// <summary>
      /// Creates a new LogEntryDetailsList.
      /// </summary>
      /// <returns>A new LogEntryDetailsList</returns>
      public LogEntryDetailsList CreateLogEntryDetailsList()
      {
         // Returns an empty list that can be filled with AddLogEntryDetails and passed to
         // AddLogEntries, so several entries go out in one send.
         return new LogEntryDetailsList();
      }


      /// <summary>
      /// Adds a new log entry to the logging system.
      /// </summary>
      /// <param name="applicationGroup">Groups log entries by application line type.</param>
      /// <param name="applicationType">Identifies the log entry by the Belnelia application type.</param>
      /// <param name="applicationName">Identifies the specific application that recorded the log entry.</param>
      /// <param name="applicationInstance">Identifies the specific instance of the application that recorded the log entry.</param>
      /// <param name="headline">A short headline or synopsis of the event being recorded.</param>
      /// <param name="severityLevel">Set the level of the message based on it's severity.</param>
      /// <param name="language">Identifies the language specific messaging plugin that provided
      /// the error message for the log entry.</param>
      /// <param name="messageCategory">Error messages are categorized for filtering.</param>
      /// <param name="messageCode">Fully qualified dot separated name that uniquely identifies a
      /// message entry.</param>
      /// <param name="messageDescription">An optional brief description of the error message.</param>
      /// <param name="messageText">The error message.</param>
      /// <param name="component">Identifies the component where the log entry was recorded.</param>
      /// <param name="operation">Identifies the component operation where the log entry was
      /// recorded</param>
      public void Log(String applicationGroup, String applicationType, String applicationName, String applicationInstance, String headline, SeverityLevel severityLevel,
         String language, String messageCategory, String messageCode, String messageDescription, String messageText, String component, String operation)
      {
         // Passes empty strings for the error message, stack trace and supplemental data.
         Log(applicationGroup, applicationType, applicationName, applicationInstance, headline, severityLevel, language, messageCategory, 
                                    messageCode, messageDescription, messageText, component, operation, "", "", "");
      }

      /// <summary>
      /// Adds a new log entry to the logging system.
      /// </summary>
      /// <param name="applicationGroup">Groups log entries by application line type.</param>
      /// <param name="applicationType">Identifies the log entry by the Belnelia application type.</param>
      /// <param name="applicationName">Identifies the specific application that recorded the log entry.</param>
      /// <param name="applicationInstance">Identifies the specific instance of the application that recorded the log entry.</param>
      /// <param name="headline">A short headline or synopsis of the event being recorded.</param>
      /// <param name="severityLevel">Set the level of the message based on it's severity.</param>
      /// <param name="language">Identifies the language specific messaging plugin that provided
      /// the error message for the log entry.</param>
      /// <param name="messageCategory">Error messages are categorized for filtering.</param>
      /// <param name="messageCode">Fully qualified dot separated name that uniquely identifies a
      /// message entry.</param>
      /// <param name="messageDescription">An optional brief description of the error message.</param>
      /// <param name="messageText">The error message.</param>
      /// <param name="component">Identifies the component where the log entry was recorded.</param>
      /// <param name="operation">Identifies the component operation where the log entry was
      /// recorded</param>
      /// <param name="errorMessage">If the log entry represents an error, the string returned from the ToString method of the Exception.</param> 
      /// <param name="stackTrace">If the log entry represents an error, the stack trace from the top to the bottom.</param> 
      /// <param name="supplemental">An XML encoded string that can used to store supplemental error details.</param> 
      public void Log(String applicationGroup, String applicationType, String applicationName, String applicationInstance, String headline, SeverityLevel severityLevel,
         String language, String messageCategory, String messageCode, String messageDescription, String messageText, String component, String operation,
         String errorMessage, String stackTrace, String supplemental)
      {
         // Each call builds its own one-entry list, so every Log call is a separate queued send
         // and transaction; batching through AddLogEntryDetails sends many entries at once.
         LogEntryDetailsList logEntryList = new LogEntryDetailsList();

         AddLogEntryDetails(logEntryList, applicationGroup, applicationType, applicationName, applicationInstance, headline, severityLevel, language, messageCategory,
         messageCode, messageDescription, messageText, component, operation, errorMessage, stackTrace, supplemental);

         AddLogEntries(logEntryList);
      }


      /// <summary>
      /// Adds a new log entry to the logging system.
      /// </summary>
      /// <param name="logEntryList">The entry will be added to this log entry list object.</param>
      /// <param name="applicationGroup">Groups log entries by application line type.</param>
      /// <param name="applicationType">Identifies the log entry by the Belnelia application type.</param>
      /// <param name="applicationName">Identifies the specific application that recorded the log entry.</param>
      /// <param name="applicationInstance">Identifies the specific instance of the application that recorded the log entry.</param>
      /// <param name="headline">A short headline or synopsis of the event being recorded.</param>
      /// <param name="severityLevel">Set the level of the message based on it's severity.</param>
      /// <param name="language">Identifies the language specific messaging plugin that provided
      /// the error message for the log entry.</param>
      /// <param name="messageCategory">Error messages are categorized for filtering.</param>
      /// <param name="messageCode">Fully qualified dot separated name that uniquely identifies a
      /// message entry.</param>
      /// <param name="messageDescription">An optional brief description of the error message.</param>
      /// <param name="messageText">The error message.</param>
      /// <param name="component">Identifies the component where the log entry was recorded.</param>
      /// <param name="operation">Identifies the component operation where the log entry was
      /// recorded</param>
      public void AddLogEntryDetails(LogEntryDetailsList logEntryList, String applicationGroup, String applicationType, String applicationName, String applicationInstance, String headline, SeverityLevel severityLevel,
         String language, String messageCategory, String messageCode, String messageDescription, String messageText, String component, String operation)
      {
         // Same as the full overload, with empty error message, stack trace and supplemental
         // fields.
         AddLogEntryDetails(logEntryList, applicationGroup, applicationType, applicationName, applicationInstance, headline, severityLevel, language,
         messageCategory, messageCode, messageDescription, messageText, component, operation, "", "", "");
      }

      /// <summary>
      /// Adds a new log entry to the logging system.
      /// </summary>
      /// <param name="logEntryList">The entry will be added to this log entry list object.</param>
      /// <param name="applicationGroup">Groups log entries by application line type.</param>
      /// <param name="applicationType">Identifies the log entry by the Belnelia application type.</param>
      /// <param name="applicationName">Identifies the specific application that recorded the log entry.</param>
      /// <param name="applicationInstance">Identifies the specific instance of the application that recorded the log entry.</param>
      /// <param name="headline">A short headline or synopsis of the event being recorded.</param>
      /// <param name="severityLevel">Set the level of the message based on it's severity.</param>
      /// <param name="language">Identifies the language specific messaging plugin that provided
      /// the error message for the log entry.</param>
      /// <param name="messageCategory">Error messages are categorized for filtering.</param>
      /// <param name="messageCode">Fully qualified dot separated name that uniquely identifies a
      /// message entry.</param>
      /// <param name="messageDescription">An optional brief description of the error message.</param>
      /// <param name="messageText">The error message.</param>
      /// <param name="component">Identifies the component where the log entry was recorded.</param>
      /// <param name="operation">Identifies the component operation where the log entry was
      /// recorded</param>
      /// <param name="errorMessage">If the log entry represents an error, the string returned from the ToString method of the Exception.</param> 
      /// <param name="stackTrace">If the log entry represents an error, the stack trace from the top to the bottom.</param> 
      /// <param name="supplemental">An XML encoded string that can used to store supplemental error details.</param> 
      public void AddLogEntryDetails(LogEntryDetailsList logEntryList, String applicationGroup, String applicationType, String applicationName, String applicationInstance, String headline, SeverityLevel severityLevel,
         String language, String messageCategory, String messageCode, String messageDescription, String messageText, String component, String operation,
         String errorMessage, String stackTrace, String supplemental)
      {
         // The identifier and UTC time are set here, so AddLogEntries leaves them alone.
         // ApplicationMachineName is left unset and filled in there, while LogServerMachineName
         // records this machine. No length limits apply yet; they are enforced only when the list
         // is sent.
         LogEntryDetails logEntry = new LogEntryDetails{
            EntryIdentifier = Guid.NewGuid(),
            LogTime = DateTime.UtcNow,
            LogServerMachineName = Environment.MachineName,
            ApplicationType = applicationType,
            ApplicationName = applicationName,
            ApplicationInstance = applicationInstance,
            Headline = headline,
            ApplicationGroup = applicationGroup,
            SeverityLevel = severityLevel,
            Language = language,
            MessageCategory = messageCategory,
            MessageCode = messageCode,
            MessageDescription = messageDescription,
            MessageText = messageText,
            Component = component,
            Operation = operation,
            ErrorMessage = errorMessage,
            ErrorStackTrace = stackTrace,
            SupplementalErrorInformation = supplemental
         };          

     
         // The list is only appended to. A null list throws here, and nothing is sent until the
         // caller passes the list to AddLogEntries.
         logEntryList.Add(logEntry);
      }


      /// <summary>
      /// Builds a binding with the settings most appropriate for the communication between the
      /// Enterprise Logging Client and Server. 
      /// </summary>
      /// <returns>Settings for an Enterprise Logging NetTcpBinding</returns>
      private System.ServiceModel.Channels.Binding CreateTcpBinding()
      {
         // Used only for the read and ping calls. It applies Windows-authenticated transport
         // security with encryption and signing, buffered transfer, no reliable session and no
         // transaction flow. Messages, buffers and reader quotas are limited to 16 MiB.
         NetTcpBinding enterpriseTcpBinding = new NetTcpBinding
         {
            CloseTimeout = new System.TimeSpan(0, 1, 0),
            OpenTimeout = new System.TimeSpan(0, 1, 0),
            ReceiveTimeout = new System.TimeSpan(0, 10, 0),
            SendTimeout = new System.TimeSpan(0, 1, 0),

            TransactionFlow = false,

            TransferMode = TransferMode.Buffered,
            TransactionProtocol = TransactionProtocol.OleTransactions,

            HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
            ListenBacklog = 10,
            MaxBufferPoolSize = 16777216,
            MaxBufferSize = 16777216,
            MaxConnections = 10,
            MaxReceivedMessageSize = 16777216,

            ReaderQuotas =
            {
               MaxDepth = 32,
               MaxStringContentLength = 16777216,
               MaxArrayLength = 16777216,
               MaxBytesPerRead = 4096,
               MaxNameTableCharCount = 16777216
            },

            ReliableSession =
            {
               Ordered = true,
               InactivityTimeout = new System.TimeSpan(0, 10, 0),
               Enabled = false
            },

            Security =
            {
               Mode = SecurityMode.Transport,
               Transport =
               {
                  ClientCredentialType = TcpClientCredentialType.Windows,
                  ProtectionLevel = ProtectionLevel.EncryptAndSign
               },
               Message =
               {
                  ClientCredentialType = MessageCredentialType.Windows
               }
            }
         };


         return enterpriseTcpBinding;
      }


      /// <summary>
      /// Gets the logging service client.
      /// </summary>
      /// <returns>A session (channel) between the logging client application and the logging service</returns>
      private EnterpriseLoggingServiceClient GetLoggingServiceClient()
      {
         String endpoint = String.Format("net.tcp://{0}/BelneliaEnterpriseLoggingService", enterpriseLoggingServer);
         // Built fresh on each call, and it never touches queueVerified, so reads and Ping do not
         // depend on any MSMQ queue.
         System.ServiceModel.Channels.Binding binding = CreateTcpBinding();
         EndpointAddress ea = new EndpointAddress(endpoint);
         
         // The caller owns the returned channel and must Close it, as each public read method does
         // in its finally block.
         return new EnterpriseLoggingServiceClient(binding, ea);
      }

      /// <summary>
      /// Search the logging system for entries that match the search criteria
      /// (<see cref="belnelia.Enterprise.Integration.Logging.Service.SearchCriteria"/>).
      /// The logging system will return a list of log entries
      /// (<see cref="belnelia.Enterprise.Integration.Logging.Service.LogEntries"/>) that is based on the search criteria provided.
      /// </summary>
      /// <param name="criteria">The search criteria used to look up existing entries.</param>
      /// <returns>A list of the log entries retrieved from the logging database.</returns>
      public belnelia.Enterprise.Integration.Logging.Service.LogEntries SearchEntries(belnelia.Enterprise.Integration.Logging.Service.SearchCriteria criteria)
      {
         // Starting from null lets the finally block skip Close when creating the channel itself
         // throws.
         EnterpriseLoggingServiceClient loggingClient = null;
         try
         {
            loggingClient = GetLoggingServiceClient();
            // The result is obtained before the finally block runs, so the channel closes only
            // after the reply has arrived.
            return loggingClient.SearchEntries(criteria);
         }
         finally
         {
            if (loggingClient != null)
            {
               loggingClient.Close();
            }
         }
      }


      /// <summary>
      /// Retrieves a log entry based on the unique identifier assigned based by the logging
      /// system.
      /// </summary>
      /// <param name="identifier">The unique identifier</param>
      /// <returns>A log entry details object.</returns>
      public LogEntryDetails GetEntryDetails(Guid identifier)
      {
         // Follows the same open, call and close pattern as SearchEntries, with one channel per
         // lookup.
         EnterpriseLoggingServiceClient loggingClient = null;
         try
         {
            loggingClient = GetLoggingServiceClient();
            return loggingClient.GetEntryDetails(identifier);
         }
         finally
         {
            if (loggingClient != null)
            {
               loggingClient.Close();
            }
         }
      }

      /// <summary>
      /// Retrieves all log entry detail objects that match the list of identifiers passed in.
      /// </summary>
      /// <param name="identifiers">The list of identifiers</param>
      /// <returns>A list of log entry details objects.</returns>
      public LogEntryDetailsList GetEntryDetailsList(IdentifierList identifiers)
      {
         // All identifiers travel in one request on one channel, rather than one GetEntryDetails
         // call each.
         EnterpriseLoggingServiceClient loggingClient = null;
         try
         {
            loggingClient = GetLoggingServiceClient();
            return loggingClient.GetEntryDetailsList(identifiers);
         }
         finally
         {
            if (loggingClient != null)
            {
               loggingClient.Close();
            }
         }
      }


      /// <summary>
      /// Provides a list of the available criteria for use in searching the logging
      /// system.
      /// </summary>
      /// <returns>The search criteria options.</returns>
      public belnelia.Enterprise.Integration.Logging.Service.SearchCriteriaOptions GetSearchCriteriaOptions()
      {
         // Opens a channel for this request only; the options are not cached between calls.
         EnterpriseLoggingServiceClient loggingClient = null;
         try
         {
            loggingClient = GetLoggingServiceClient();
            return loggingClient.GetSearchCriteriaOptions();
         }
         finally
         {
            if (loggingClient != null)
            {
               loggingClient.Close();
            }
         }
      }


      /// <summary>
      /// Pings the Enterprise Logging Server, checking that the server is running, and that
      /// the client has sufficient permission to communicate with it.
      /// </summary>
      public void Ping()
      {
         // A failure to connect, authenticate or call surfaces as an exception from here, which is
         // how a failed ping is reported; a normal return means success.
         EnterpriseLoggingServiceClient loggingClient = null;
         try
         {
            loggingClient = GetLoggingServiceClient();
            loggingClient.Ping();
         }
         finally
         {
            if (loggingClient != null)
            {
               loggingClient.Close();
            }
         }
      }
   }
}
