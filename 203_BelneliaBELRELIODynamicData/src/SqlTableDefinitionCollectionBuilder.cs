using System;
using System.Collections;

using log4net;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// ISqlTableDefinitionCollectionBuilder is used to build an ISqlTableDefinitionCollection.  After the builder has all the 
    /// specifications you wish to include, the CreateSqlTableDefinitionCollection() method will create the 
    /// ISqlTableDefinitionCollection and return it as an ISqlTableDefinitionCollection.
    /// </summary>
    public class SqlTableDefinitionCollectionBuilder : ISqlTableDefinitionCollectionBuilder
    {
        private static readonly ILog logger =
            LogManager.GetLogger(typeof(SqlTableDefinitionCollectionBuilder));


        private SqlQueryDefinitionBuilder parentBuilder;
        private Hashtable tableDefBuilders = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the SqlTableDefinitionCollectionBuilder class.
        /// </summary>
        public SqlTableDefinitionCollectionBuilder(SqlQueryDefinitionBuilder builder)
        {
            this.parentBuilder = builder;
        }

        /// <summary>
        /// Initializes a new instance of the SqlTableDefinitionCollectionBuilder class.
        /// </summary>
        /// <param name="tableDefinitionCollectionBuilder">SqlTableDefinitionCollectionBuilder object to clone.</param>
        public SqlTableDefinitionCollectionBuilder(
            SqlQueryDefinitionBuilder builder,
            SqlTableDefinitionCollectionBuilder tableDefinitionCollectionBuilder)
        {
            this.parentBuilder = builder;

            foreach (ISqlTableDefinitionBuilder tableDefBuilder in tableDefinitionCollectionBuilder)
            {
                // Each table builder is cloned, so the new collection builder can be edited
                // without changing the source collection.
                this.tableDefBuilders.Add(tableDefBuilder.ID, tableDefBuilder.Clone());
            }
        }

        /// <summary>
        /// Initializes a new instance of the SqlTableDefinitionCollectionBuilder class.
        /// </summary>
        /// <param name="tableDefinitionCollection">ISqlTableDefinitionCollection object to build from.</param>
        public SqlTableDefinitionCollectionBuilder(
            SqlQueryDefinitionBuilder builder,
            ISqlTableDefinitionCollection tableDefinitionCollection)
        {
            this.parentBuilder = builder;

            foreach (ISqlTableDefinition tableDef in tableDefinitionCollection)
            {
                // Builders made from existing definitions are not marked as included, so their ID
                // and Guid can still be changed after loading.
                this.tableDefBuilders.Add(tableDef.ID, 
                    new SqlTableDefinitionBuilder(this, tableDef));
            }
        }


        /// <summary>
        /// Resets the TableDefinitionsID in the parent's ISqlQueryDefinitionBuilder. Typically used to notify that one of the 
        /// collections has been updated.
        /// </summary>
        public void ResetTableDefinitionsID()
        {
            if (parentBuilder != null)
            {
                // Zero tells the parent query builder that its table collection changed and its ID
                // must be issued again.
                parentBuilder.TableDefinitionsID = 0;
            }
        }

        /// <summary>
        /// Create any needed ID's for the child collections of each table definition in the collection.
        /// </summary>
        public void CreateIDs()
        {
            foreach (SqlTableDefinitionBuilder tableDef in this)
            {
                tableDef.CreateIDs();
            }
        }

        /// <summary>
        /// Create a new ID to be used for a specific type within the collection
        /// </summary>
        /// <param name="itemType">Item type that must implement ISqlTableDefinition, ISqlColumnDefinitionCollection, ISqlPrimaryKeyDefinitionCollection</param>
        public int CreateNewID(Type itemType)
        {
            return this.parentBuilder.CreateNewID(itemType);
        }

        /// <summary>
        /// Clears all the SqlTableDefinitions from the collection.
        /// </summary>
        public void Clear()
        {
            tableDefBuilders.Clear();
            ResetTableDefinitionsID();
        }



        #region

        /// <summary>
        /// Create a ISqlTableDefinitionCollection object.
        /// </summary>
        public ISqlTableDefinitionCollection CreateSqlTableDefinitionCollection(ISqlQueryDefinition sqlQueryDefinition)
        {
            return new SqlTableDefinitionCollection(sqlQueryDefinition, this);
        }

        /// <summary>
        /// This will add the given SqlTableDefinitionBuilder to the collection. A clone will be created to prevent unwanted 
        /// changes to the SqlTableDefinitionBuilder.
        /// </summary>
        /// <param name="sqlTableDefinitionBuilder">SqlTableDefinitionBuilder to use to create a new one to add.</param>
        public ISqlTableDefinitionBuilder Add(ISqlTableDefinitionBuilder sqlTableDefinitionBuilder)
        {
            // The check and the stored key use the caller's ID, and the stored builder is a copy,
            // so later changes to the caller's builder do not reach the collection.
            if (!this.tableDefBuilders.Contains(sqlTableDefinitionBuilder.ID))
            {
                ISqlTableDefinitionBuilder newTableDefBuilder = new SqlTableDefinitionBuilder(this, sqlTableDefinitionBuilder);
                ((SqlTableDefinitionBuilder)newTableDefBuilder).IncludedInBuilderCollection = true;
                this.tableDefBuilders.Add(sqlTableDefinitionBuilder.ID, newTableDefBuilder);

                // Any add, change or delete clears the parent's table ID so it is reissued for the
                // changed collection.
                ResetTableDefinitionsID();
                return newTableDefBuilder;
            }
            else
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "", new ArgumentException(String.Format("There is already a Table Definition defined with ID '{0}'", sqlTableDefinitionBuilder.ID), "sqlTableDefinitionBuilder"));
            }

        }

        /// <summary>
        /// This will create and add a empty SqlTableDefinitionBuilder to the collection.
        /// </summary>
        public ISqlTableDefinitionBuilder Add()
        {
            ISqlTableDefinitionBuilder newTableDefBuilder = new SqlTableDefinitionBuilder(this);
            // The identity is created before the builder is marked as included, because
            // CreateIdentity throws once the flag is set.
            newTableDefBuilder.CreateIdentity();
            ((SqlTableDefinitionBuilder)newTableDefBuilder).IncludedInBuilderCollection = true;
            this.tableDefBuilders.Add(newTableDefBuilder.ID, newTableDefBuilder);
            ResetTableDefinitionsID();
            return newTableDefBuilder;
        }


        /// <summary>
        /// This returns the SqlTableDefinitionBuilder with the given ID so it can be modified.
        /// </summary>
        /// <param name="sqlTableDefinitionID">Integer that identifies a specific SqlTableDefinitionBuilder within the SqlTableDefinitionCollectionBuilder.</param>
        /// <returns>The SqlTableDefinitionBuilder specified; throws if not found.</returns>
        public ISqlTableDefinitionBuilder Modify(int sqlTableDefinitionID)
        {
            if (this.tableDefBuilders.Contains(sqlTableDefinitionID))
            {
                // The ID is reset as soon as the builder is handed out, since the caller is
                // expected to change it.
                ResetTableDefinitionsID();
                return (ISqlTableDefinitionBuilder)this.tableDefBuilders[sqlTableDefinitionID];
            }
            else
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "Modify", new InvalidOperationException("SqlTableDefinitionBuilder Not Found."));
            }
        }


        /// <summary>
        /// This removes the specified SqlTableDefinitionBuilder from the collection.
        /// </summary>
        /// <param name="sqlTableDefinitionID">Integer that identifies a specific SqlTableDefinitionBuilder within the SqlTableDefinitionCollectionBuilder.</param>
        public void Delete(int sqlTableDefinitionID)
        {
            // Deleting an unknown ID does nothing and does not reset the parent's table ID.
            if (this.tableDefBuilders.Contains(sqlTableDefinitionID))
            {
                this.tableDefBuilders.Remove(sqlTableDefinitionID);
                ResetTableDefinitionsID();
            }
        }


        /// <summary>
        /// Find a ISqlTableDefinitionBuilder by its ID.
        /// </summary>
        /// <param name="id">Integer containing the ID to search for.</param>
        public ISqlTableDefinitionBuilder Find(int id)
        {
            // The builder is found by scanning values rather than by key; since keys equal IDs,
            // this gives the same result as a direct Hashtable lookup.
            foreach (ISqlTableDefinitionBuilder builder in this.tableDefBuilders.Values)
            {
                if (builder.ID == id)
                {
                    return builder;
                }
            }
            return (ISqlTableDefinitionBuilder)null;
        }


        /// <summary>
        /// Find a ISqlTableDefinitionBuilder by its Name.
        /// </summary>
        /// <param name="name">String containing the Name to search for.</param>
        public ISqlTableDefinitionBuilder Find(string name)
        {
            foreach (ISqlTableDefinitionBuilder builder in this.tableDefBuilders.Values)
            {
                // Names are compared with ==, which is ordinal and case-sensitive and does not
                // throw when a name is null.
                if (builder.Name == name)
                {
                    return builder;
                }
            }
            return (ISqlTableDefinitionBuilder)null;
        }


        /// <summary>
        /// Find a ISqlTableDefinitionBuilder by its Guid.
        /// </summary>
        /// <param name="guid">Guid containing the Guid to search for.</param>
        public ISqlTableDefinitionBuilder Find(Guid guid)
        {
            foreach (ISqlTableDefinitionBuilder builder in this.tableDefBuilders.Values)
            {
                if (builder.Guid == guid)
                {
                    return builder;
                }
            }
            return (ISqlTableDefinitionBuilder)null;
        }

        /// <summary>
        /// Find a ISqlColumnDefinitionBuilder by its ID in any ISqlTableDefinitionBuilder in the collection.
        /// </summary>
        /// <param name="columnID">Integer containing the ID of the ISqlColumnDefinitionBuilder to search for.</param>
        public ISqlColumnDefinitionBuilder FindColumnBuilder(int columnID)
        {
            foreach (ISqlTableDefinitionBuilder tableDefBuilder in this.tableDefBuilders.Values)
            {
                ISqlColumnDefinitionBuilder columnDefBuilder = tableDefBuilder.ColumnDefinitions.Find(columnID);
                if (columnDefBuilder != null)
                {
                    return columnDefBuilder;
                }
            }
            return (ISqlColumnDefinitionBuilder)null;
        }

        /// <summary>
        /// Create a new builder for creating a ISqlTableDefinition object.
        /// </summary>
        /// <returns>ISqlTableDefinitionBuilder object.</returns>
        public ISqlTableDefinitionBuilder CreateSqlTableDefinitionBuilder()
        {
            // The new builder is not added to this collection; it must be passed to Add, which
            // stores a copy.
            return new SqlTableDefinitionBuilder(this);
        }

        #endregion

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
                return this.tableDefBuilders.Count;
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

            if (Count > 0 && index >= array.Length)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
            }

            if (array.Length - index < Count)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));
            }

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

        #endregion

        #region IEnumerable Interface Members

        /// <summary>
        /// Returns an enumerator that can iterate through the collection.
        /// </summary>
        /// <returns>IEnumerator object.</returns>
        public IEnumerator GetEnumerator()
        {
            return this.tableDefBuilders.Values.GetEnumerator();
        }

        #endregion
    }
}
