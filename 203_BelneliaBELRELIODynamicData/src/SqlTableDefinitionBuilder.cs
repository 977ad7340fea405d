using System;

using log4net;

using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// ISqlTableDefinitionBuilder is used to build an ISqlTableDefinition.  After the builder has all the 
    /// specifications you wish to include, the CreateTableDefinition() method will create the 
    /// ISqlTableDefinition and return it as an ISqlTableDefinition.
    /// </summary>
    public class SqlTableDefinitionBuilder : ISqlTableDefinitionBuilder
    {
        private static readonly ILog diagnosticLog =
            LogManager.GetLogger(typeof(SqlTableDefinitionBuilder));


        private SqlTableDefinitionCollectionBuilder collectionBuilder;
        private string name = "";
        private Guid guid = Guid.Empty;
        private string alias = "";
        private string description = "";
        private int id = 0;
        private readonly SqlColumnDefinitionCollectionBuilder columnDefinitionCollection;
        private readonly SqlPrimaryKeyDefinitionCollectionBuilder primaryKeyDefinitionCollection;
        private int columnDefinitionsID = 0;
        private int primaryKeyDefinitionsID = 0;
        /// <summary>
        /// True once the collection builder owns this builder; from then on ID and Guid are frozen
        /// because they key the owning Hashtable.
        /// </summary>
        private bool includedInBuilderCollection = false;


        /// <summary>
        /// Initialize a new instance of the SqlTableDefinitionBuilder class.
        /// </summary>
        /// <param name="collectionBuilder">The builder's collection.</param>
        public SqlTableDefinitionBuilder(SqlTableDefinitionCollectionBuilder collectionBuilder)
        {
            this.collectionBuilder = collectionBuilder;
            this.columnDefinitionCollection = new SqlColumnDefinitionCollectionBuilder(this);
            this.primaryKeyDefinitionCollection = new SqlPrimaryKeyDefinitionCollectionBuilder(this);
        }

        /// <summary>
        /// Initialize a new instance of the SqlTableDefinitionBuilder class.
        /// </summary>
        /// <param name="collectionBuilder">The builder's collection.</param>
        /// <param name="source">ISqlTableDefinitionBuilder to Clone.</param>
        public SqlTableDefinitionBuilder(
            SqlTableDefinitionCollectionBuilder collectionBuilder,
            ISqlTableDefinitionBuilder source)
        {
            this.collectionBuilder = collectionBuilder;
            this.id = source.ID;
            this.guid = source.Guid;
            this.name = source.Name;
            this.alias = source.Alias;
            this.description = source.Description;
            // The source is cast to the concrete builder type to reach its private ID fields, so
            // the source must be a SqlTableDefinitionBuilder.
            this.columnDefinitionsID = ((SqlTableDefinitionBuilder)source).columnDefinitionsID;
            this.primaryKeyDefinitionsID = ((SqlTableDefinitionBuilder)source).primaryKeyDefinitionsID;
            // Column and primary key builders are copied from the source with this builder as
            // their new parent, so editing the copy leaves the source alone.
            this.columnDefinitionCollection = new SqlColumnDefinitionCollectionBuilder(this, source.ColumnDefinitions);
            this.primaryKeyDefinitionCollection = new SqlPrimaryKeyDefinitionCollectionBuilder(this, source.PrimaryKeyDefinitions);
        }

        /// <summary>
        /// Initialize a new instance of the SqlTableDefinitionBuilder class.
        /// </summary>
        /// <param name="collectionBuilder">The builder's collection.</param>
        /// <param name="tableDefinition">ISqlTableDefinition to Clone.</param>
        public SqlTableDefinitionBuilder(
            SqlTableDefinitionCollectionBuilder collectionBuilder,
            ISqlTableDefinition tableDefinition)
        {
            this.collectionBuilder = collectionBuilder;
            this.id = tableDefinition.ID;
            this.guid = tableDefinition.Guid;
            this.name = tableDefinition.Name;
            this.alias = tableDefinition.Alias;
            this.description = tableDefinition.Description;
            // The definition is cast to the concrete SqlTableDefinition to read the collection
            // IDs; other ISqlTableDefinition implementations fail with an InvalidCastException.
            this.columnDefinitionsID = ((SqlTableDefinition)tableDefinition).ColumnDefinitionsID;
            this.primaryKeyDefinitionsID = ((SqlTableDefinition)tableDefinition).PrimaryKeyDefinitionsID;
            columnDefinitionCollection = new SqlColumnDefinitionCollectionBuilder(this, tableDefinition.ColumnDefinitions);
            primaryKeyDefinitionCollection = new SqlPrimaryKeyDefinitionCollectionBuilder(this, tableDefinition.PrimaryKeyDefinitions);
        }

        internal bool IncludedInBuilderCollection
        {
            get
            {
                return includedInBuilderCollection;
            }
            set
            {
                includedInBuilderCollection = value;
            }
        }

        /// <summary>
        /// Used to create any needed ID's based on the number of defined columns and primary key columns defined. Typically used
        /// when creating a SqlQueryDefinition.
        /// </summary>
        public void CreateIDs()
        {
            // An ID is only issued for a collection that has entries and no ID yet, so an empty
            // collection keeps zero and an existing ID is kept. For example, three columns and no
            // keys gives a new column ID and leaves the key ID at zero.
            if ((this.columnDefinitionsID == 0) && (this.ColumnDefinitions.Count > 0))
            {
                this.columnDefinitionsID = CreateNewID(typeof(ISqlColumnDefinitionCollection));
            }
            if ((this.primaryKeyDefinitionsID == 0) && (this.PrimaryKeyDefinitions.Count > 0))
            {
                this.primaryKeyDefinitionsID = CreateNewID(typeof(ISqlPrimaryKeyDefinitionCollection));
            }
        }

        /// <summary>
        /// Resets the columnDefinitionsID and the primaryKeyDefinitionsID is reset to zero. Typically used to notify that one of the 
        /// collections has been updated.
        /// </summary>
        public void ResetDefinitionsID()
        {
            // Zero marks the IDs as needing to be issued again by CreateIDs.
            this.columnDefinitionsID = 0;
            this.primaryKeyDefinitionsID = 0;
            // The reset is passed up so the parent query builder's table ID is cleared as well.
            this.collectionBuilder.ResetTableDefinitionsID();
        }


        #region 

        /// <summary>
        /// Gets or sets the ColumnDefinitions ID.  The ID is typically used to identify objects in the database.
        /// </summary>
        public int ColumnDefinitionsID
        {
            get { return this.columnDefinitionsID; }
            set { this.columnDefinitionsID = value; }
        }

        /// <summary>
        /// Create a new ID to be used for a specific type within the collection. This call will be delegated to the ISqlTableDefinitionBuilder's Collection Builder.
        /// </summary>
        /// <param name="itemType">Item type that must implement ISqlColumnDefinitionCollection, ISqlPrimaryKeyDefinitionCollection.</param>
        public int CreateNewID(Type itemType)
        {
            return this.collectionBuilder.CreateNewID(itemType);
        }


        /// <summary>
        /// Gets or sets the PrimaryKeyDefinitions ID.  The ID is typically used to identify objects in the database.
        /// </summary>
        public int PrimaryKeyDefinitionsID
        {
            get { return primaryKeyDefinitionsID; }
            set { primaryKeyDefinitionsID = value; }
        }


        /// <summary>
        /// Gets or sets the ID that identifies this TableDefinition, unique for the collection
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // Changing the ID after the builder was added would leave it stored under its old
                // Hashtable key.
                if (this.includedInBuilderCollection == false)
                {
                    this.id = value;
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Set ID", new InvalidOperationException("The Identity can not be changed after the builder has been added to the Builder Collection."));
                }
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }


        /// <summary>
        /// Gets or sets the guid that uniquely identifies this item.
        /// </summary>
        public Guid Guid
        {
            get
            {
                return this.guid;
            }
            set
            {
                if (this.includedInBuilderCollection == false)
                {
                    this.guid = value;
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Set Guid", new InvalidOperationException("The Identity can not be changed after the builder has been added to the Builder Collection."));
                }
            }
        }

        /// <summary>
        /// Gets or sets an alias for the table.  Used in a data query to totally qualify a column name in a table.
        /// </summary>
        public string Alias
        {
            get
            {
                return this.alias;
            }
            set
            {
                this.alias = value;
            }
        }

        /// <summary>
        /// Gets or sets a descriptive string that describes this SqlTableDefinition.
        /// </summary>
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }


        /// <summary>
        /// Clears all the settings on this table definition.
        /// </summary>
        public void Clear()
        {
            // Identity is kept while the builder is in a collection, since clearing it would break
            // its Hashtable key; all other settings and child collections are cleared either way.
            if (this.includedInBuilderCollection == false)
            {
                this.id = 0;
                this.guid = Guid.Empty;
            }
            this.name = "";
            this.alias = "";
            this.description = "";
            this.columnDefinitionCollection.Clear();
            this.primaryKeyDefinitionCollection.Clear();
        }

        /// <summary>
        /// Sets the id and guid for this table definition.
        /// </summary>
        /// <param name="id">New id to set.</param>
        /// <param name="guid">New guid to set.</param>
        public void SetIdentity(int id, Guid guid)
        {
            if (this.includedInBuilderCollection == false)
            {
                this.id = id;
                this.guid = guid;
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SetIdentity", new InvalidOperationException("The Identity can not be changed after the builder has been added to the Builder Collection."));
            }
        }

        /// <summary>
        /// Creates a new ID for this item. This creates an ID that is unique within the context of the parent
        /// collection. The parent collection is the collection of all items of this type.
        /// </summary>
        public void CreateIdentity()
        {
            if (this.includedInBuilderCollection == false)
            {
                // The new ID comes from the parent query builder through the collection builder,
                // so IDs are numbered across the whole query.
                this.id = this.collectionBuilder.CreateNewID(typeof(ISqlTableDefinition));
                this.guid = Guid.NewGuid();
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateIdentity", new InvalidOperationException("The Identity can not be changed after the builder has been added to the Builder Collection."));
            }
        }


        /// <summary>
        /// Creates a new instance of this class with a copy of the attributes in this class.
        /// </summary>
        /// <returns>The copy as an ISqlTableDefinitionBuilder.</returns>
        public ISqlTableDefinitionBuilder Clone()
        {
            // The clone shares the same collection builder but is not marked as included, so its
            // identity can still be changed.
            return new SqlTableDefinitionBuilder(this.collectionBuilder, this);
        }


        #endregion

        #region ISqlTableDefinitionBuilder Interface Members

        /// <summary>
        /// Gets the SqlColumnDefinitionCollectionBuilder.
        /// </summary>
        public ISqlColumnDefinitionCollectionBuilder ColumnDefinitions
        {
            get { return columnDefinitionCollection; }
        }

        /// <summary>
        /// Gets the PrimaryKeyDefinitionCollectionBuilder.
        /// </summary>
        public ISqlPrimaryKeyDefinitionCollectionBuilder PrimaryKeyDefinitions
        {
            get { return primaryKeyDefinitionCollection; }
        }


        /// <summary>
        /// Create the SqlTableDefinition and return it as a ISqlTableDefinition.
        /// </summary>
        /// <returns>ISqlTableDefinition Interface.</returns>
        public ISqlTableDefinition CreateTableDefinition(ISqlTableDefinitionCollection sqlTableDefinitionCollection)
        {
            return new SqlTableDefinition(sqlTableDefinitionCollection, this);
        }
        #endregion ISqlTableDefinitionBuilder Interface Members
    }
}
