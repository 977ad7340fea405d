namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// A name and value pair that also carries the comparison operator for a document key query.
	/// </summary>
	public class NameValuePairQuery : NameValuePair, INameValuePairQuery
	{
		#region Fields

		private readonly DocumentKeyQueryOperator compareOperator;
        
		#endregion

		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="NameValuePairQuery"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <param name="compareOperator">The compare operator.</param>
		public NameValuePairQuery( string name, object value, DocumentKeyQueryOperator compareOperator ) : base(name, value)
		{
            // For Between, the value is expected to be the two-element array built by
            // AddBetweenDocumentKey.
            this.compareOperator = compareOperator;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the compare operator.
		/// </summary>
		/// <value>The compare operator.</value>
		public DocumentKeyQueryOperator CompareOperator
		{
			get { return this.compareOperator; }
		}
        
		#endregion
	}
}
