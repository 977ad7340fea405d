/*
 * Holds the editable parameter builders of one query in a Hashtable keyed by parameter ID and
 * turns them into a SqlParameterDefinitionCollection. New IDs are requested from the parent
 * SqlQueryDefinitionBuilder. Clear, both Add overloads, Modify and Delete all set the parent's
 * ParameterDefinitionsID back to 0. Builders created by Add are flagged as included, so their
 * identity can no longer change; builders loaded by the copy or definition constructors are not
 * flagged.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	public class SqlParameterDefinitionCollectionBuilder : ISqlParameterDefinitionCollectionBuilder
	{
        static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(SqlParameterDefinitionCollectionBuilder));

		Hashtable parameterBuilders = new Hashtable();
        /// <summary>
        /// May be null, in which case ResetParameterDefinitionsID does nothing; CreateNewID,
        /// however, calls into it.
        /// </summary>
        private	SqlQueryDefinitionBuilder parentBuilder;
		
		public SqlParameterDefinitionCollectionBuilder(SqlQueryDefinitionBuilder builder)
		{
            parentBuilder = builder;
		}

        /// <summary>
        /// Each builder is cloned, so the two collections share no builders; a repeated ID makes
        /// Hashtable.Add throw ArgumentException.
        /// </summary>
        public SqlParameterDefinitionCollectionBuilder(SqlQueryDefinitionBuilder builder, SqlParameterDefinitionCollectionBuilder parameterDefinitionCollectionBuilder)
		{
            parentBuilder = builder; 
            foreach (ISqlParameterDefinitionBuilder parameterDefinitionBuilder in parameterDefinitionCollectionBuilder)
			{
				this.parameterBuilders.Add(parameterDefinitionBuilder.ID, parameterDefinitionBuilder.Clone());
			}
		}

        public SqlParameterDefinitionCollectionBuilder(SqlQueryDefinitionBuilder builder, ISqlParameterDefinitionCollection parameterDefinitionCollection)
		{
            parentBuilder = builder;
            foreach (ISqlParameterDefinition parameterDefinition in parameterDefinitionCollection)
			{
				// Each definition is wrapped in a new builder owned by this collection, with the
				// inclusion flag left false.
				this.parameterBuilders.Add(parameterDefinition.ID, new SqlParameterDefinitionBuilder(this, parameterDefinition));
			}
		}

        public int CreateNewID(Type itemType)
		{
            return parentBuilder.CreateNewID(itemType);
		}

		/// <summary>
		/// Example: after Add, Modify, Delete or Clear, the parent's ParameterDefinitionsID reads
		/// 0; Modify and Delete reset before the change, while Add and Clear reset after it.
		/// </summary>
		private void ResetParameterDefinitionsID()
		{
            if (parentBuilder != null)
			{
                parentBuilder.ParameterDefinitionsID = 0;
			}
		}

		public void Clear()
		{
			this.parameterBuilders.Clear();
			ResetParameterDefinitionsID();
		}
		#region IParameterDefinitionCollectionBuilder Members

		public ISqlParameterDefinitionBuilder Find(int id)
		{
			foreach (ISqlParameterDefinitionBuilder parameterDefinitionBuilder in this.parameterBuilders.Values)
			{
				if (parameterDefinitionBuilder.ID == id)
					return parameterDefinitionBuilder;
			}

			return null;
		}

		public ISqlParameterDefinitionBuilder Find(Guid guid)
		{
			foreach (ISqlParameterDefinitionBuilder parameterDefinitionBuilder in this.parameterBuilders.Values)
			{
				if (parameterDefinitionBuilder.Guid == guid)
					return parameterDefinitionBuilder;
			}

			return null;
		}

		/// <summary>
		/// Names are compared with ==, which is ordinal and case-sensitive; the first match in
		/// Hashtable order wins.
		/// </summary>
		public ISqlParameterDefinitionBuilder Find(string name)
		{
			foreach (ISqlParameterDefinitionBuilder parameterDefinitionBuilder in this.parameterBuilders.Values)
			{
				if (parameterDefinitionBuilder.Name == name)
					return parameterDefinitionBuilder;
			}

			return null;
		}

		/// <summary>
		/// The new builder is neither stored nor flagged; passing it to Add stores a copy of it.
		/// </summary>
		public ISqlParameterDefinitionBuilder CreateSqlParameterDefinitionBuilder()
		{
			return new SqlParameterDefinitionBuilder(this);
		}

		/// <summary>
		/// Snapshots are taken now, so later edits to these builders do not change the returned
		/// collection.
		/// </summary>
		public ISqlParameterDefinitionCollection CreateSqlParameterDefinitionCollection(ISqlQueryDefinition sqlQueryDefinition)
		{
			return new SqlParameterDefinitionCollection(sqlQueryDefinition, this);
		}

		/// <summary>
		/// Stores a copy, not the argument, keyed by the argument's ID, and returns nothing;
		/// callers reach the stored, locked copy through Find or Modify with that ID. Example:
		/// adding a builder with ID 7 stores a new builder with ID 7 whose ID setter now throws.
		/// </summary>
		public void Add(ISqlParameterDefinitionBuilder sqlParameterDefinitionBuilder)
		{
			if (!this.parameterBuilders.Contains(sqlParameterDefinitionBuilder.ID))
			{
				ISqlParameterDefinitionBuilder builder = new SqlParameterDefinitionBuilder(this, sqlParameterDefinitionBuilder);
				((SqlParameterDefinitionBuilder)builder).IncludedInBuilderCollection = true;

                this.parameterBuilders.Add(sqlParameterDefinitionBuilder.ID, builder);
				ResetParameterDefinitionsID();
			}
			else
			{
				LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "", new ArgumentException(string.Format("There is already a Paremter Definition defined with Name '{0}'", sqlParameterDefinitionBuilder.Name), "sqlParameterDefinitionBuilder"));
			}
		}

		/// <summary>
		/// CreateIdentity must run before the flag is set, because it throws once the builder
		/// counts as included; the ID it assigns then becomes the key.
		/// </summary>
		public ISqlParameterDefinitionBuilder Add()
		{
			ISqlParameterDefinitionBuilder builder = new SqlParameterDefinitionBuilder(this);
			builder.CreateIdentity();
			((SqlParameterDefinitionBuilder)builder).IncludedInBuilderCollection = true;

            this.parameterBuilders.Add(builder.ID, builder);
			ResetParameterDefinitionsID();
			return builder;
		}

		/// <summary>
		/// Returns the stored builder itself, so its name, type and value can be edited in place,
		/// but a flagged builder's identity cannot.
		/// </summary>
		public ISqlParameterDefinitionBuilder Modify(int sqlParameterDefinitionID)
		{
			if (this.parameterBuilders.Contains(sqlParameterDefinitionID))
			{ 
				ResetParameterDefinitionsID();
				return (ISqlParameterDefinitionBuilder)this.parameterBuilders[sqlParameterDefinitionID];
			}
			else
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "Modify", new InvalidOperationException("SqlParameterDefinitionBuilder Not Found."));
			}
		}

		/// <summary>
		/// Unknown IDs are ignored without resetting the parent's counter.
		/// </summary>
		public void Delete(int sqlParameterDefinitionID)
		{
			if (this.parameterBuilders.Contains(sqlParameterDefinitionID))
			{
				ResetParameterDefinitionsID();
				this.parameterBuilders.Remove(sqlParameterDefinitionID);
			}
		}
		#endregion
		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false; }
		}

		public int Count
		{
			get { return this.parameterBuilders.Count; }
		}

		/// <summary>
		/// With Count 3 and index 1, the array needs Length at least 4; a non-empty collection also
		/// rejects an index at or beyond the array length.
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
			if (this.Count > 0 && index >= array.Length)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			}
			if (array.Length - index < this.Count)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));
			}

			// SetValue with a one-element index array writes the items at index, index+1, and so
			// on.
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

		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.parameterBuilders.Values.GetEnumerator();
		}
		
		#endregion
	}
}
