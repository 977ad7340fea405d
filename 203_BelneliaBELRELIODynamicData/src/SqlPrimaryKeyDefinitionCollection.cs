/*
 * A built, read-only set of primary key definitions for one table definition. It is filled once by
 * the constructor, which turns each builder from a collection builder into a
 * SqlPrimaryKeyDefinition and stores it in a Hashtable under the builder's column ID. Enumeration
 * and CopyTo hand out only the stored definitions, in Hashtable order rather than insertion order.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// SQL Primary Key definitions.
	/// </summary>
	/// <remarks>
	/// The collection of SQL Primary Key definitions within a Sql Table Definition, keyed by the ID of the key column.
	/// </remarks>
	[CLSCompliant(false)]
	[Serializable]
	public class SqlPrimaryKeyDefinitionCollection : ISqlPrimaryKeyDefinitionCollection
	{
		private readonly ISqlTableDefinition sqlTableDefinition;

		public SqlPrimaryKeyDefinitionCollection(ISqlTableDefinition sqlTableDefinition, SqlPrimaryKeyDefinitionCollectionBuilder primaryKeyDefinitionCollectionBuilder)
		{
			this.sqlTableDefinition = sqlTableDefinition;

			// Hashtable.Add throws ArgumentException on a duplicate key. Two builders with the
			// same PrimaryKeyColumnID therefore make construction fail.
			foreach (ISqlPrimaryKeyDefinitionBuilder primaryKeyDefinitionBuilder in primaryKeyDefinitionCollectionBuilder)
				this.primaryKeys.Add(primaryKeyDefinitionBuilder.PrimaryKeyColumnID, new SqlPrimaryKeyDefinition(this, primaryKeyDefinitionBuilder));
		}

		/// <summary>
		/// Used only by CopyTo, which logs each argument failure at Info level through
		/// LogHelper.Throwing before throwing it.
		/// </summary>
		private static readonly ILog logger = LogManager.GetLogger(typeof (SqlPrimaryKeyDefinitionCollection));

		/// <summary>
		/// Key is the column ID and value is the SqlPrimaryKeyDefinition. It is created at field
		/// initialisation, so it exists before the constructor body adds to it.
		/// </summary>
		private Hashtable primaryKeys = new Hashtable();

		#region ISqlPrimaryKeyDefinitionCollection Members

		public ISqlTableDefinition TableDefinition
		{
			get { return sqlTableDefinition; }
		}

		public ISqlPrimaryKeyDefinition Find(string name) { return null; }

		public ISqlPrimaryKeyDefinition Find(int id) { return null; }

		public ISqlPrimaryKeyDefinition Find(Guid guid) { return null; }

		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false; }
		}

		public int Count
		{
			get { return this.primaryKeys.Count; }
		}

		public void CopyTo(Array array, int index)
		{
			if (array == null)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentNullException("array"));

			if (index < 0)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));

			if (array.Rank != 1)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));

			// A non-empty collection needs an index inside the array; an empty collection skips
			// this check so any index passes.
			if (Count > 0 && index >= array.Length)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));

			// Example: with array length 5, index 3 and Count 3, the free space is 5 - 3 = 2,
			// which is less than 3, so this throws.
			if (array.Length - index < Count)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));

			// Array.SetValue takes an int[] index, so one reused element is advanced per item.
			// Example: with index 2, three items land at 2, 3 and 4.
			int[] j = new int[] {index};
			foreach (object o in this)
			{
				array.SetValue(o, j);

				j[0]++;
			}
		}

		public object SyncRoot
		{
			// The collection is its own lock object, and IsSynchronized reports false.
			get { return this; }
		}

		#endregion

		#region IEnumerable Members

		/// <summary>
		/// Only the values are enumerated, not DictionaryEntry pairs.
		/// </summary>
		public IEnumerator GetEnumerator() { return this.primaryKeys.Values.GetEnumerator(); }
		#endregion
	}
}
