/*
 * Sends framework events to a remote enterprise logging server through a lazily created client,
 * shared across the process through the static EnterpriseLogger instance. The service event,
 * message tracking and topic registration methods only add entries to a pending list. That list
 * reaches the server when FlushLogMessages hands it to the client and starts a fresh one, while
 * error messages from LogLoggerMessage are sent at once. Until EnterpriseLoggingServer holds a
 * non-empty name, every logging call does nothing, and members lock on the instance around the
 * client, the server name and the pending list.
 */
using System;
using Belnelia.Enterprise.Integration.Logging;
using belnelia.Enterprise.Integration.Logging.Service;

namespace Belnelia.Enterprise.Integration.Framework.Utilities
{
	public class FrameworkEnterpriseLogger
	{
		private string enterpriseLoggingServer;
		private IEnterpriseLoggingClient loggingClient;
		private string appInstance;
		/// <summary>
		/// Entries buffered since the last flush; null means nothing is pending, and
		/// GetLogEntryList creates the list from the client on first use.
		/// </summary>
		private LogEntryDetailsList logEntryDetailsList;
		
		public static FrameworkEnterpriseLogger EnterpriseLogger = new FrameworkEnterpriseLogger();
		
		public FrameworkEnterpriseLogger()
		{
		}

		#region Private Methods
		
		/// <summary>
		/// Builds the client on the first read after a server name is set and caches it until the
		/// server changes; returns null while no server is configured, which every logging method
		/// treats as logging being off.
		/// </summary>
		private IEnterpriseLoggingClient LoggingClient
		{
			get
			{
				lock (this)
				{
					if (loggingClient == null &&
					   !string.IsNullOrEmpty(enterpriseLoggingServer))
					{
						loggingClient = new EnterpriseLoggingClient(enterpriseLoggingServer);
					}

					return loggingClient;
				}
			}
		}
		
		/// <summary>
		/// Must be called under the instance lock and only once a client exists, because the list
		/// is created by the current client.
		/// </summary>
		private LogEntryDetailsList GetLogEntryList()
		{
			if (logEntryDetailsList == null)
			{
				logEntryDetailsList = loggingClient.CreateLogEntryDetailsList();
			}

			return logEntryDetailsList;
		}
		
		#endregion

		#region Public Methods
		
		public string ApplicationInstance 
		{
			get
			{
				return appInstance;
			}
			set
			{
				appInstance = value;
			}
		}
		
		public string EnterpriseLoggingServer 
		{
			get
			{
				return enterpriseLoggingServer;
			}
			set
			{
				lock (this)
				{
					enterpriseLoggingServer = value;
					// Dropping the client forces the next LoggingClient read to connect to the new
					// server. An already buffered list stays and is flushed through the client for
					// the new server.
					loggingClient = null;
				}
			}
		}
		
		/// <summary>
		/// Nothing is sent when no entries are pending or no server is set, and in the latter case
		/// the entries stay buffered; reading LoggingClient inside the lock re-enters the same
		/// monitor, which C# allows.
		/// </summary>
		public void FlushLogMessages()
		{
			lock (this)
			{
				IEnterpriseLoggingClient client = LoggingClient;
				if (logEntryDetailsList != null && client != null)
				{
					client.AddLogEntries(logEntryDetailsList);
					logEntryDetailsList = null;
				}
			}
		}
		
		/// <summary>
		/// The client is read before taking the lock, so a call made before any server is set drops
		/// the message instead of buffering it.
		/// </summary>
		public void LogEifServiceEvents(SeverityLevel level, string message)
		{
			IEnterpriseLoggingClient client = LoggingClient;
			if (client != null)
			{
				lock (this)
				{
					LogEntryDetailsList list = GetLogEntryList();
					string logMessage = string.Format("Eif Service Event. '{0}'", message);
					string additionalInfoTitle = "";
					string additionalInfo = "";
					
					client.AddLogEntryDetails(
						list,
						"Belnelia Integration",
						"EIF Framework",
						"EIF Service",
						appInstance,
						logMessage,
						level,
						"English",
						"EIF Service Event",
					   "",
						additionalInfoTitle,
						additionalInfo,
						"EIF Service", ""
					);
				}
			}

		}
		
