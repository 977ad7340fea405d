using System;
using System.Collections;

using log4net;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// ISqlTableDefinitionCollection represents a collection of Sql Tables in the database that a DataQuery operates on.
    /// </summary>
    [Serializable]
    public class SqlTableDefinitionCollection : ISqlTableDefinitionCollection
    {
        private static readonly ILog logger =
            LogManager.GetLogger(typeof(SqlTableDefinitionCollection));

        private ISqlQueryDefinition sqlQueryDefinition;
        private Hashtable tableDefinitions = new System.Collections.Hashtable();


        /// <summary>
        /// Initializes a new instance of the SqlTableDefinitionCollection class.
        /// </summary>
        /// <param name="sqlQueryDefinition">Parent SqlQueryDefinition.</param>
        /// <param name="tableDefinitionCollectionBuilder">Builder holding the table definitions to create.</param>
        public SqlTableDefinitionCollection(
            ISqlQueryDefinition sqlQueryDefinition,
            SqlTableDefinitionCollectionBuilder tableDefinitionCollectionBuilder)
        {
            this.sqlQueryDefinition = sqlQueryDefinition;

            // Each table definition is stored under its builder's ID; builders with the same ID
            // make Hashtable.Add throw.
            foreach (ISqlTableDefinitionBuilder builder in tableDefinitionCollectionBuilder)
            {
                // Passing this collection lets each new table definition hold a reference to its
                // owner.
                this.tableDefinitions.Add(builder.ID,
                    builder.CreateTableDefinition(this));
            }
        }

        /// <summary>
        /// Find a column by its ID within all the tables in the collection.
        /// </summary>
        /// <param name="columnID">SqlColumnDefinition ID to find.</param>
        /// <returns>ISqlColumnDefinition or null if not found.</returns>
        public ISqlColumnDefinition FindColumn(int columnID)
        {
            // Tables are searched in Hashtable order, so when two tables hold a column with the
            // same ID, which one is returned is not fixed.
            ISqlColumnDefinition columnDefinition = null;

            // loop through SqlTableDefinitions searching for column in all of them
            foreach (ISqlTableDefinition tableDef in this.tableDefinitions.Values)
            {
                columnDefinition = tableDef.FindColumn(columnID);
                if (columnDefinition != null)
                {
                    break;
                }
            }
            return columnDefinition;
        }


        #region ISqlTableDefinitionCollection Interface Members

        /// <summary>
        /// Find the SqlTableDefinition in the collection by its Guid.
        /// </summary>
        /// <param name="guid">Guid to use to look for the SqlTableDefinition in the collection.</param>
        /// <returns>ISqlTableDefinition if found otherwise returns null.</returns>
        public ISqlTableDefinition Find(Guid guid)
        {
            ISqlTableDefinition tableDefinition = null;

            foreach (ISqlTableDefinition tableDef in this.tableDefinitions.Values)
            {
                // A linear search over all tables; with duplicate Guids the match found depends on
                // Hashtable order.
                if (tableDef.Guid.Equals(guid))
                {
                    tableDefinition = tableDef;
                    break;
                }
            }

            return tableDefinition;
        }

        /// <summary>
        /// Find the SqlTableDefinition in the collection by its Name.
        /// </summary>
        /// <param name="name">Name to use to look for the SqlTableDefinition in the collection.</param>
        /// <returns>ISqlTableDefinition if found otherwise returns null.</returns>
        public ISqlTableDefinition Find(String name)
        {
            ISqlTableDefinition tableDefinition = null;

            foreach (ISqlTableDefinition tableDef in this.tableDefinitions.Values)
            {
                // The name match is case-sensitive; a table with a null name throws
                // NullReferenceException here.
                if (tableDef.Name.Equals(name))
                {
                    tableDefinition = tableDef;
                    break;
                }
            }
            return tableDefinition;
        }

        /// <summary>
        /// Find the SqlTableDefinition in the collection by its ID.
        /// </summary>
        /// <param name="id">ID to use to look for the SqlTableDefinition in the collection.</param>
        /// <returns>ISqlTableDefinition if found otherwise returns null.</returns>
        public ISqlTableDefinition Find(int id)
        {
            // Hashtable returns null for an ID that is not present, so a missing ID gives null
            // rather than an exception.
            return (ISqlTableDefinition)this.tableDefinitions[id];
        }

        #endregion ISqlTableDefinitionCollection Interface Members


        #region ICollection Interface Members

        /// <summary>
        /// Get if the collection implementation is synchronized.
        /// </summary>
        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the number of objects in the collection.
        /// </summary>
        public int Count
        {
            get
            {
                return this.tableDefinitions.Count;
            }
        }

        /// <summary>
        /// Copy the elements in this collection to another array.
        /// </summary>
        /// <param name="array">Array to copy to.</param>
        /// <param name="index">Index in the array where to start copying to.</param>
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

            // Any index at or past the array length is rejected when the collection has entries;
            // an empty collection accepts any index.
            if (Count > 0 && index >= array.Length)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
            }

            if (array.Length - index < Count)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));
            }

            // Array.SetValue takes an index array, so one reusable single-element array is
            // advanced for each item.
            int[] indexArray = new int[] { index };
            foreach (object obj in this)
            {
                array.SetValue(obj, indexArray);
                indexArray[0]++;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize this collection.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                return this;
            }
        }

        #endregion ICollection Interface Members

        #region IEnumerable Interface Members

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
        /// <returns>IEnumerator object.</returns>
        public IEnumerator GetEnumerator()
        {
            return this.tableDefinitions.Values.GetEnumerator();
        }

        #endregion IEnumerable Interface Members
    }
}
