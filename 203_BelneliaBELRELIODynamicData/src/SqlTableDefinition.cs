using System;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// ISqlTableDefinition represents the definition of a SQL Table that a sql query operates on in the database.
    /// </summary>
    [Serializable]
    public class SqlTableDefinition : ISqlTableDefinition
    {
        private ISqlTableDefinitionCollection sqlTableDefinitionCollection;

        private readonly int id;
        private readonly string name;
        private readonly Guid guid;
        private readonly string alias;
        private readonly string description;
        private int columnDefinitionsID;
        private int primaryKeyDefinitionsID;
        private readonly ISqlColumnDefinitionCollection columnDefinitionCollection;
        private readonly ISqlPrimaryKeyDefinitionCollection primaryKeyDefinitionCollection;

        public SqlTableDefinition(
            ISqlTableDefinitionCollection sqlTableDefinitionCollection,
            ISqlTableDefinitionBuilder builder)
        {
            this.sqlTableDefinitionCollection = sqlTableDefinitionCollection;
            this.id = builder.ID;
            this.name = builder.Name;
            this.guid = builder.Guid;
            this.alias = builder.Alias;
            this.description = builder.Description;
            // The builder is cast to the concrete SqlTableDefinitionBuilder to read the two
            // collection IDs, so any other ISqlTableDefinitionBuilder implementation fails here
            // with an InvalidCastException.
            this.columnDefinitionsID = ((SqlTableDefinitionBuilder)builder).ColumnDefinitionsID;
            this.primaryKeyDefinitionsID = ((SqlTableDefinitionBuilder)builder).PrimaryKeyDefinitionsID;
            // The child collections are created last and receive this table as their parent, so
            // every field above is already set when they are built from this instance.
            this.columnDefinitionCollection = builder.ColumnDefinitions.CreateSqlColumnDefinitionCollection(this);
            this.primaryKeyDefinitionCollection = builder.PrimaryKeyDefinitions.CreatePrimaryKeyDefinitionCollection(this);
        }

        public int ColumnDefinitionsID
        {
            get { return columnDefinitionsID; }
        }

        public int PrimaryKeyDefinitionsID
        {
            get { return primaryKeyDefinitionsID; }
        }


        #region IIdentity Interface

        /// <summary>
        /// Gets the id.
        /// </summary>
        public int ID
        {
            get { return id; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the guid.
        /// </summary>
        public Guid Guid
        {
            get { return guid; }
        }

        #endregion IIdentity Interface


        /// <summary>
        /// Gets the alias.  The alias is used when processing the Where tree.  It is used to determine
        /// if the within the where clause.  Example: the ItemTag table has an alias of IT1 then the
        /// where condition on the ItemTag SqlQueryDefinition would use the SqlColumnDefinition alias
        /// for this SqlTableDefinition and the Value: IT1.ItemTagName = 'something'.  However in a join 
        /// condition aliases could be used:  IT2.ItemTagName = IT1.ItemTagValue.  In this case the 
        /// alias in this example is IT1 long with the table name and the alias for the the join sql 
        /// table definition would be IT2.  It will be IT2.ItemTagName to assure no ambiguous references
        /// to the same column.
        /// </summary>
        public string Alias
        {
            get { return alias; }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Gets SqlColumnDefinitionCollection.
        /// </summary>
        public ISqlColumnDefinitionCollection ColumnDefinitions
        {
            get { return columnDefinitionCollection; }
        }

        /// <summary>
        /// Gets ISqlPrimaryKeyDefinitionCollection.
        /// </summary>
        public ISqlPrimaryKeyDefinitionCollection PrimaryKeyDefinitions
        {
            get { return primaryKeyDefinitionCollection; }
        }

        /// <summary>
        /// Find the column by ID in the sqlColumnDefinitionCollection.
        /// </summary>
        /// <param name="id">ISqlColumnDefinition ID.</param>
        /// <returns>ISqlColumnDefinition Interface or null if not found.</returns>
        public ISqlColumnDefinition FindColumn(int id)
        {
            return columnDefinitionCollection.Find(id);
        }


        /// <summary>
        /// Validates the SqlTableDefinition and its child objects.
        /// </summary>
        public bool Validate(
            SqlQueryDefinition queryDef,
            Enterprise.IIdentifierFactory factory,
            Enterprise.Repository.IValidationEventListener listener)
        {
            Enterprise.IIdentifier identifier = null;

            // Property constraints are checked first; the checks below can only turn the result to
            // false, never back to true.
            bool result =
                PropertyConstraintAttribute.ValidateItem(
                    null,
                    factory,
                    queryDef,
                    this,
                    listener);

            // check columns
            if (ColumnDefinitions.Count == 0)
            {
                result = false;
                if (identifier == null)
                {
                    // The identifier is created only once, on the first error that needs it.
                    identifier = queryDef.CreateIdentifier();
                }
                ValidationException ex = new ValidationException(
                    identifier,
                    "SqlDefinition",
                    String.Format(
                    "Table definition '{0}' must have at least one column defined.",
                    this.Name));
                // With a listener the error is reported and validation goes on to the columns;
                // without one the exception ends validation at this point.
                if (listener != null)
                {
                    listener.RaiseEvent(ex, this);
                }
                else
                {
                    throw ex;
                }
            }

            // Each column is validated even after an earlier failure, so a listener hears about
            // every faulty column in one pass.
            foreach (SqlColumnDefinition column in ColumnDefinitions)
            {
                if (!column.Validate(
                    queryDef,
                    factory,
                    listener))
                {
                    result = false;
                }
            }

            return result;
        }
    }
}