		public void LogMessageTracking(
						 		string messageID,
								string topic,
								MessageOperation messageOperation,
								MessageTrackingOperation trackingOperation,
								string source,
								string destination,
								int messageSize,
								int lgrNum)
		{
			IEnterpriseLoggingClient client = LoggingClient;
			if (client != null)
			{
				lock (this)
				{
					LogEntryDetailsList list = GetLogEntryList();
					string logMessage = string.Format("MsgID: '{0}'. Topic: {1}.", messageID, topic, lgrNum);
					
					string trackingDescription;
					// Turns the tracking step into readable text; most transfer and delivery cases
					// show only the destination, and document-exchange steps such as Send or
					// EnqueuedToMsmq have no case and get the fallback text.
					switch (trackingOperation)
					{
						case MessageTrackingOperation.ReceivedFrom:
							trackingDescription = string.Format("EIF Service Received Message from '{0}'", source);
							break;
						case MessageTrackingOperation.CertifiedTransferTo:
							trackingDescription = string.Format("EIF Service Transfering Certified Message to EIF Node '{1}'", source, destination);
							break;
						case MessageTrackingOperation.TransferedTo:
							trackingDescription = string.Format("EIF Service Transfering Message to EIF Node '{1}'", source, destination);
							break;
						case MessageTrackingOperation.TransferedFrom:
							trackingDescription = string.Format("EIF Service Received Transfered Message From EIF Node '{0}'", source);
							break;
						case MessageTrackingOperation.CertifiedQueue:
							trackingDescription = string.Format("EIF Service stored Message in MSMQ queue '{0}'.", destination);
							break;	
						case MessageTrackingOperation.Queued:
							trackingDescription = string.Format("EIF Service stored Message in queue for delivery to '{0}'.", destination);
							break;	
						case MessageTrackingOperation.DeliveredTo:
							trackingDescription = string.Format("EIF Service Delivering Message to '{1}'", source, destination);
							break;
						case MessageTrackingOperation.CertifiedDeliveryTo:
							trackingDescription = string.Format("EIF Service Delivering Certified Message to '{1}'", source, destination);
							break;
						case MessageTrackingOperation.EifQueued:
							trackingDescription = string.Format("EIF Service queued Received message for transfer to EIF Node '{1}'", source, destination);
							break;
						case MessageTrackingOperation.EifQueuedCertified:
							trackingDescription = string.Format("EIF Service queued Received message for Certified transfer to EIF Node '{1}'", source, destination);
							break;
						default:
							trackingDescription = "Unknown 'MessageTrackingOperation'";
							break;
					}
					
					// Example: a Publish message of 512 bytes yields "Tracking of EIF Publish
					// message. Message Size: '512'.".
					string additionalInfo = string.Format("Tracking of EIF {0} message. Message Size: '{1}'.", messageOperation.ToString(), messageSize);
					
					// Tracking entries are always buffered at Debug severity, whatever the
					// operation.
					client.AddLogEntryDetails(
						list,
						"Belnelia Integration",
						"EIF Framework",
						"EIF Service",                      
						appInstance,
						logMessage,
						SeverityLevel.Debug,
						"English",
						"EIF Message Tracking",
						"",
						additionalInfo,
						trackingDescription,
						"FrameworkEnterpriseLogger",
						messageOperation.ToString()
					);
				}
			}
		}
		
		/// <summary>
		/// Buffers one Debug entry per registration that records the application, service, topic
		/// and guaranteed flag, to be sent on the next flush.
		/// </summary>
		public void LogTopicSubscription(string application, string serviceName, string topic, bool isGuaranteed)
		{
			IEnterpriseLoggingClient client = LoggingClient;
			if (client != null)
			{
				lock (this)
				{
					LogEntryDetailsList list = GetLogEntryList();
					string logMessage = string.Format("Eif Topic: {0}", topic);
					string additionalInfoTitle = "Registering Topic for Application.";		
					string additionalInfo = string.Format("Application: '{0}'. ServiceName: '{1}'. Topic: '{2}'. IsGuaranteed: '{3}'.", application, serviceName, topic, isGuaranteed);
					string trackingDescription = "Registering Topic";
					
					client.AddLogEntryDetails(
						list,
						"Belnelia Integration",
						"EIF Framework",
						"EIF Service",
						appInstance,
						logMessage,
						SeverityLevel.Debug,
						"English",
						"EIF Topic Registration",
					   "",
						additionalInfoTitle,
						additionalInfo,
						"FrameworkEnterpriseLogger", 
						trackingDescription
					);
				}
			}
		}

		/// <summary>
		/// Unlike the other methods, this one sends straight to the server through client.Log
		/// without touching the pending list, always at Error severity, and passes application in
		/// the slot where the others pass ApplicationInstance.
		/// </summary>
		public void LogLoggerMessage(string application, string message, Exception ex)
		{
			IEnterpriseLoggingClient client = LoggingClient;
			if (client != null)
			{
				lock (this)
				{
					string logMessage = String.Format("[{0}] {1}", application, message);

					if (ex == null)
					{
						client.Log(
							"Belnelia Integration",
							"EIF Framework",
							"EIF Logger",
							application,
							logMessage,
							SeverityLevel.Error,
							"English",
							"EIF Error Logger",
							"",                      
							"EIF Error log",
							message,
							"FrameworkEnterpriseLogger",
							"Logging EIF Errors"
						);
					}
					else
					{
						// The exception variant also passes the exception message, its stack trace
						// and the inner exception's message, which stays null when there is no
						// inner exception.
						String innerMessage = null;
						if (ex.InnerException != null)
						{
							innerMessage = ex.InnerException.Message;
						}

						client.Log(
							"Belnelia Integration",
							"EIF Framework",
							"EIF Logger",
							application,
							logMessage,
							SeverityLevel.Error,
							"English",
							"EIF Error Logger",
							"",                      
							"EIF Error log",
							message,
							"FrameworkEnterpriseLogger",
							"Logging EIF Errors",
							ex.Message,
							ex.StackTrace,
							innerMessage
						);
					}
				}
			}
		}
		#endregion
	}
}
