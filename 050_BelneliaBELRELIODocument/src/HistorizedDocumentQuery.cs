namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Fixed snapshot of a query builder's keys, XPath expressions and where clause, taken when the
	/// query is created.
	/// </summary>
	public class HistorizedDocumentQuery : IHistorizedDocumentQuery
	{

		#region Fields

		private readonly INameValuePair[] keys;
		private readonly string[] xpaths;
		private readonly string whereClause;

		#endregion

		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="HistorizedDocumentQuery"/> class.
		/// </summary>
		/// <param name="builder">The builder.</param>
		public HistorizedDocumentQuery(HistorizedDocumentQueryBuilder builder)
		{
			// The builder returns fresh arrays, so later calls to add keys or XPaths, or to Clear,
			// do not reach this query; the where clause string is immutable.
			this.keys = builder.DocumentKeys;
            this.xpaths = builder.Xpaths;
            this.whereClause = builder.WhereClause;
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Gets the document keys.
		/// </summary>
		/// <value>The document keys.</value>
		public INameValuePair[] DocumentKeys
		{
			get { return this.keys; }
		}

        /// <summary>
        /// Gets the xpath queries.
        /// </summary>
        /// <value>The xpath queries.</value>
        public string[] XPathQueries
        {
            get { return this.xpaths; }
        }

        /// <summary>
        /// Gets the select where clause.
        /// </summary>
        /// <value>The select where clause.</value>
        public string SelectWhereClause
        {
            get { return this.whereClause; }
        }

		#endregion
	}
}
