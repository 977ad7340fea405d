namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Interface that defines a query for fetching document information and optionally the document itself based on document keys.
	/// </summary>
	public interface IHistorizedDocumentQuery
	{
		/// <summary>
		/// The document keys to be preset in the query
		/// </summary>
		INameValuePair[] DocumentKeys { get; }
		/// <summary>
		/// An array of query options. Each query option defines a XML query (usually XPath).
		/// </summary>
		string[] XPathQueries { get; }
		/// <summary>
		/// The complete select string that was built to gather the document information from the cache database based on all 
		/// the query options and the document keys that were supplied.
		/// </summary>
		string SelectWhereClause { get; }
	}

}
