/*
 * Holds a read-only SQL query description: the begin and end time column IDs, the where clause,
 * the order-by text and the table and parameter definition collections. It is copied once from a
 * builder, or restored from the entries that GetObjectData writes. Validate combines the base
 * check with a check of every table, the time column properties resolve their IDs through the
 * table collection, and CreateSqlQueryExecuter hands this definition to a new SqlQueryExecuter.
 */
using System;
    using System.Runtime.Serialization;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// Base-class state and the fields declared here take part in serialization. GetObjectData adds
    /// the fields, and the deserialization constructor restores them.
    /// </summary>
    [Serializable]
    public class SqlQueryDefinition : ClassedItem, ISqlQueryDefinition 
	{      
		/// <summary>
		/// Column IDs resolved through the table collection by TimeBeginColumn and TimeEndColumn;
		/// SqlQueryCommLayer treats a begin ID of 0 or less as absent.
		/// </summary>
		private readonly int timeBeginColumnID;

		private readonly int timeEndColumnID;

		private readonly string whereClause;

        private readonly string orderBy;

        /// <summary>
        /// IDs of the table and parameter collections, copied from the builder.
        /// </summary>
        private readonly int tableDefinitionsID;

        private readonly int parameterDefinitionsID;
		
        private readonly ISqlTableDefinitionCollection tableDefinitionCollection;

        private readonly ISqlParameterDefinitionCollection parameterDefinitionCollection;

        public SqlQueryDefinition(Timespan timespan, ISqlQueryDefinitionBuilder builder)
            : base(timespan, builder)
        {            
            this.timeBeginColumnID = builder.TimeBeginColumnID;
            this.timeEndColumnID = builder.TimeEndColumnID;
            this.whereClause = builder.WhereClause;
            this.orderBy = builder.OrderBy;
            // The builder must be the concrete SqlQueryDefinitionBuilder, because the two
            // collection IDs are read through a cast; any other ISqlQueryDefinitionBuilder throws
            // InvalidCastException.
            this.tableDefinitionsID = ((SqlQueryDefinitionBuilder)builder).TableDefinitionsID;
            this.parameterDefinitionsID = ((SqlQueryDefinitionBuilder)builder).ParameterDefinitionsID;

            // Each collection is built from the builder's collection with this definition passed
            // in, before the constructor has finished.
            this.tableDefinitionCollection = builder.TableDefinitions.CreateSqlTableDefinitionCollection(this);
            this.parameterDefinitionCollection = builder.ParameterDefinitions.CreateSqlParameterDefinitionCollection(this);

        }

        protected SqlQueryDefinition(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys must match the names GetObjectData writes; a renamed key on only one side makes
            // the lookup throw SerializationException.
            this.timeBeginColumnID = info.GetInt32("timeBeginColumnID");
            this.timeEndColumnID = info.GetInt32("timeEndColumnID");
            this.whereClause = info.GetString("whereClause");
            this.orderBy = info.GetString("orderBy");
            this.tableDefinitionsID = info.GetInt32("tableDefinitionsID");
            this.parameterDefinitionsID = info.GetInt32("parameterDefinitionsID");
            this.tableDefinitionCollection = (ISqlTableDefinitionCollection)info.GetValue("tableDefinitionCollection", typeof(ISqlTableDefinitionCollection));
            this.parameterDefinitionCollection = (ISqlParameterDefinitionCollection)info.GetValue("parameterDefinitionCollection", typeof(ISqlParameterDefinitionCollection));
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand,
        SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The parent's GetObjectData does all the enterprise work.
            base.GetObjectData(info, context);
            info.AddValue("timeBeginColumnID", this.timeBeginColumnID);
            info.AddValue("timeEndColumnID", this.timeEndColumnID);
            info.AddValue("whereClause", this.whereClause);
            info.AddValue("orderBy", this.orderBy);
            info.AddValue("tableDefinitionsID", this.tableDefinitionsID);
            info.AddValue("parameterDefinitionsID", this.parameterDefinitionsID);
            info.AddValue("tableDefinitionCollection", this.tableDefinitionCollection, typeof(ISqlTableDefinitionCollection));
            info.AddValue("parameterDefinitionCollection", this.parameterDefinitionCollection, typeof(ISqlParameterDefinitionCollection));
        }

        /// <summary>
        /// The loop goes on past a failing table so every table reports to the listener; the result
        /// is false if the base check or any table fails. The foreach casts each element to
        /// SqlTableDefinition, so any other implementation in the collection throws
        /// InvalidCastException.
        /// </summary>
        public override bool Validate(IIdentifierFactory factory, IValidationEventListener listener)
        {
            bool passed = base.Validate(factory, listener);

            //
            // validate column attributes
            //
            foreach (SqlTableDefinition tableDef in this.tableDefinitionCollection)
            {
                if (!tableDef.Validate(this, factory, listener))
                {
                    passed = false;
                }
            }

            return passed;
        }

        public int TableDefinitionsID
        {            
            get { return tableDefinitionsID; }
        }

        public int ParameterDefinitionsID
        {            
            get { return parameterDefinitionsID; }
         }

        public int TimeBeginColumnID
        {
            get { return timeBeginColumnID; }
        }

        public ISqlColumnDefinition TimeBeginColumn
        {
            // The column is looked up by ID across all tables; the result for an unknown ID such
            // as 0 depends on FindColumn.
            get { return this.tableDefinitionCollection.FindColumn(timeBeginColumnID); }
        }

        public int TimeEndColumnID
        {
            get { return timeEndColumnID; }
        }

        public ISqlColumnDefinition TimeEndColumn
        {
            get { return this.tableDefinitionCollection.FindColumn(timeEndColumnID); }
        }

        public ISqlTableDefinitionCollection TableDefinitions
        {
            get { return tableDefinitionCollection; }
        }

        public string WhereClause
        {
            get { return whereClause; }
        }

        public string OrderBy
        {
            get { return orderBy; }
        }

        public ISqlParameterDefinitionCollection ParameterDefinitions
        {
            get { return parameterDefinitionCollection; }
        }

        public bool HasReflectedParameters
        {
            get
            {
                // True as soon as one parameter has ReflectedProperty set; an empty collection
                // gives false.
                foreach (ISqlParameterDefinition paramDef in this.parameterDefinitionCollection)
                { 
                    if (paramDef.ReflectedProperty)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public ISqlQueryExecuter CreateSqlQueryExecuter()
        {
            // The executer is built from the definition alone, unlike SetupTags, which also passes
            // the tag.
            return new SqlQueryExecuter(this);
        }

        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(SqlQueryDefinition));
}
}
