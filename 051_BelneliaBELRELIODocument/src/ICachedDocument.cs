using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Methods for document cache queries.
	/// </summary>
	public interface ICachedDocument
	{
		/// <summary>
		/// The Document ID.
		/// </summary>
		int ID { get; }
		/// <summary>
		/// The ManufacturingSystemDocument key.
		/// </summary>
		string DocKey { get; }
		/// <summary>
		/// The ID of the Host that submitted the document.
		/// </summary>
		int SubmittingHostID { get; }
		/// <summary>
		/// Retrieve the Host that submitted the document.
		/// </summary>
		IHostDefinition SubmittingHost { get; }
		/// <summary>
		/// The document service type.
		/// </summary>
		ServiceType DocumentServiceType { get; }
		/// <summary>
		/// The ID of the service for this document.
		/// </summary>
		int ServiceID { get; }
		/// <summary>
		/// Retrieve the service for this document.
		/// </summary>
		IServiceDefinition Service { get; }
		/// <summary>
		/// The submitted time for the document.
		/// </summary>
		DateTime SubmittedTime { get; }
		/// <summary>
		/// Document processing state.
		/// </summary>
		CachedDocumentStatus DocumentStatus { get; }
	}
}
