/*
 * Holds the column definitions of one SQL table, keyed by column ID and built from a collection
 * builder with this collection as their owner. Lookup by ID goes through the hashtable, while
 * lookup by Guid or by name is a linear scan. Enumeration and CopyTo yield the column definitions
 * in hashtable order, not builder order.
 */
using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Constraint;


namespace Belnelia.BELRELIO.DynamicData
{
	[Serializable]
	public class SqlColumnDefinitionCollection : ISqlColumnDefinitionCollection, ICollection
    {
        public SqlColumnDefinitionCollection(
					ISqlTableDefinition		sqlTableDefinition,
					SqlColumnDefinitionCollectionBuilder columnDefinitionCollectionBuilder)
        {
			this.sqlTableDefinition = sqlTableDefinition;

			// Create column definitions
			foreach (ISqlColumnDefinitionBuilder columnDefintionBuilder in columnDefinitionCollectionBuilder)
			{
				// Passing this lets each column reach the table through TableDefinition;
				// Hashtable.Add throws ArgumentException when two builders share an ID.
				columnDefinitions.Add(columnDefintionBuilder.ID, columnDefintionBuilder.CreateColumnDefinition(this));
			}
        }


		ISqlTableDefinition sqlTableDefinition;
		Hashtable columnDefinitions = new Hashtable();



		#region ISqlCollectionDefinitionCollection Members

		public ISqlTableDefinition TableDefinition
		{
			get { return this.sqlTableDefinition; }
		}

		public ISqlColumnDefinition Find(Guid guid)
        {
            ISqlColumnDefinition tableDefintion = null;
            // Returns the first match in hashtable order, or null when none matches.
            foreach (ISqlColumnDefinition sqlColumnDefintion in this.columnDefinitions.Values)
            {
				if (sqlColumnDefintion.Guid.Equals(guid))
				{
					tableDefintion = sqlColumnDefintion;
                    break;
                }
            }
			return tableDefintion;
        }

		ISqlColumnDefinition ISqlColumnDefinitionCollection.Find(string name)
		{
            ISqlColumnDefinition tableDefintion = null;
            foreach (ISqlColumnDefinition sqlColumnDefintion in this.columnDefinitions.Values)
            {
				// This is a case-sensitive ordinal comparison, and no match gives null.
				if (sqlColumnDefintion.Name.Equals(name))
				{
					tableDefintion = sqlColumnDefintion;
                    break;
                }
            }
			return tableDefintion;
        }

		ISqlColumnDefinition ISqlColumnDefinitionCollection.Find(int id)
		{
			// The Hashtable indexer returns null for an unknown ID rather than throwing.
			return (ISqlColumnDefinition) this.columnDefinitions[id];
		}

		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false; }
		}

		public int Count
		{
			get { return this.columnDefinitions.Count; }
		}

		public void CopyTo(Array array, int index)
		{
			if (array == null)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			if (index < 0)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			if (array.Rank != 1)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			// An empty collection accepts any non-negative index, while a non-empty one requires
			// index inside the array as well as enough room.
			if (Count > 0 && index >= array.Length)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			// Three columns fit into a 5-element array at index 2 but not at index 3, since 5 - 3
			// leaves room for only 2.
			if (array.Length - index < Count)
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));

			// SetValue takes an index array, so one single-element array is reused and advanced
			// after each copy.
			int[] indexArray = new int[] { index };
			foreach(object o in this)
			{
				array.SetValue(o, indexArray);
				indexArray[0]++;
			}                                                 
		}

		public object SyncRoot
		{
			// The collection itself serves as the lock object.
			get { return this; }
		}

		#endregion
		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return this.columnDefinitions.Values.GetEnumerator();
		}

		#endregion


        static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(SqlColumnDefinitionCollection));
    }
}
