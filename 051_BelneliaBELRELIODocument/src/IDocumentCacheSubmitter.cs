using System;
using System.Data;
using System.IO;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Interface that is used by submittal adapters to generate tasks in the MS document cache database.
	/// </summary>
	public interface IDocumentCacheSubmitter
	{
		/// <summary>
		/// Shuts the connection to the database down.
		/// </summary>
		void Shutdown();
		/// <summary>
		/// Submits a document to the document cached database. 
		/// </summary>
		/// <param name="serviceId">Service ID.</param>
		/// <param name="stream">Stream reader of document.</param>
		/// <returns>Document ID.</returns>
		int SubmitDocument(int serviceId, Stream stream);
		/// <summary>
		/// Submits a document to the document cached database.
		/// </summary>
		/// <param name="serviceId">Service ID.</param>
		/// <param name="xmlDocument">Document serialized string.</param>
		/// <returns>Document ID.</returns>
		int SubmitDocument(int serviceId, string xmlDocument);
		/// <summary>
		/// Persists a document.
		/// </summary>
		/// <param name="dbConn">Database connection string.</param>
		/// <param name="document">Document to persist.</param>
		/// <returns>True if the document was successfully persisted, false if not.</returns>
		bool PersistDocument(IDbConnection dbConn, IDocument document);
		/// <summary>
		/// Gets the next document id in the database.
		/// </summary>
		/// <returns>Document ID.</returns>
		int GetNextDocID();
		/// <summary>
		/// Checks all "Unknown" state documents with respect to their dependent documents to make sure
		/// that they are in the "Pending" state.
		/// </summary>
		void CheckWorkOrderStatus();

		/// <summary>
		/// Historize a document - store all keys in the database and the document in the history db, if configured on.
		/// </summary>
		/// <param name="docKey">Document key.</param>
		/// <param name="keys">Name value pair (as XPath) containing keys that are extracted from the document.</param>
		/// <param name="document">Document as a string.</param>
		/// <returns>Document ID.</returns>
		int HistorizeDocument(string docKey, INameValuePair[] keys, string document);
		/// <summary>
		/// Queries for a document based on the criteria set up in a query.
		/// </summary>
		/// <param name="query">Query for looking up documents.</param>
		/// <returns>Array of documents.</returns>
		IHistorizedDocumentInformation[] QueryHistorizedDocuments(IHistorizedDocumentQuery query);
		/// <summary>
		/// Retrieves the document from the document database.
		/// </summary>
		/// <param name="id">ID of document to retrieve.</param>
		/// <returns>Document as a string.</returns>
		string RetrieveDocument(int id);
		/// <summary>
		/// Republishes a document with a specified ID in the database.
		/// </summary>
		/// <param name="documentID">Document ID.</param>
		/// <returns>The document ID of the new document instance to be published.</returns>
		int RepublishDocument(int documentID);
		/// <summary>
		/// Checks the status of the database and determines if we are able to connect to it.
		/// </summary>
		/// <param name="exception">Exception generated when accessing the database.</param>
		bool CheckDatabaseState(out Exception exception);
		/// <summary>
		/// Gets an exception type based on what was thrown when trying to access the database.
		/// (This is used to figure out if the database connection was lost or that the database
		/// is down.
		/// </summary>
		/// <param name="exception">Exception that was the result of trying to access the database.</param>
		/// <returns>Database exception type - DBDown or ConnLost (Database down or Connection lost).</returns>
		DatabaseExceptionType GetExceptionType(Exception exception);
		/// <summary>
		/// Updates the work order status for this host/processor record. <br />
		/// The update will only occur if the status of the record is either 'Processing', or 'OnHold'.
		/// </summary>
		/// <param name="hostID">Host ID.</param>
		/// <param name="processorID">Processor ID.</param>
		/// <param name="serviceID">Service ID.</param>
		/// <param name="docID">Document ID.</param>		
		/// <param name="lastUpdate">Time of the last update.</param>		
		/// <param name="originalStatus">Original status.</param>
		/// <param name="newStatus">New status.</param>
        /// <returns>The value 1 is returned when the update is not successfully committed.</returns>
		int UpdateWorkOrderStatus(int hostID, int processorID, int serviceID, int docID, DateTime lastUpdate, DocumentProcessingState? originalStatus, DocumentProcessingState newStatus);
		/// <summary>
		/// Retrieves the rejected document content from the document database(only available with xml mode).
		/// </summary>
		/// <param name="id">ID of document which is rejected.</param>
		/// <returns>Document rejection info as string.</returns>
		string RetrieveRejectedDocument(int id);
	}
}
