namespace Belnelia.Enterprise.Integration.Framework.Utilities
{
	#region package level enums
	/// <summary>
	/// Member names are used as log4net level names, so renaming them breaks the level lookups.
	/// </summary>
	public enum LoggingLevel
	{
		INFO,
		WARN,
		ERROR,
		DEBUG,
		// Names the communication layer uses for the same levels.
		Info = INFO,
		Error = ERROR,
		Debug = DEBUG,
		// Names the document exchange uses, mapped onto the four log4net levels.
		Information = INFO,
		NORMAL = INFO,
		Normal = INFO,
		Warning = WARN,
		IMPORTANT = WARN,
		CRITICAL = ERROR,
		Always = ERROR,
		Verbose = DEBUG,
		Trace = DEBUG,
		ALL = DEBUG
	}
	#endregion
	#region Logging options
	public enum MessageOperation
	{
		Publish,
		Subscribe,
		Request,
		Response,
		// What CommunicationData.OperationType asks of a received message.
		None,
		SuccessProcess,
		PerformRequest,
		// Kinds of message the document exchange queues for a user.
		Control,
		Data
	}

	/// <summary>
	/// FrameworkEnterpriseLogger chooses which endpoint it names for each value, and any value
	/// without a case is logged as unknown.
	/// </summary>
	public enum MessageTrackingOperation
	{
		ReceivedFrom,				// Message received from a local application, typically running in the same host.
		CertifiedTransferTo,		// Certified receipt confirmation for a message transfered to the specified EIF Node. 
		TransferedTo,				// Save message to transfer (transfer to other EIF Node)
		TransferedFrom,			// EIF Service received a message for other EIF Service			
		EifQueued,					// Received, saved message for local delivery.
		EifQueuedCertified, 		// Received, saved Certified message for local delivery.	
		CertifiedQueue,   			// Saved message in MSMQ queue. Received from application, will be delivered to another EIF service. (This is not EIF transfer)
		Queued,	  					// Received from application, will be delivered to another EIF service. (This is not EIF transfer)
		DeliveredTo,				// Send a message to local application, typically running in the same host.
		CertifiedDeliveryTo,
		// Steps the document exchange reports while it queues and delivers.
		Send,
		EnqueuedToMsmq,
		EnqueuedToDisconnectedUser,
		DequeuedFromMsmq,
		EnqueuedToConnectedUserAfterDequeueFromMsmq,
		DequeuedFromClientQueue,
		EnqueuedToConnectedUserAfterDequeueFromClientQueue
	}
	#endregion
}
