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
		DEBUG
	}
	#endregion
	#region Logging options
	public enum MessageOperation
	{
		Publish,
		Subscribe,
		Request,
		Response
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
		CertifiedDeliveryTo		 
	}
	#endregion
}
