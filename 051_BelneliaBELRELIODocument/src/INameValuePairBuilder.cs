namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Interface to establish and create document keys.
	/// </summary>
	public interface INameValuePairBuilder
	{
		/// <summary>
		/// Adds a name value pair to the list of name value pairs.
		/// <para>
		/// This is the same as if AddNameValuePair(name, value, DocumentKeyQueryOperator.EQ) was called.
		/// </para>
		/// </summary>
		/// <param name="name">
		/// Name of key.
		/// <para>
		/// This must be one of the configured keys for the document cache service otherwise
		/// the system will generate an exception.
		/// </para>
		/// </param>
		/// <param name="value">
		/// Value of the key.
		/// <para>
		/// Must be one of the supported types for the key otherwise the system will generate an exceptions
		/// on an attempt to submit a document.
		/// </para>
		/// </param>
		void AddNameValuePair(string name, object value);
		/// <summary>
		/// Adds a name value pair to the list of name value pairs.
		/// </summary>
		/// <param name="name">
		/// Name of key.
		/// <para>
		/// This must be one of the configured keys for the document cache service otherwise the system will
		/// generate an exception.
		/// </para>
		/// </param>
		/// <param name="value">
		/// Value of key.
		/// <para>
		/// Must be one of the supported types for the key otherwise the system will generate an exceptions
		/// on an attempt to submit a document.
		/// </para>
		/// </param>
		/// <param name="compareOperator">DocumentKeyQueryOperator (EQ, LT, LE, GE, GT, NE, Between) - 
		/// query qualifier to be used for evaluation</param>
		void AddNameValuePair(string name, object value, DocumentKeyQueryOperator compareOperator);
		/// <summary>
		/// Returns  all the name value pairs that have been built.
		/// </summary>
		/// <returns>Name value pairs.</returns>
		INameValuePair[] NameValuePairs();
		/// <summary>
		/// Clears the builder of all name value pairs.
		/// </summary>
		void Clear();
	}
}
