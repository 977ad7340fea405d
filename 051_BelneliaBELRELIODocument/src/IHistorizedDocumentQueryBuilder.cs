namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// This interface describes how the Historized Document Database can be queried.  There
	/// are four possible modes of access:
	/// <list type="bullet">1) By specifying a document key and document key value
	/// <item>2) By constructing a SQL like where clause that is then used as a qualifier when
	/// searching the database</item>
	/// <item>3) By extending the SQL query through the XPath interface.  The language is an XML query
	/// language that has been defined and is supported by the particular implementation of 
	/// the hitorized document database.</item>
	/// <item>4) Combinations of 1 and/or 2 and/or 3</item></list>
	/// XPaths can be supplied to this interface to to interrogate the document for portions of 
	/// the document stored in the database through an XML query language that has been defined 
	/// in conjunction with the manufacturing system component.
	/// </summary>
	public interface IHistorizedDocumentQueryBuilder	
	{
		/// <summary>
		/// Clears out the query in the document cache database.
		/// </summary>
		void Clear();
		/// <summary>
		/// Adds a document key to the query using an equal to operator for making the evaluation.
		/// <para>
		/// This is the same as if AddDocumentKey(name, value, DocumentKeyQueryOperator.EQ) was called
		/// </para>
		/// </summary>
		/// <param name="name">Name of the key. Must be one that is configured in the system</param>
		/// <param name="value">Value of the key.</param>
		void AddDocumentKey(string name, object value);
		/// <summary>
		/// Adds a document key and qualifier to the query.
		/// </summary>
		/// <param name="name">Name of the key.  Must be one that is configured in the system</param>
		/// <param name="value">Value of the key.  Must be one of the supported types for the key otherwise
		/// an exception will be thrown.</param>
		/// <param name="compareOperator">Qualifier for the built query.  One of DocumentKeyQueryOperator.</param>
		void AddDocumentKey(string name, object value, DocumentKeyQueryOperator compareOperator);

		/// <summary>
		/// Adds a document time key to the query using an between operator for making the evaluation;
		/// </summary>
		/// <param name="name">Name of the key. Only Time key name as configured in the system</param>
		/// <param name="limitValue1">higher value of the key.</param>
		/// <param name="limitValue2">lower value of the key.</param>
		void AddBetweenDocumentKey(string name, object limitValue1, object limitValue2);
		/// <summary>
		/// Allows an XPath expression to be added to the query being built.
		/// <para>
		/// This is an instruction to filter the recordset being returned based on the XPath expression. 
		/// The XPath expression works against the document XML, and can index into specific elements or attributes
		/// of the XML to accomplish the filtering.
		/// </para>
		/// </summary>
		/// <param name="xpath">XPath expression, for example, for a BatchReport: "/Document/UnitReport/Batch[@BatchID='B1']"</param>
		/// <seealso>http://www.w3.org/TR/xpath</seealso> 
		void AddXPathQuery(string xpath);
		/// <summary>
		/// Free-form SQL syntax to be added to the FROM part of the constructed WHERE statement.  
		/// Useful for editing queries directly from a savable state. Expert Usage.
		/// </summary>
		string WhereClause { get; set; }
		/// <summary>
		/// Creates a read-only query for the content of the document cache database.  The query is passed to 
		/// the extract methods.
		/// </summary>
		/// <returns>Query for accessing the document cached database.</returns>
		IHistorizedDocumentQuery CreateQuery();
	}
}
