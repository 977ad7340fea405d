/*
 * An editable set of primary key builders for one table definition builder, held in a Hashtable
 * keyed by column ID. It starts empty, or is filled by cloning each builder of another collection
 * builder, or by wrapping each definition of a built collection in a builder owned by this
 * instance. Add and Clear change the set and then ask the table definition builder to renumber its
 * definitions. CreatePrimaryKeyDefinitionCollection turns the current builders into the built,
 * read-only collection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.Enterprise;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// SQL Primary Key definitions.
	/// </summary>
	/// <remarks>
	/// The collection of SQL Primary Key definition builders within a Sql Table Definition, keyed by the ID of the key column.
	/// </remarks>
	[CLSCompliant(false)]
	public class SqlPrimaryKeyDefinitionCollectionBuilder : ISqlPrimaryKeyDefinitionCollectionBuilder
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SqlPrimaryKeyDefinitionCollectionBuilder));

		/// <summary>
		/// May be null. In that case renumbering is skipped, and the children's PrimaryKeyColumn
		/// lookups fail because they go through it.
		/// </summary>
		private SqlTableDefinitionBuilder tableDefBuilder = null;
		private Hashtable primaryKeyBuilders = new Hashtable();

		public SqlPrimaryKeyDefinitionCollectionBuilder(SqlTableDefinitionBuilder tableDefBuilder)
		{
			this.tableDefBuilder = tableDefBuilder;
		}

		public SqlPrimaryKeyDefinitionCollectionBuilder(SqlTableDefinitionBuilder tableDefBuilder, ISqlPrimaryKeyDefinitionCollectionBuilder primaryKeyDefinitionCollectionBuilder)
		{
			this.tableDefBuilder = tableDefBuilder;

			foreach (ISqlPrimaryKeyDefinitionBuilder primaryKeyDefinitionBuilder in primaryKeyDefinitionCollectionBuilder)
			{
				// Keys come from the source builders' column IDs, so duplicate IDs make
				// Hashtable.Add throw ArgumentException.
				primaryKeyBuilders.Add(primaryKeyDefinitionBuilder.PrimaryKeyColumnID, primaryKeyDefinitionBuilder.Clone());
			}
		}

		public SqlPrimaryKeyDefinitionCollectionBuilder(SqlTableDefinitionBuilder tableDefBuilder, ISqlPrimaryKeyDefinitionCollection primaryKeyDefinitionCollection)
		{
			this.tableDefBuilder = tableDefBuilder;

			foreach (ISqlPrimaryKeyDefinition primaryKeyDefinition in primaryKeyDefinitionCollection)
				primaryKeyBuilders.Add(primaryKeyDefinition.PrimaryKeyColumnID, new SqlPrimaryKeyDefinitionBuilder(this, primaryKeyDefinition));
		}

		/// <summary>
		/// If the collection is being edited, this will reset the hardcoded ID's of the primary keys so they are sequential with no gaps.
		/// </summary>
		private void ResetPrimaryKeyDefinitionsID()
		{
			// Renumbering happens only when there is a table builder to do it.
			if (tableDefBuilder != null)
				tableDefBuilder.ResetDefinitionsID();
		}

		public SqlTableDefinitionBuilder TableDefBuilder
		{
			get { return tableDefBuilder; }
		}

		#region ISqlPrimaryKeyDefinitions Members

		public void Clear()
		{
			primaryKeyBuilders.Clear();
			// Renumbering runs after the removal so it sees the emptied set.
			ResetPrimaryKeyDefinitionsID();
		}

		public ISqlPrimaryKeyDefinitionBuilder Find(int id)
		{
			// Scans linearly and compares each builder's current PrimaryKeyColumnID rather than
			// its Hashtable key. The two can differ if the ID was set after the builder was added.
			foreach (ISqlPrimaryKeyDefinitionBuilder primaryKeyDefinitionBuilder in primaryKeyBuilders.Values)
			{
				if (primaryKeyDefinitionBuilder.PrimaryKeyColumnID == id)
					return primaryKeyDefinitionBuilder;
			}
			return null;
		}

		public ISqlPrimaryKeyDefinitionBuilder Find(string name)
		{
			foreach (ISqlPrimaryKeyDefinitionBuilder primaryKeyDefinitionBuilder in primaryKeyBuilders.Values)
			{
				// Each column is resolved through the table builder. Builders whose column is not
				// found are skipped, and the first name match in Hashtable order wins.
				ISqlColumnDefinitionBuilder colBuilder = primaryKeyDefinitionBuilder.PrimaryKeyColumn;
				if (colBuilder != null && colBuilder.Name == name)
					return primaryKeyDefinitionBuilder;
			}
			return null;
		}

		public ISqlPrimaryKeyDefinitionBuilder Find(Guid guid)
		{
			foreach (ISqlPrimaryKeyDefinitionBuilder primaryKeyDefinitionBuilder in primaryKeyBuilders.Values)
			{
				// Same scan as Find(string), matching on the resolved column's Guid.
				ISqlColumnDefinitionBuilder colBuilder = primaryKeyDefinitionBuilder.PrimaryKeyColumn;
				if (colBuilder != null && colBuilder.Guid == guid)
					return primaryKeyDefinitionBuilder;
			}
			return null;
		}

		#endregion

		#region ISqlPrimaryKeyDefinitionCollectionBuilder Members

		public ISqlPrimaryKeyDefinitionBuilder CreateSqlPrimaryKeyDefinitionBuilder()
		{
			// The new builder is not stored. Passing it to Add stores a copy, not this instance.
			return new SqlPrimaryKeyDefinitionBuilder(this);
		}

		public ISqlPrimaryKeyDefinitionBuilder Add(ISqlPrimaryKeyDefinitionBuilder sqlPrimaryKeyDefinitionBuilder)
		{
			// Example: adding a builder with column ID 4 succeeds once, and adding another with ID
			// 4 falls to the throw below.
			if (!primaryKeyBuilders.Contains(sqlPrimaryKeyDefinitionBuilder.PrimaryKeyColumnID))
			{
				// The stored builder is a copy owned by this collection, so later edits should go
				// to the returned builder, not the argument.
				ISqlPrimaryKeyDefinitionBuilder newDef = new SqlPrimaryKeyDefinitionBuilder(this, sqlPrimaryKeyDefinitionBuilder);

				primaryKeyBuilders.Add(newDef.PrimaryKeyColumnID, newDef);

				ResetPrimaryKeyDefinitionsID();

				return newDef;
			}
			else
			{
				// The duplicate is logged at Error level before the exception is thrown.
				throw LogHelper.Throwing(logger, Level.Error, null, "",
					new ArgumentException(
					string.Format("There is already a PrimaryKey Definition defined with ID '{0}'", sqlPrimaryKeyDefinitionBuilder.PrimaryKeyColumnID),
					"sqlPrimaryKeyDefinitionBuilder"));
			}
		}

		public ISqlPrimaryKeyDefinitionBuilder Add()
		{
			// The new builder's column ID is 0. A second Add() while the first is still stored
			// under key 0 makes Hashtable.Add throw ArgumentException.
			ISqlPrimaryKeyDefinitionBuilder newDef = new SqlPrimaryKeyDefinitionBuilder(this);

			primaryKeyBuilders.Add(newDef.PrimaryKeyColumnID, newDef);

			ResetPrimaryKeyDefinitionsID();

			return newDef;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ISqlPrimaryKeyDefinitionBuilder Modify(int sqlPrimaryKeyDefinitionID)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void Delete(int sqlPrimaryKeyDefinitionID)
		{
		}

		public ISqlPrimaryKeyDefinitionCollection CreatePrimaryKeyDefinitionCollection(ISqlTableDefinition sqlTableDefinition)
		{
			// The built collection reads every builder's current column ID as its key.
			return new SqlPrimaryKeyDefinitionCollection(sqlTableDefinition, this);
		}

		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false; }
		}

		public int Count
		{
			get { return this.primaryKeyBuilders.Count; }
		}

		/// <summary>
		/// Same checks and copy as the built collection's CopyTo, but the items copied are the
		/// builders.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			if (array == null)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentNullException("array"));

			if (index < 0)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));

			if (array.Rank != 1)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));

			// An empty collection passes with any non-negative index.
			if (Count > 0 && index >= array.Length)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));

			if (array.Length - index < Count)
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));

			int[] j = new int[] {index};
			foreach (object o in this)
			{
				// Items come from GetEnumerator, so the array receives builders rather than
				// key/value pairs.
				array.SetValue(o, j);

				j[0]++;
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
			// Yields the Hashtable values, so callers receive ISqlPrimaryKeyDefinitionBuilder
			// items.
			return this.primaryKeyBuilders.Values.GetEnumerator();
		}

		#endregion
	}
}
