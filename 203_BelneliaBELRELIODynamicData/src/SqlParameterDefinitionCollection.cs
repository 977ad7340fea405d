/*
 * Holds the parameter definitions of one query. The constructor asks each builder in a
 * SqlParameterDefinitionCollectionBuilder for a snapshot and stores it in a Hashtable keyed by ID.
 * Lookups by ID use the key directly, while lookups by Guid or name scan the values and stop at
 * the first match. Enumeration and CopyTo follow Hashtable order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	[Serializable]
	public class SqlParameterDefinitionCollection : ISqlParameterDefinitionCollection
	{
        static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(SqlParameterDefinitionCollection));

		/// <summary>
		/// The table is keyed by definition ID; nothing in this class adds or removes entries after
		/// construction.
		/// </summary>
		Hashtable parameterDefinitions = new Hashtable();
        ISqlQueryDefinition sqlQueryDefinition;

		public SqlParameterDefinitionCollection(ISqlQueryDefinition sqlQueryDefinition, SqlParameterDefinitionCollectionBuilder parameterDefinitionCollectionBuilder)
		{
            this.sqlQueryDefinition = sqlQueryDefinition;

            // Two builders with the same ID make Hashtable.Add throw ArgumentException.
            foreach (ISqlParameterDefinitionBuilder parameterDefinitionBuilder in parameterDefinitionCollectionBuilder)
            {
                this.parameterDefinitions.Add(parameterDefinitionBuilder.ID, parameterDefinitionBuilder.CreateParameterDefinition(this));
            }
		}
		#region ISqlParameterDefinitionCollection Members

		/// <summary>
		/// A direct key lookup; the Hashtable indexer returns null for a missing ID.
		/// </summary>
		public ISqlParameterDefinition Find(int id)
		{
			return (ISqlParameterDefinition)this.parameterDefinitions[id];
		}

		public ISqlParameterDefinition Find(Guid guid)
		{
			ISqlParameterDefinition foundParameterDefinition = null;
			foreach (ISqlParameterDefinition parameterDefinition in this.parameterDefinitions.Values)
			{
				if (parameterDefinition.Guid.Equals(guid))
				{
					foundParameterDefinition = parameterDefinition;
					break;
				}
			}
			return foundParameterDefinition;
		}

		/// <summary>
		/// string.Equals is ordinal and case-sensitive, so "Id" does not find "ID"; no match
		/// returns null.
		/// </summary>
		public ISqlParameterDefinition Find(string name)
		{
			ISqlParameterDefinition foundParameterDefinition = null;
			foreach (ISqlParameterDefinition parameterDefinition in this.parameterDefinitions.Values)
			{
				if (parameterDefinition.Name.Equals(name))
				{
					foundParameterDefinition = parameterDefinition;
					break;
				}
			}
			return foundParameterDefinition;
		}
		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false; }
		}

		public int Count
		{
			get { return this.parameterDefinitions.Count; }
		}

		/// <summary>
		/// For Count 2 and index 3, Length must be at least 5, or the space check below throws.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			if (array == null)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}
			if (index < 0)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}
			if (array.Rank != 1)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}
			// A non-empty collection also rejects an index at or beyond the array length.
			if (this.Count > 0 && index >= array.Length)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			}
			if (array.Length - index < this.Count)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));
			}

			int[]     indices = new int[]{index};
			foreach (object item in this)
			{
				array.SetValue(item, indices);
				indices[0]++;    // increment to next position
			}
		}

		public object SyncRoot
		{
			get { return this; }
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return this.parameterDefinitions.Values.GetEnumerator();
		}

		#endregion
	}
}
