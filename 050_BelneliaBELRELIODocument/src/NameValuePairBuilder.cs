using System;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Utility for name value pairs
	/// </summary>
	public class NameValuePairBuilder : INameValuePairBuilder
	{
		#region Fields
		/// <summary>
		/// The list keeps insertion order for output, and the dictionary is used only to detect
		/// duplicate names.
		/// </summary>
		private List<INameValuePair> keys = new List<INameValuePair>();
		private Dictionary<string, object> nameLookup = new Dictionary<string, object>();

		#endregion
		
		#region Methods

		/// <summary>
		/// Adds the name value pair.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public void AddNameValuePair(string name, object value)
		{
			// Names are compared by exact, case-sensitive match, so "Id" and "ID" can both be
			// added.
			if (!this.nameLookup.ContainsKey(name))
			{              
                this.keys.Add(new NameValuePair(name, value));
				this.nameLookup.Add(name, value);
			}
			else
            {
                // A duplicate name throws before anything is stored, so both collections stay in
                // step.
                throw new ArgumentException("Duplicate Name", "name");
            }
		}

		/// <summary>
		/// Adds the name value pair.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <param name="compareOperator">The compare operator.</param>
		public void AddNameValuePair(string name, object value, DocumentKeyQueryOperator compareOperator)
		{
			if (!nameLookup.ContainsKey(name))
			{
				// Stores a NameValuePairQuery, so consumers can cast entries to read the operator.
				this.keys.Add(new NameValuePairQuery(name, value, compareOperator));
				nameLookup.Add(name, value);
			}
			else
            {
                throw new ArgumentException("Duplicate Name", "name");
            }
		}

		/// <summary>
		/// Clears this instance.
		/// </summary>
		public void Clear()
		{
            this.keys.Clear();
            this.nameLookup.Clear();
		}
        
        /// <summary>
        /// Names the value pairs.
        /// </summary>
        public INameValuePair[] NameValuePairs()
        {
            // Returns a copy in the order the pairs were added.
            return this.keys.ToArray();
        }

		#endregion
	}
}
