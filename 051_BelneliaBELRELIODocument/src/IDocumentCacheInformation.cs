namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Methods for accessing the document cache for information.
	/// </summary>
	public interface IDocumentCacheInformation
	{
		/// <summary>
		/// Creates a new query instance object used for querying the cache database.
		/// </summary>
		/// <returns>Document cache query.</returns>
		IDocumentCacheQueryBuilder CreateDocumentCacheQueryBuilder(); 
		/// <summary>
		/// Retrieves documents from the collection that match the specified query.
		/// </summary>
		/// <param name="query">Cache database query.</param>
		/// <returns>Documents in the cache database.</returns>
		ICachedDocument[] CachedDocuments(IDocumentCacheQuery query);
	}
}
