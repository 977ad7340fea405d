/*
 * Keeps the editable column builders of one table in a Hashtable keyed by column ID, and turns
 * them into a column definition collection through CreateSqlColumnDefinitionCollection. The
 * collection can start empty, clone every builder of another builder collection, or wrap every
 * definition of a finished collection. Clear, both Add overloads, Modify and Delete all call
 * ResetDefinitionsID on the owning table builder, which also hands out new IDs through
 * CreateNewID. Enumeration, Count and CopyTo read the Hashtable's values, so items do not come
 * back in the order they were added.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	public class SqlColumnDefinitionCollectionBuilder : ISqlColumnDefinitionCollectionBuilder
	{
		static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(SqlColumnDefinitionCollectionBuilder));

		SqlTableDefinitionBuilder tableDefBuilder;

		/// <summary>
		/// The key is the builder's ID at the moment it was stored; the Find overloads scan the
		/// values rather than using the keys.
		/// </summary>
		Hashtable columnBuilders = new Hashtable();

		public SqlColumnDefinitionCollectionBuilder(SqlTableDefinitionBuilder tableDefBuilder)
		{
			this.tableDefBuilder = tableDefBuilder;
		}

		public SqlColumnDefinitionCollectionBuilder(SqlTableDefinitionBuilder tableDefBuilder, ISqlColumnDefinitionCollectionBuilder columnDefinitionCollectionBuilder)
		{
			this.tableDefBuilder = tableDefBuilder;
			// Each source builder is cloned, so edits made here do not reach the source
			// collection; two builders with the same ID make Hashtable.Add throw
			// ArgumentException.
			foreach (SqlColumnDefinitionBuilder columnDefinitionBuilder in columnDefinitionCollectionBuilder)
			{
				this.columnBuilders.Add(columnDefinitionBuilder.ID, columnDefinitionBuilder.Clone());
			}
		}

		public SqlColumnDefinitionCollectionBuilder(SqlTableDefinitionBuilder tableDefBuilder, ISqlColumnDefinitionCollection columnDefinitionCollection)
		{
			this.tableDefBuilder = tableDefBuilder;
			foreach (ISqlColumnDefinition columnDefinition in columnDefinitionCollection)
			{
				// Each finished definition is wrapped in a new builder owned by this collection
				// and stored under the definition's ID.
				this.columnBuilders.Add(columnDefinition.ID, new SqlColumnDefinitionBuilder(this, columnDefinition));
			}
		}

		#region IColumnDefinitionCollectionBuilder Members

		/// <summary>
		/// Linear scan of the values, returning the first builder whose current ID matches, or null
		/// when none does.
		/// </summary>
		public ISqlColumnDefinitionBuilder Find(int id)
		{
			foreach (ISqlColumnDefinitionBuilder columnDefinitionBuilder in this.columnBuilders.Values)
			{
				if (columnDefinitionBuilder.ID == id)
					return columnDefinitionBuilder;
			}

			return null;
		}

		/// <summary>
		/// Names are compared with ==, so the match is ordinal and case-sensitive; if two builders
		/// share a name, the one returned depends on Hashtable enumeration order.
		/// </summary>
		public ISqlColumnDefinitionBuilder Find(string name)
		{
			foreach (ISqlColumnDefinitionBuilder columnDefinitionBuilder in this.columnBuilders.Values)
			{
				if (columnDefinitionBuilder.Name == name)
					return columnDefinitionBuilder;
			}

			return null;
		}

		public ISqlColumnDefinitionBuilder Find(Guid guid)
		{
			foreach (ISqlColumnDefinitionBuilder columnDefinitionBuilder in this.columnBuilders.Values)
			{
				if (columnDefinitionBuilder.Guid == guid)
					return columnDefinitionBuilder;
			}

			return null;
		}

		/// <summary>
		/// The new builder is bound to this collection but not stored; it only becomes part of the
		/// collection through Add(builder), which stores a copy.
		/// </summary>
		public ISqlColumnDefinitionBuilder CreateSqlColumnDefinitionBuilder()
		{
			return new SqlColumnDefinitionBuilder(this);
		}

		public int CreateNewID(Type itemType)
		{
			return this.tableDefBuilder.CreateNewID(itemType);
		}

		private void ResetColumnDefinitionsID()
		{
			if (this.tableDefBuilder != null)
			{
				this.tableDefBuilder.ResetDefinitionsID();
			}
		}

		public void Clear()
		{
			this.columnBuilders.Clear();
			ResetColumnDefinitionsID();
		}

		/// <summary>
		/// Stores a new SqlColumnDefinitionBuilder copied from the argument and returns that copy,
		/// so later edits must go to the returned builder, not the argument. The argument must be a
		/// SqlColumnDefinitionBuilder, or the cast throws InvalidCastException; an ID already
		/// present leads to the ArgumentException built below.
		/// </summary>
		public ISqlColumnDefinitionBuilder Add(ISqlColumnDefinitionBuilder sqlColumnDefinitionBuilder)
		{
			if (!this.columnBuilders.Contains(sqlColumnDefinitionBuilder.ID))
			{
				ISqlColumnDefinitionBuilder builder = new SqlColumnDefinitionBuilder(this, (SqlColumnDefinitionBuilder)(object)sqlColumnDefinitionBuilder);
				this.columnBuilders.Add(sqlColumnDefinitionBuilder.ID, builder);
				ResetColumnDefinitionsID();
				return builder;
			}
			else
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "", new ArgumentException(string.Format("There is already a Column Definition defined with ID '{0}'", sqlColumnDefinitionBuilder.ID), "sqlColumnDefinitionBuilder"));
			}
		}

		/// <summary>
		/// The identity is created before storing because the Hashtable key is read from builder.ID
		/// right after.
		/// </summary>
		public ISqlColumnDefinitionBuilder Add()
		{
			ISqlColumnDefinitionBuilder builder = new SqlColumnDefinitionBuilder(this);
			builder.CreateIdentity();
			this.columnBuilders.Add(builder.ID, builder);
			ResetColumnDefinitionsID();
			return builder;
		}

		/// <summary>
		/// Returns the stored builder itself, not a copy, so callers edit it in place; an unknown
		/// ID raises InvalidOperationException.
		/// </summary>
		public ISqlColumnDefinitionBuilder Modify(int sqlColumnDefinitionID)
		{
			if (this.columnBuilders.Contains(sqlColumnDefinitionID))
			{ 
				ResetColumnDefinitionsID();
				return (ISqlColumnDefinitionBuilder)this.columnBuilders[sqlColumnDefinitionID];
			}
			else
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "Modify", new InvalidOperationException("SqlColumnDefinitionBuilder Not Found."));
			}
		}

		/// <summary>
		/// An unknown ID is ignored and does not reset the table builder's definition ID.
		/// </summary>
		public void Delete(int sqlColumnDefinitionID)
		{
			if (this.columnBuilders.Contains(sqlColumnDefinitionID))
			{
				ResetColumnDefinitionsID();
				this.columnBuilders.Remove(sqlColumnDefinitionID);
			}
		}

		public ISqlColumnDefinitionCollection CreateSqlColumnDefinitionCollection(ISqlTableDefinition sqlTableDefinition)
		{
			return new SqlColumnDefinitionCollection(sqlTableDefinition, this);
		}
		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false; }
		}

		public int Count
		{
			get { return this.columnBuilders.Count; }
		}

		/// <summary>
		/// For Count 3 and index 1 the array needs Length 4 or more; an empty collection accepts
		/// any non-negative index, even one equal to Length. Items are written one at a time with
		/// SetValue, so an array whose element type cannot hold a builder throws during the copy.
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
			// Besides the space check, a non-empty collection also rejects an index at or beyond
			// the array length.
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

		/// <summary>
		/// Returns the collection itself, and nothing in this class locks on it.
		/// </summary>
		public object SyncRoot
		{
			get { return this; }
		}

		#endregion

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.columnBuilders.Values.GetEnumerator();
		}

		#endregion
	}
}
