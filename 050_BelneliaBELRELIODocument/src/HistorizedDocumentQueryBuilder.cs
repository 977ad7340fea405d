using System;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Collects key comparisons, XPath expressions and a where clause, then freezes them into a
	/// query with CreateQuery; the builder can be reused after Clear.
	/// </summary>
	public class HistorizedDocumentQueryBuilder : IHistorizedDocumentQueryBuilder
	{
		#region Fields

        private string whereClause = string.Empty;
		private INameValuePairBuilder keys = new NameValuePairBuilder();
        private List<string> xpath = new List<string>();

		#endregion

		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="HistorizedDocumentQueryBuilder"/> class.
		/// </summary>
		public HistorizedDocumentQueryBuilder()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the document keys.
		/// </summary>
		/// <value>The document keys.</value>
		public INameValuePair[] DocumentKeys
		{
			// Returns a new array on each read, so changing it does not alter the builder.
			get { return this.keys.NameValuePairs(); }
		}

        /// <summary>
        /// Gets the xpaths.
        /// </summary>
        /// <value>The xpaths.</value>
        public string[] Xpaths
        {
            get { return this.xpath.ToArray(); }
        }

		/// <summary>
		/// Adds the document key.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public void AddDocumentKey( string name, object value )
		{
			// A key with no operator compares for equality; a repeated name throws through
			// NameValuePairBuilder.
			this.keys.AddNameValuePair(name, value, DocumentKeyQueryOperator.EqualTo);
		}

		/// <summary>
		/// Adds the document key.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <param name="compareOperator">The compare operator.</param>
        public void AddDocumentKey(string name, object value, DocumentKeyQueryOperator compareOperator)
		{
            // Between needs two limits, which this overload cannot take, so it is refused here
            // rather than stored with one value.
            if (compareOperator != DocumentKeyQueryOperator.Between)
            {
			    this.keys.AddNameValuePair(name, value, compareOperator);
            }
            else
            {
                throw new InvalidOperationException("Use the 'AddBetweenDocumentKey' method to add keys that use the 'Between' operator");
            }
		}

		/// <summary>
		/// Adds the between document key.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="limitValue1">The limit value1.</param>
		/// <param name="limitValue2">The limit value2.</param>
		public void AddBetweenDocumentKey( string name, object limitValue1, object limitValue2 )
		{
			// Both limits go into a two-element object array in the order given, for example { 10,
			// 20 }; the order is not checked or sorted.
			this.keys.AddNameValuePair(name, new object[] { limitValue1, limitValue2 }, DocumentKeyQueryOperator.Between);
		}
        
        /// <summary>
        /// Adds the XPath query.
        /// </summary>
        /// <param name="xpath">The xpath.</param>
        public void AddXPathQuery( string xpath )
        {
            // XPath strings are stored as given; duplicates and null are not rejected.
            this.xpath.Add(xpath);
        }

		/// <summary>
		/// Clears this instance.
		/// </summary>
		public void Clear()
		{
			keys.Clear();
            xpath.Clear();
            // Resets the where clause to empty, its starting value, rather than null.
            this.whereClause = string.Empty;
		}
        
        /// <summary>
        /// Creates the query.
        /// </summary>
        public IHistorizedDocumentQuery CreateQuery()
        {
            // Queries made earlier are not affected by later changes to this builder.
            return new HistorizedDocumentQuery(this);
        }

		/// <summary>
		/// Gets or sets the where clause.
		/// </summary>
		/// <value>The where clause.</value>
        public string WhereClause
        {
            get
            {
                return whereClause;
            }
            set
            {
                this.whereClause = value;
            }
        }

		#endregion
	}
}
