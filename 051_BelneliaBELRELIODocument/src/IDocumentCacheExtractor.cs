using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Interface that fetches or updates status information in the cached document database.
	/// </summary>
	public interface IDocumentCacheExtractor
	{
		/// <summary>
		/// Shuts the document cached database connection down.
		/// </summary>
		void Shutdown();
		/// <summary>
		/// Extracts all documents that are pending for a particular processor or service.
		/// </summary>
		/// <param name="processorId">ID of processor.</param>
		/// <returns>Array of documents.</returns>
		IDocument[] ExtractDocuments(int processorId);
		/// <summary>
		/// Sets status for a set of documents within a processor ID.
		/// </summary>
		/// <param name="processorId">Processor ID.</param>
		/// <param name="docIds">Document ID.</param>
		/// <param name="status">Processing state to update to.</param>
		void SetStatus(int processorId, int[] docIds, DocumentProcessingState status);
		/// <summary>
		/// Updates identifier dependencies for a document.
		/// </summary>
		/// <param name="newIdentifiers"> New identifiers &lt;docId, identifier string&lt;identifier type, identifer data&gt;&gt;.</param>
		/// <param name="missingIdentifiers">Missing identifiers &lt;docId, identifier string&lt;'deleted'[not used], identifier data&gt;(only one identifier
		/// as either 'deleted' or data can be used - not both)&gt;.</param>
		void UpdateIdentifierDependencies(System.Collections.Hashtable newIdentifiers, System.Collections.Hashtable missingIdentifiers);
	}
}
